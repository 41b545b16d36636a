namespace WhiteMacro.Main.View
{
    partial class WhiteMacroMainView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhiteMacroMainView));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Operate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Record = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_B = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Play = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_C = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_EditTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_D = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DetailList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MacroList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Eject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_E = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Trash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_F = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_EditMacro = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_EditWaitTime = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_InsertPause = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TextPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DelCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Appli = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Appli_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Appli_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Appli_Maximize = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Appli_Minimize = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Arrange = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Arrange_RightUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Arrange_RightDw = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Arrange_LeftUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Arrange_LeftDw = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Arrange_Center = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ReadMe = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Operation = new System.Windows.Forms.Panel();
            this.ImgBtnDetailList = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnEdit = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnMacroList = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnEject = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnSet = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnTrash = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnStop = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnPlay = new WhiteMacro.Main.ViewModel.ImgButton();
            this.ImgBtnRecord = new WhiteMacro.Main.ViewModel.ImgButton();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_EditWaitTime = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_InsertPause = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TextPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DelCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_EditMousePos = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Appli = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Appli_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Appli_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Appli_Maximize = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Appli_Minimize = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.comboBox_Position = new System.Windows.Forms.ComboBox();
            this.button_Set = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_RepeatCount = new System.Windows.Forms.Label();
            this.numericUpDown_InitPlaySpeed = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_InitLoopCount = new System.Windows.Forms.NumericUpDown();
            this.Menu_EditMousePos = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.panel_Operation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitPlaySpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitLoopCount)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Operate,
            this.Menu_EditMacro,
            this.Menu_Arrange,
            this.Menu_Help});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(707, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Quit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(67, 20);
            this.Menu_File.Text = "ファイル(&F)";
            // 
            // Menu_Quit
            // 
            this.Menu_Quit.Name = "Menu_Quit";
            this.Menu_Quit.Size = new System.Drawing.Size(115, 22);
            this.Menu_Quit.Text = "終了(&Q)";
            this.Menu_Quit.Click += new System.EventHandler(this.Menu_Quit_Click);
            // 
            // Menu_Operate
            // 
            this.Menu_Operate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Record,
            this.Menu_Stop,
            this.toolStripSeparator_B,
            this.Menu_Play,
            this.toolStripSeparator_C,
            this.Menu_EditTitle,
            this.toolStripSeparator_D,
            this.Menu_DetailList,
            this.Menu_MacroList,
            this.Menu_Eject,
            this.toolStripSeparator_E,
            this.Menu_Trash,
            this.toolStripSeparator_F,
            this.Menu_Set});
            this.Menu_Operate.Name = "Menu_Operate";
            this.Menu_Operate.Size = new System.Drawing.Size(60, 20);
            this.Menu_Operate.Text = "操作(&O)";
            // 
            // Menu_Record
            // 
            this.Menu_Record.Name = "Menu_Record";
            this.Menu_Record.Size = new System.Drawing.Size(148, 22);
            this.Menu_Record.Text = "記録(&R)";
            this.Menu_Record.Click += new System.EventHandler(this.Menu_Record_Click);
            // 
            // Menu_Stop
            // 
            this.Menu_Stop.Name = "Menu_Stop";
            this.Menu_Stop.Size = new System.Drawing.Size(148, 22);
            this.Menu_Stop.Text = "停止(&S)";
            this.Menu_Stop.Click += new System.EventHandler(this.Menu_Stop_Click);
            // 
            // toolStripSeparator_B
            // 
            this.toolStripSeparator_B.Name = "toolStripSeparator_B";
            this.toolStripSeparator_B.Size = new System.Drawing.Size(145, 6);
            // 
            // Menu_Play
            // 
            this.Menu_Play.Name = "Menu_Play";
            this.Menu_Play.Size = new System.Drawing.Size(148, 22);
            this.Menu_Play.Text = "再生(&P)";
            this.Menu_Play.Click += new System.EventHandler(this.Menu_Play_Click);
            // 
            // toolStripSeparator_C
            // 
            this.toolStripSeparator_C.Name = "toolStripSeparator_C";
            this.toolStripSeparator_C.Size = new System.Drawing.Size(145, 6);
            // 
            // Menu_EditTitle
            // 
            this.Menu_EditTitle.Name = "Menu_EditTitle";
            this.Menu_EditTitle.Size = new System.Drawing.Size(148, 22);
            this.Menu_EditTitle.Text = "タイトル変更(&F)";
            this.Menu_EditTitle.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // toolStripSeparator_D
            // 
            this.toolStripSeparator_D.Name = "toolStripSeparator_D";
            this.toolStripSeparator_D.Size = new System.Drawing.Size(145, 6);
            // 
            // Menu_DetailList
            // 
            this.Menu_DetailList.Name = "Menu_DetailList";
            this.Menu_DetailList.Size = new System.Drawing.Size(148, 22);
            this.Menu_DetailList.Text = "詳細表示(&Y)";
            this.Menu_DetailList.Click += new System.EventHandler(this.Menu_DetailList_Click);
            // 
            // Menu_MacroList
            // 
            this.Menu_MacroList.Name = "Menu_MacroList";
            this.Menu_MacroList.Size = new System.Drawing.Size(148, 22);
            this.Menu_MacroList.Text = "リスト表示(&L)";
            this.Menu_MacroList.Click += new System.EventHandler(this.Menu_MacroList_Click);
            // 
            // Menu_Eject
            // 
            this.Menu_Eject.Name = "Menu_Eject";
            this.Menu_Eject.Size = new System.Drawing.Size(148, 22);
            this.Menu_Eject.Text = "リスト格納(&E)";
            this.Menu_Eject.Click += new System.EventHandler(this.Menu_Eject_Click);
            // 
            // toolStripSeparator_E
            // 
            this.toolStripSeparator_E.Name = "toolStripSeparator_E";
            this.toolStripSeparator_E.Size = new System.Drawing.Size(145, 6);
            // 
            // Menu_Trash
            // 
            this.Menu_Trash.Name = "Menu_Trash";
            this.Menu_Trash.Size = new System.Drawing.Size(148, 22);
            this.Menu_Trash.Text = "マクロ削除(&D)";
            this.Menu_Trash.Click += new System.EventHandler(this.Menu_Trash_Click);
            // 
            // toolStripSeparator_F
            // 
            this.toolStripSeparator_F.Name = "toolStripSeparator_F";
            this.toolStripSeparator_F.Size = new System.Drawing.Size(145, 6);
            // 
            // Menu_Set
            // 
            this.Menu_Set.Name = "Menu_Set";
            this.Menu_Set.Size = new System.Drawing.Size(148, 22);
            this.Menu_Set.Text = "設定(&I)";
            this.Menu_Set.Click += new System.EventHandler(this.Menu_Set_Click);
            // 
            // Menu_EditMacro
            // 
            this.Menu_EditMacro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_EditWaitTime,
            this.Menu_InsertPause,
            this.Menu_TextPaste,
            this.Menu_DelCommand,
            this.Menu_EditMousePos,
            this.Menu_EditMousePos,
            this.Menu_Appli});
            this.Menu_EditMacro.Name = "Menu_EditMacro";
            this.Menu_EditMacro.Size = new System.Drawing.Size(57, 20);
            this.Menu_EditMacro.Text = "編集(&E)";
            this.Menu_EditMacro.DropDownOpening += new System.EventHandler(this.Menu_EditMacro_DropDownOpening);
            // 
            // Menu_EditWaitTime
            // 
            this.Menu_EditWaitTime.Name = "Menu_EditWaitTime";
            this.Menu_EditWaitTime.Size = new System.Drawing.Size(168, 22);
            this.Menu_EditWaitTime.Text = "待ち時間変更(&W)";
            this.Menu_EditWaitTime.Click += new System.EventHandler(this.Menu_EditWaitTime_Click);
            // 
            // Menu_InsertPause
            // 
            this.Menu_InsertPause.Name = "Menu_InsertPause";
            this.Menu_InsertPause.Size = new System.Drawing.Size(168, 22);
            this.Menu_InsertPause.Text = "ポーズ挿入(&I)";
            this.Menu_InsertPause.Click += new System.EventHandler(this.Menu_InsertPause_Click);
            // 
            // Menu_TextPaste
            // 
            this.Menu_TextPaste.Name = "Menu_TextPaste";
            this.Menu_TextPaste.Size = new System.Drawing.Size(168, 22);
            this.Menu_TextPaste.Text = "テキスト貼付(&P)";
            this.Menu_TextPaste.Click += new System.EventHandler(this.ToolStripMenuItem_TextPaste_Click);
            // 
            // Menu_DelCommand
            // 
            this.Menu_DelCommand.Name = "Menu_DelCommand";
            this.Menu_DelCommand.Size = new System.Drawing.Size(168, 22);
            this.Menu_DelCommand.Text = "コマンド削除(&D)";
            this.Menu_DelCommand.Click += new System.EventHandler(this.Menu_DelCommand_Click);
            // 
            // Menu_Appli
            // 
            this.Menu_Appli.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Appli_Start,
            this.Menu_Appli_Quit,
            this.Menu_Appli_Maximize,
            this.Menu_Appli_Minimize});
            this.Menu_Appli.Name = "Menu_Appli";
            this.Menu_Appli.Size = new System.Drawing.Size(168, 22);
            this.Menu_Appli.Text = "アプリ操作挿入(&A)";
            // 
            // Menu_Appli_Start
            // 
            this.Menu_Appli_Start.Name = "Menu_Appli_Start";
            this.Menu_Appli_Start.Size = new System.Drawing.Size(152, 22);
            this.Menu_Appli_Start.Text = "起動(&S)";
            this.Menu_Appli_Start.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Start_Click);
            // 
            // Menu_Appli_Quit
            // 
            this.Menu_Appli_Quit.Name = "Menu_Appli_Quit";
            this.Menu_Appli_Quit.Size = new System.Drawing.Size(152, 22);
            this.Menu_Appli_Quit.Text = "終了(&Q)";
            this.Menu_Appli_Quit.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Quit_Click);
            // 
            // Menu_Appli_Maximize
            // 
            this.Menu_Appli_Maximize.Name = "Menu_Appli_Maximize";
            this.Menu_Appli_Maximize.Size = new System.Drawing.Size(152, 22);
            this.Menu_Appli_Maximize.Text = "最大化(&X)";
            this.Menu_Appli_Maximize.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Maximize_Click);
            // 
            // Menu_Appli_Minimize
            // 
            this.Menu_Appli_Minimize.Name = "Menu_Appli_Minimize";
            this.Menu_Appli_Minimize.Size = new System.Drawing.Size(152, 22);
            this.Menu_Appli_Minimize.Text = "最小化(&N)";
            this.Menu_Appli_Minimize.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Minimize_Click);
            // 
            // Menu_Arrange
            // 
            this.Menu_Arrange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Arrange_RightUp,
            this.Menu_Arrange_RightDw,
            this.Menu_Arrange_LeftUp,
            this.Menu_Arrange_LeftDw,
            this.toolStripSeparator1,
            this.Menu_Arrange_Center});
            this.Menu_Arrange.Name = "Menu_Arrange";
            this.Menu_Arrange.Size = new System.Drawing.Size(58, 20);
            this.Menu_Arrange.Text = "配置(&P)";
            // 
            // Menu_Arrange_RightUp
            // 
            this.Menu_Arrange_RightUp.Name = "Menu_Arrange_RightUp";
            this.Menu_Arrange_RightUp.Size = new System.Drawing.Size(139, 22);
            this.Menu_Arrange_RightUp.Text = "画面右上(&R)";
            this.Menu_Arrange_RightUp.Click += new System.EventHandler(this.Menu_Arrange_RightUp_Click);
            // 
            // Menu_Arrange_RightDw
            // 
            this.Menu_Arrange_RightDw.Name = "Menu_Arrange_RightDw";
            this.Menu_Arrange_RightDw.Size = new System.Drawing.Size(139, 22);
            this.Menu_Arrange_RightDw.Text = "画面右下(&F)";
            this.Menu_Arrange_RightDw.Click += new System.EventHandler(this.Menu_Arrange_RightDw_Click);
            // 
            // Menu_Arrange_LeftUp
            // 
            this.Menu_Arrange_LeftUp.Name = "Menu_Arrange_LeftUp";
            this.Menu_Arrange_LeftUp.Size = new System.Drawing.Size(139, 22);
            this.Menu_Arrange_LeftUp.Text = "画面左上(&L)";
            this.Menu_Arrange_LeftUp.Click += new System.EventHandler(this.Menu_Arrange_LeftUp_Click);
            // 
            // Menu_Arrange_LeftDw
            // 
            this.Menu_Arrange_LeftDw.Name = "Menu_Arrange_LeftDw";
            this.Menu_Arrange_LeftDw.Size = new System.Drawing.Size(139, 22);
            this.Menu_Arrange_LeftDw.Text = "画面左下(&O)";
            this.Menu_Arrange_LeftDw.Click += new System.EventHandler(this.Menu_Arrange_LeftDw_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // Menu_Arrange_Center
            // 
            this.Menu_Arrange_Center.Name = "Menu_Arrange_Center";
            this.Menu_Arrange_Center.Size = new System.Drawing.Size(139, 22);
            this.Menu_Arrange_Center.Text = "画面中央(&C)";
            this.Menu_Arrange_Center.Click += new System.EventHandler(this.Menu_Arrange_Center_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ReadMe});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(65, 20);
            this.Menu_Help.Text = "ヘルプ(&H)";
            // 
            // Menu_ReadMe
            // 
            this.Menu_ReadMe.Name = "Menu_ReadMe";
            this.Menu_ReadMe.Size = new System.Drawing.Size(132, 22);
            this.Menu_ReadMe.Text = "ReadMe(&R)";
            this.Menu_ReadMe.Click += new System.EventHandler(this.Menu_ReadMe_Click);
            // 
            // panel_Operation
            // 
            this.panel_Operation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Operation.Controls.Add(this.ImgBtnDetailList);
            this.panel_Operation.Controls.Add(this.ImgBtnEdit);
            this.panel_Operation.Controls.Add(this.ImgBtnMacroList);
            this.panel_Operation.Controls.Add(this.ImgBtnEject);
            this.panel_Operation.Controls.Add(this.ImgBtnSet);
            this.panel_Operation.Controls.Add(this.ImgBtnTrash);
            this.panel_Operation.Controls.Add(this.ImgBtnStop);
            this.panel_Operation.Controls.Add(this.ImgBtnPlay);
            this.panel_Operation.Controls.Add(this.ImgBtnRecord);
            this.panel_Operation.Location = new System.Drawing.Point(0, 28);
            this.panel_Operation.Name = "panel_Operation";
            this.panel_Operation.Size = new System.Drawing.Size(363, 43);
            this.panel_Operation.TabIndex = 1;
            // 
            // ImgBtnDetailList
            // 
            this.ImgBtnDetailList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnDetailList.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnDetailList.Image")));
            this.ImgBtnDetailList.Location = new System.Drawing.Point(161, 1);
            this.ImgBtnDetailList.Name = "ImgBtnDetailList";
            this.ImgBtnDetailList.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnDetailList.TabIndex = 6;
            this.ImgBtnDetailList.UseVisualStyleBackColor = true;
            this.ImgBtnDetailList.Click += new System.EventHandler(this.ImgBtnDetailList_Click);
            // 
            // ImgBtnEdit
            // 
            this.ImgBtnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnEdit.Image = global::WhiteMacro.Properties.Resources.Edit_N;
            this.ImgBtnEdit.Location = new System.Drawing.Point(121, 1);
            this.ImgBtnEdit.Name = "ImgBtnEdit";
            this.ImgBtnEdit.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnEdit.TabIndex = 5;
            this.ImgBtnEdit.UseVisualStyleBackColor = true;
            this.ImgBtnEdit.Click += new System.EventHandler(this.ImgBtnEdit_Click);
            // 
            // ImgBtnMacroList
            // 
            this.ImgBtnMacroList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnMacroList.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnMacroList.Image")));
            this.ImgBtnMacroList.Location = new System.Drawing.Point(201, 1);
            this.ImgBtnMacroList.Name = "ImgBtnMacroList";
            this.ImgBtnMacroList.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnMacroList.TabIndex = 7;
            this.ImgBtnMacroList.UseVisualStyleBackColor = true;
            this.ImgBtnMacroList.Click += new System.EventHandler(this.ImgBtnMacroList_Click);
            // 
            // ImgBtnEject
            // 
            this.ImgBtnEject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnEject.Image = global::WhiteMacro.Properties.Resources.Eject_N;
            this.ImgBtnEject.Location = new System.Drawing.Point(241, 1);
            this.ImgBtnEject.Name = "ImgBtnEject";
            this.ImgBtnEject.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnEject.TabIndex = 8;
            this.ImgBtnEject.UseVisualStyleBackColor = true;
            this.ImgBtnEject.Click += new System.EventHandler(this.ImgBtnEject_Click);
            // 
            // ImgBtnSet
            // 
            this.ImgBtnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnSet.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnSet.Image")));
            this.ImgBtnSet.Location = new System.Drawing.Point(321, 1);
            this.ImgBtnSet.Name = "ImgBtnSet";
            this.ImgBtnSet.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnSet.TabIndex = 10;
            this.ImgBtnSet.UseVisualStyleBackColor = true;
            this.ImgBtnSet.Click += new System.EventHandler(this.ImgBtnSet_Click);
            // 
            // ImgBtnTrash
            // 
            this.ImgBtnTrash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnTrash.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnTrash.Image")));
            this.ImgBtnTrash.Location = new System.Drawing.Point(281, 1);
            this.ImgBtnTrash.Name = "ImgBtnTrash";
            this.ImgBtnTrash.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnTrash.TabIndex = 9;
            this.ImgBtnTrash.UseVisualStyleBackColor = true;
            this.ImgBtnTrash.Click += new System.EventHandler(this.ImgBtnTrash_Click);
            // 
            // ImgBtnStop
            // 
            this.ImgBtnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnStop.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnStop.Image")));
            this.ImgBtnStop.Location = new System.Drawing.Point(41, 1);
            this.ImgBtnStop.Name = "ImgBtnStop";
            this.ImgBtnStop.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnStop.TabIndex = 1;
            this.ImgBtnStop.UseVisualStyleBackColor = true;
            this.ImgBtnStop.Click += new System.EventHandler(this.ImgBtnStop_Click);
            // 
            // ImgBtnPlay
            // 
            this.ImgBtnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnPlay.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnPlay.Image")));
            this.ImgBtnPlay.Location = new System.Drawing.Point(81, 1);
            this.ImgBtnPlay.Name = "ImgBtnPlay";
            this.ImgBtnPlay.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnPlay.TabIndex = 2;
            this.ImgBtnPlay.UseVisualStyleBackColor = true;
            this.ImgBtnPlay.Click += new System.EventHandler(this.ImgBtnPlay_Click);
            // 
            // ImgBtnRecord
            // 
            this.ImgBtnRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImgBtnRecord.Image = ((System.Drawing.Image)(resources.GetObject("ImgBtnRecord.Image")));
            this.ImgBtnRecord.Location = new System.Drawing.Point(1, 1);
            this.ImgBtnRecord.Name = "ImgBtnRecord";
            this.ImgBtnRecord.Size = new System.Drawing.Size(39, 39);
            this.ImgBtnRecord.TabIndex = 0;
            this.ImgBtnRecord.UseVisualStyleBackColor = true;
            this.ImgBtnRecord.Click += new System.EventHandler(this.ImgBtnRecord_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Location = new System.Drawing.Point(0, 72);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersWidth = 30;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.ShowCellToolTips = false;
            this.dataGridView.Size = new System.Drawing.Size(707, 318);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDown);
            this.dataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseUp);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
            this.dataGridView.DoubleClick += new System.EventHandler(this.dataGridView_DoubleClick);
            this.dataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_EditWaitTime,
            this.ToolStripMenuItem_InsertPause,
            this.ToolStripMenuItem_TextPaste,
            this.ToolStripMenuItem_DelCommand,
            this.ToolStripMenuItem_EditMousePos,
            this.ToolStripMenuItem_Appli});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(161, 136);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.dataGridView_ContextMenuStrip_Opening);
            // 
            // ToolStripMenuItem_EditWaitTime
            // 
            this.ToolStripMenuItem_EditWaitTime.Name = "ToolStripMenuItem_EditWaitTime";
            this.ToolStripMenuItem_EditWaitTime.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_EditWaitTime.Text = "待ち時間変更";
            this.ToolStripMenuItem_EditWaitTime.Click += new System.EventHandler(this.ToolStripMenuItem_EditWaitTime_Click);
            // 
            // ToolStripMenuItem_InsertPause
            // 
            this.ToolStripMenuItem_InsertPause.Name = "ToolStripMenuItem_InsertPause";
            this.ToolStripMenuItem_InsertPause.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_InsertPause.Text = "ポーズ挿入";
            this.ToolStripMenuItem_InsertPause.Click += new System.EventHandler(this.ToolStripMenuItem_InsertPause_Click);
            // 
            // ToolStripMenuItem_TextPaste
            // 
            this.ToolStripMenuItem_TextPaste.Name = "ToolStripMenuItem_TextPaste";
            this.ToolStripMenuItem_TextPaste.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_TextPaste.Text = "テキスト貼付";
            this.ToolStripMenuItem_TextPaste.Click += new System.EventHandler(this.ToolStripMenuItem_TextPaste_Click);
            // 
            // ToolStripMenuItem_DelCommand
            // 
            this.ToolStripMenuItem_DelCommand.Name = "ToolStripMenuItem_DelCommand";
            this.ToolStripMenuItem_DelCommand.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_DelCommand.Text = "コマンド削除";
            this.ToolStripMenuItem_DelCommand.Click += new System.EventHandler(this.ToolStripMenuItem_DelCommand_Click);
            // 
            // ToolStripMenuItem_EditMousePos
            // 
            this.ToolStripMenuItem_EditMousePos.Name = "ToolStripMenuItem_EditMousePos";
            this.ToolStripMenuItem_EditMousePos.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_EditMousePos.Text = "マウス位置変更";
            this.ToolStripMenuItem_EditMousePos.Click += new System.EventHandler(this.ToolStripMenuItem_EditMousePos_Click);
            // 
            // ToolStripMenuItem_Appli
            // 
            this.ToolStripMenuItem_Appli.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Appli_Start,
            this.ToolStripMenuItem_Appli_Quit,
            this.ToolStripMenuItem_Appli_Maximize,
            this.ToolStripMenuItem_Appli_Minimize});
            this.ToolStripMenuItem_Appli.Name = "ToolStripMenuItem_Appli";
            this.ToolStripMenuItem_Appli.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_Appli.Text = "アプリ操作挿入";
            // 
            // ToolStripMenuItem_Appli_Start
            // 
            this.ToolStripMenuItem_Appli_Start.Name = "ToolStripMenuItem_Appli_Start";
            this.ToolStripMenuItem_Appli_Start.Size = new System.Drawing.Size(112, 22);
            this.ToolStripMenuItem_Appli_Start.Text = "起動";
            this.ToolStripMenuItem_Appli_Start.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Start_Click);
            // 
            // ToolStripMenuItem_Appli_Quit
            // 
            this.ToolStripMenuItem_Appli_Quit.Name = "ToolStripMenuItem_Appli_Quit";
            this.ToolStripMenuItem_Appli_Quit.Size = new System.Drawing.Size(112, 22);
            this.ToolStripMenuItem_Appli_Quit.Text = "終了";
            this.ToolStripMenuItem_Appli_Quit.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Quit_Click);
            // 
            // ToolStripMenuItem_Appli_Maximize
            // 
            this.ToolStripMenuItem_Appli_Maximize.Name = "ToolStripMenuItem_Appli_Maximize";
            this.ToolStripMenuItem_Appli_Maximize.Size = new System.Drawing.Size(112, 22);
            this.ToolStripMenuItem_Appli_Maximize.Text = "最大化";
            this.ToolStripMenuItem_Appli_Maximize.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Maximize_Click);
            // 
            // ToolStripMenuItem_Appli_Minimize
            // 
            this.ToolStripMenuItem_Appli_Minimize.Name = "ToolStripMenuItem_Appli_Minimize";
            this.ToolStripMenuItem_Appli_Minimize.Size = new System.Drawing.Size(112, 22);
            this.ToolStripMenuItem_Appli_Minimize.Text = "最小化";
            this.ToolStripMenuItem_Appli_Minimize.Click += new System.EventHandler(this.ToolStripMenuItem_Appli_Minimize_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Main.Controls.Add(this.comboBox_Position);
            this.panel_Main.Controls.Add(this.button_Set);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label_RepeatCount);
            this.panel_Main.Controls.Add(this.numericUpDown_InitPlaySpeed);
            this.panel_Main.Controls.Add(this.numericUpDown_InitLoopCount);
            this.panel_Main.Location = new System.Drawing.Point(364, 28);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(343, 43);
            this.panel_Main.TabIndex = 9;
            // 
            // comboBox_Position
            // 
            this.comboBox_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Position.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_Position.FormattingEnabled = true;
            this.comboBox_Position.Items.AddRange(new object[] {
            "右上",
            "右下",
            "左上",
            "左下"});
            this.comboBox_Position.Location = new System.Drawing.Point(211, 8);
            this.comboBox_Position.Name = "comboBox_Position";
            this.comboBox_Position.Size = new System.Drawing.Size(54, 26);
            this.comboBox_Position.TabIndex = 17;
            // 
            // button_Set
            // 
            this.button_Set.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Set.Location = new System.Drawing.Point(271, 8);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(61, 25);
            this.button_Set.TabIndex = 16;
            this.button_Set.Text = "適 用";
            this.button_Set.UseVisualStyleBackColor = true;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(181, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "配置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(94, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "速度";
            // 
            // label_RepeatCount
            // 
            this.label_RepeatCount.AutoSize = true;
            this.label_RepeatCount.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_RepeatCount.Location = new System.Drawing.Point(7, 12);
            this.label_RepeatCount.Name = "label_RepeatCount";
            this.label_RepeatCount.Size = new System.Drawing.Size(30, 17);
            this.label_RepeatCount.TabIndex = 12;
            this.label_RepeatCount.Text = "回数";
            // 
            // numericUpDown_InitPlaySpeed
            // 
            this.numericUpDown_InitPlaySpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_InitPlaySpeed.DecimalPlaces = 1;
            this.numericUpDown_InitPlaySpeed.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_InitPlaySpeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_InitPlaySpeed.Location = new System.Drawing.Point(124, 9);
            this.numericUpDown_InitPlaySpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_InitPlaySpeed.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_InitPlaySpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_InitPlaySpeed.Name = "numericUpDown_InitPlaySpeed";
            this.numericUpDown_InitPlaySpeed.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_InitPlaySpeed.TabIndex = 11;
            this.numericUpDown_InitPlaySpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_InitPlaySpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_InitLoopCount
            // 
            this.numericUpDown_InitLoopCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_InitLoopCount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_InitLoopCount.Location = new System.Drawing.Point(37, 9);
            this.numericUpDown_InitLoopCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_InitLoopCount.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_InitLoopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_InitLoopCount.Name = "numericUpDown_InitLoopCount";
            this.numericUpDown_InitLoopCount.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_InitLoopCount.TabIndex = 6;
            this.numericUpDown_InitLoopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_InitLoopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Menu_EditMousePos
            // 
            this.Menu_EditMousePos.Name = "Menu_MousePos";
            this.Menu_EditMousePos.Size = new System.Drawing.Size(168, 22);
            this.Menu_EditMousePos.Text = "マウス位置変更(&M)";
            this.Menu_EditMousePos.Click += new System.EventHandler(this.Menu_EditMousePos_Click);
            // 
            // WhiteMacroMainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 391);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel_Operation);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "WhiteMacroMainView";
            this.Text = "WhiteMacro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WhiteMacroMainView_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WhiteMacroMainView_FormClosed);
            this.Load += new System.EventHandler(this.WhiteMacroMainView_Load);
            this.Shown += new System.EventHandler(this.WhiteMacroMainView_Shown);
            this.ResizeBegin += new System.EventHandler(this.WhiteMacroMainView_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.WhiteMacroMainView_ResizeEnd);
            this.Move += new System.EventHandler(this.WhiteMacroMainView_Move);
            this.Resize += new System.EventHandler(this.WhiteMacroMainView_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel_Operation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitPlaySpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitLoopCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_RepeatCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Panel panel_Operation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_B;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_C;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_D;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_E;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_F;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Button button_Set;
        public System.Windows.Forms.ComboBox comboBox_Position;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        public System.Windows.Forms.DataGridView dataGridView;
        public System.Windows.Forms.NumericUpDown numericUpDown_InitLoopCount;
        public System.Windows.Forms.NumericUpDown numericUpDown_InitPlaySpeed;
        public System.Windows.Forms.Panel panel_Main;
        public System.Windows.Forms.ToolStripMenuItem Menu_Appli;
        public System.Windows.Forms.ToolStripMenuItem Menu_Appli_Maximize;
        public System.Windows.Forms.ToolStripMenuItem Menu_Appli_Minimize;
        public System.Windows.Forms.ToolStripMenuItem Menu_Appli_Quit;
        public System.Windows.Forms.ToolStripMenuItem Menu_Appli_Start;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange_Center;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange_LeftDw;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange_LeftUp;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange_RightDw;
        public System.Windows.Forms.ToolStripMenuItem Menu_Arrange_RightUp;
        public System.Windows.Forms.ToolStripMenuItem Menu_DelCommand;
        public System.Windows.Forms.ToolStripMenuItem Menu_DetailList;
        public System.Windows.Forms.ToolStripMenuItem Menu_EditMacro;
        public System.Windows.Forms.ToolStripMenuItem Menu_EditTitle;
        public System.Windows.Forms.ToolStripMenuItem Menu_EditWaitTime;
        public System.Windows.Forms.ToolStripMenuItem Menu_Eject;
        public System.Windows.Forms.ToolStripMenuItem Menu_File;
        public System.Windows.Forms.ToolStripMenuItem Menu_Help;
        public System.Windows.Forms.ToolStripMenuItem Menu_InsertPause;
        public System.Windows.Forms.ToolStripMenuItem Menu_MacroList;
        public System.Windows.Forms.ToolStripMenuItem Menu_Operate;
        public System.Windows.Forms.ToolStripMenuItem Menu_Play;
        public System.Windows.Forms.ToolStripMenuItem Menu_Quit;
        public System.Windows.Forms.ToolStripMenuItem Menu_ReadMe;
        public System.Windows.Forms.ToolStripMenuItem Menu_Record;
        public System.Windows.Forms.ToolStripMenuItem Menu_Set;
        public System.Windows.Forms.ToolStripMenuItem Menu_Stop;
        public System.Windows.Forms.ToolStripMenuItem Menu_TextPaste;
        public System.Windows.Forms.ToolStripMenuItem Menu_Trash;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Appli;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Appli_Maximize;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Appli_Minimize;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Appli_Quit;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Appli_Start;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DelCommand;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_EditMousePos;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_EditWaitTime;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_InsertPause;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_TextPaste;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnDetailList;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnEdit;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnEject;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnMacroList;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnPlay;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnRecord;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnSet;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnStop;
        public WhiteMacro.Main.ViewModel.ImgButton ImgBtnTrash;
        public System.Windows.Forms.ToolStripMenuItem Menu_EditMousePos;
    }
}
