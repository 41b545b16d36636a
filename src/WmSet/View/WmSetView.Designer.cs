namespace WhiteMacro.WmSet.View
{
    partial class WmSetView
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.tabPage_Other1 = new System.Windows.Forms.TabPage();
            this.groupBox_InitSet = new System.Windows.Forms.GroupBox();
            this.comboBox_InitPlacePosition = new System.Windows.Forms.ComboBox();
            this.label_PlacePosition = new System.Windows.Forms.Label();
            this.label_PlaySpeed = new System.Windows.Forms.Label();
            this.label_LoopCount = new System.Windows.Forms.Label();
            this.numericUpDown_InitPlaySpeed = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_InitLoopCount = new System.Windows.Forms.NumericUpDown();
            this.tabPage_Record = new System.Windows.Forms.TabPage();
            this.checkBox_KeyDispShortCut = new System.Windows.Forms.CheckBox();
            this.groupBox_KeyOperatePlay = new System.Windows.Forms.GroupBox();
            this.label_ESC = new System.Windows.Forms.Label();
            this.comboBox_MainKeyPlayStart = new System.Windows.Forms.ComboBox();
            this.label_PlayStart = new System.Windows.Forms.Label();
            this.comboBox_SubKeyPlayStart = new System.Windows.Forms.ComboBox();
            this.label_EmergencyStop = new System.Windows.Forms.Label();
            this.comboBox_SubKeyPlayStop = new System.Windows.Forms.ComboBox();
            this.groupBox_KeyOperateRecord = new System.Windows.Forms.GroupBox();
            this.comboBox_MainKeyRecordStop = new System.Windows.Forms.ComboBox();
            this.label_RecordStop = new System.Windows.Forms.Label();
            this.comboBox_SubKeyRecordStop = new System.Windows.Forms.ComboBox();
            this.comboBox_MainKeyRecordStart = new System.Windows.Forms.ComboBox();
            this.label_RecordStart = new System.Windows.Forms.Label();
            this.comboBox_SubKeyRecordStart = new System.Windows.Forms.ComboBox();
            this.tabControl_Set = new System.Windows.Forms.TabControl();
            this.tabPage_Other1.SuspendLayout();
            this.groupBox_InitSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitPlaySpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitLoopCount)).BeginInit();
            this.tabPage_Record.SuspendLayout();
            this.groupBox_KeyOperatePlay.SuspendLayout();
            this.groupBox_KeyOperateRecord.SuspendLayout();
            this.tabControl_Set.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(247, 268);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(61, 26);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OK.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(185, 268);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(61, 26);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // tabPage_Other1
            // 
            this.tabPage_Other1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Other1.Controls.Add(this.groupBox_InitSet);
            this.tabPage_Other1.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Other1.Name = "tabPage_Other1";
            this.tabPage_Other1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Other1.Size = new System.Drawing.Size(313, 229);
            this.tabPage_Other1.TabIndex = 3;
            this.tabPage_Other1.Text = "その他";
            // 
            // groupBox_InitSet
            // 
            this.groupBox_InitSet.Controls.Add(this.comboBox_InitPlacePosition);
            this.groupBox_InitSet.Controls.Add(this.label_PlacePosition);
            this.groupBox_InitSet.Controls.Add(this.label_PlaySpeed);
            this.groupBox_InitSet.Controls.Add(this.label_LoopCount);
            this.groupBox_InitSet.Controls.Add(this.numericUpDown_InitPlaySpeed);
            this.groupBox_InitSet.Controls.Add(this.numericUpDown_InitLoopCount);
            this.groupBox_InitSet.Location = new System.Drawing.Point(12, 10);
            this.groupBox_InitSet.Name = "groupBox_InitSet";
            this.groupBox_InitSet.Size = new System.Drawing.Size(290, 69);
            this.groupBox_InitSet.TabIndex = 5;
            this.groupBox_InitSet.TabStop = false;
            this.groupBox_InitSet.Text = "初期設定";
            // 
            // comboBox_InitPlacePosition
            // 
            this.comboBox_InitPlacePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InitPlacePosition.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_InitPlacePosition.FormattingEnabled = true;
            this.comboBox_InitPlacePosition.Items.AddRange(new object[] {
            "右上",
            "右下",
            "左上",
            "左下"});
            this.comboBox_InitPlacePosition.Location = new System.Drawing.Point(227, 26);
            this.comboBox_InitPlacePosition.Name = "comboBox_InitPlacePosition";
            this.comboBox_InitPlacePosition.Size = new System.Drawing.Size(54, 26);
            this.comboBox_InitPlacePosition.TabIndex = 29;
            this.comboBox_InitPlacePosition.SelectionChangeCommitted += new System.EventHandler(this.comboBox_InitPlacePosition_SelectionChangeCommitted);
            // 
            // label_PlacePosition
            // 
            this.label_PlacePosition.AutoSize = true;
            this.label_PlacePosition.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PlacePosition.Location = new System.Drawing.Point(195, 30);
            this.label_PlacePosition.Name = "label_PlacePosition";
            this.label_PlacePosition.Size = new System.Drawing.Size(30, 17);
            this.label_PlacePosition.TabIndex = 28;
            this.label_PlacePosition.Text = "配置";
            // 
            // label_PlaySpeed
            // 
            this.label_PlaySpeed.AutoSize = true;
            this.label_PlaySpeed.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PlaySpeed.Location = new System.Drawing.Point(102, 30);
            this.label_PlaySpeed.Name = "label_PlaySpeed";
            this.label_PlaySpeed.Size = new System.Drawing.Size(30, 17);
            this.label_PlaySpeed.TabIndex = 27;
            this.label_PlaySpeed.Text = "速度";
            // 
            // label_LoopCount
            // 
            this.label_LoopCount.AutoSize = true;
            this.label_LoopCount.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_LoopCount.Location = new System.Drawing.Point(9, 30);
            this.label_LoopCount.Name = "label_LoopCount";
            this.label_LoopCount.Size = new System.Drawing.Size(30, 17);
            this.label_LoopCount.TabIndex = 26;
            this.label_LoopCount.Text = "回数";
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
            this.numericUpDown_InitPlaySpeed.Location = new System.Drawing.Point(134, 27);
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
            this.numericUpDown_InitPlaySpeed.TabIndex = 25;
            this.numericUpDown_InitPlaySpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_InitPlaySpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_InitPlaySpeed.ValueChanged += new System.EventHandler(this.numericUpDown_InitPlaySpeed_ValueChanged);
            // 
            // numericUpDown_InitLoopCount
            // 
            this.numericUpDown_InitLoopCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_InitLoopCount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_InitLoopCount.Location = new System.Drawing.Point(41, 27);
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
            this.numericUpDown_InitLoopCount.TabIndex = 24;
            this.numericUpDown_InitLoopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_InitLoopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_InitLoopCount.ValueChanged += new System.EventHandler(this.numericUpDown_InitLoopCount_ValueChanged);
            // 
            // tabPage_Record
            // 
            this.tabPage_Record.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Record.Controls.Add(this.checkBox_KeyDispShortCut);
            this.tabPage_Record.Controls.Add(this.groupBox_KeyOperatePlay);
            this.tabPage_Record.Controls.Add(this.groupBox_KeyOperateRecord);
            this.tabPage_Record.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Record.Name = "tabPage_Record";
            this.tabPage_Record.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Record.Size = new System.Drawing.Size(313, 229);
            this.tabPage_Record.TabIndex = 4;
            this.tabPage_Record.Text = "キー操作";
            // 
            // checkBox_KeyDispShortCut
            // 
            this.checkBox_KeyDispShortCut.AutoSize = true;
            this.checkBox_KeyDispShortCut.Location = new System.Drawing.Point(27, 189);
            this.checkBox_KeyDispShortCut.Name = "checkBox_KeyDispShortCut";
            this.checkBox_KeyDispShortCut.Size = new System.Drawing.Size(99, 22);
            this.checkBox_KeyDispShortCut.TabIndex = 15;
            this.checkBox_KeyDispShortCut.Text = "キー操作表示";
            this.checkBox_KeyDispShortCut.UseVisualStyleBackColor = true;
            this.checkBox_KeyDispShortCut.CheckedChanged += new System.EventHandler(this.checkBox_KeyDispShortCut_CheckedChanged);
            // 
            // groupBox_KeyOperatePlay
            // 
            this.groupBox_KeyOperatePlay.Controls.Add(this.label_ESC);
            this.groupBox_KeyOperatePlay.Controls.Add(this.comboBox_MainKeyPlayStart);
            this.groupBox_KeyOperatePlay.Controls.Add(this.label_PlayStart);
            this.groupBox_KeyOperatePlay.Controls.Add(this.comboBox_SubKeyPlayStart);
            this.groupBox_KeyOperatePlay.Controls.Add(this.label_EmergencyStop);
            this.groupBox_KeyOperatePlay.Controls.Add(this.comboBox_SubKeyPlayStop);
            this.groupBox_KeyOperatePlay.Location = new System.Drawing.Point(14, 14);
            this.groupBox_KeyOperatePlay.Name = "groupBox_KeyOperatePlay";
            this.groupBox_KeyOperatePlay.Size = new System.Drawing.Size(262, 76);
            this.groupBox_KeyOperatePlay.TabIndex = 13;
            this.groupBox_KeyOperatePlay.TabStop = false;
            this.groupBox_KeyOperatePlay.Text = "再生";
            // 
            // label_ESC
            // 
            this.label_ESC.AutoSize = true;
            this.label_ESC.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ESC.Location = new System.Drawing.Point(173, 20);
            this.label_ESC.Name = "label_ESC";
            this.label_ESC.Size = new System.Drawing.Size(50, 20);
            this.label_ESC.TabIndex = 38;
            this.label_ESC.Text = "+ ESC";
            // 
            // comboBox_MainKeyPlayStart
            // 
            this.comboBox_MainKeyPlayStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainKeyPlayStart.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_MainKeyPlayStart.FormattingEnabled = true;
            this.comboBox_MainKeyPlayStart.Location = new System.Drawing.Point(169, 43);
            this.comboBox_MainKeyPlayStart.Name = "comboBox_MainKeyPlayStart";
            this.comboBox_MainKeyPlayStart.Size = new System.Drawing.Size(63, 25);
            this.comboBox_MainKeyPlayStart.TabIndex = 37;
            this.comboBox_MainKeyPlayStart.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainKeyPlayStart_SelectionChangeCommitted);
            // 
            // label_PlayStart
            // 
            this.label_PlayStart.AutoSize = true;
            this.label_PlayStart.Location = new System.Drawing.Point(32, 47);
            this.label_PlayStart.Name = "label_PlayStart";
            this.label_PlayStart.Size = new System.Drawing.Size(32, 18);
            this.label_PlayStart.TabIndex = 36;
            this.label_PlayStart.Text = "開始";
            // 
            // comboBox_SubKeyPlayStart
            // 
            this.comboBox_SubKeyPlayStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubKeyPlayStart.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_SubKeyPlayStart.FormattingEnabled = true;
            this.comboBox_SubKeyPlayStart.Location = new System.Drawing.Point(70, 43);
            this.comboBox_SubKeyPlayStart.Name = "comboBox_SubKeyPlayStart";
            this.comboBox_SubKeyPlayStart.Size = new System.Drawing.Size(97, 25);
            this.comboBox_SubKeyPlayStart.TabIndex = 35;
            this.comboBox_SubKeyPlayStart.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubKeyPlayStart_SelectionChangeCommitted);
            // 
            // label_EmergencyStop
            // 
            this.label_EmergencyStop.AutoSize = true;
            this.label_EmergencyStop.Location = new System.Drawing.Point(32, 20);
            this.label_EmergencyStop.Name = "label_EmergencyStop";
            this.label_EmergencyStop.Size = new System.Drawing.Size(32, 18);
            this.label_EmergencyStop.TabIndex = 34;
            this.label_EmergencyStop.Text = "停止";
            // 
            // comboBox_SubKeyPlayStop
            // 
            this.comboBox_SubKeyPlayStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubKeyPlayStop.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_SubKeyPlayStop.FormattingEnabled = true;
            this.comboBox_SubKeyPlayStop.Location = new System.Drawing.Point(70, 16);
            this.comboBox_SubKeyPlayStop.Name = "comboBox_SubKeyPlayStop";
            this.comboBox_SubKeyPlayStop.Size = new System.Drawing.Size(97, 25);
            this.comboBox_SubKeyPlayStop.TabIndex = 33;
            this.comboBox_SubKeyPlayStop.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubKeyPlayStop_SelectionChangeCommitted);
            // 
            // groupBox_KeyOperateRecord
            // 
            this.groupBox_KeyOperateRecord.Controls.Add(this.comboBox_MainKeyRecordStop);
            this.groupBox_KeyOperateRecord.Controls.Add(this.label_RecordStop);
            this.groupBox_KeyOperateRecord.Controls.Add(this.comboBox_SubKeyRecordStop);
            this.groupBox_KeyOperateRecord.Controls.Add(this.comboBox_MainKeyRecordStart);
            this.groupBox_KeyOperateRecord.Controls.Add(this.label_RecordStart);
            this.groupBox_KeyOperateRecord.Controls.Add(this.comboBox_SubKeyRecordStart);
            this.groupBox_KeyOperateRecord.Location = new System.Drawing.Point(14, 100);
            this.groupBox_KeyOperateRecord.Name = "groupBox_KeyOperateRecord";
            this.groupBox_KeyOperateRecord.Size = new System.Drawing.Size(262, 76);
            this.groupBox_KeyOperateRecord.TabIndex = 12;
            this.groupBox_KeyOperateRecord.TabStop = false;
            this.groupBox_KeyOperateRecord.Text = "記録";
            // 
            // comboBox_MainKeyRecordStop
            // 
            this.comboBox_MainKeyRecordStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainKeyRecordStop.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_MainKeyRecordStop.FormattingEnabled = true;
            this.comboBox_MainKeyRecordStop.Location = new System.Drawing.Point(169, 15);
            this.comboBox_MainKeyRecordStop.Name = "comboBox_MainKeyRecordStop";
            this.comboBox_MainKeyRecordStop.Size = new System.Drawing.Size(63, 25);
            this.comboBox_MainKeyRecordStop.TabIndex = 19;
            this.comboBox_MainKeyRecordStop.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainKeyRecordStop_SelectionChangeCommitted);
            // 
            // label_RecordStop
            // 
            this.label_RecordStop.AutoSize = true;
            this.label_RecordStop.Location = new System.Drawing.Point(32, 19);
            this.label_RecordStop.Name = "label_RecordStop";
            this.label_RecordStop.Size = new System.Drawing.Size(32, 18);
            this.label_RecordStop.TabIndex = 18;
            this.label_RecordStop.Text = "停止";
            // 
            // comboBox_SubKeyRecordStop
            // 
            this.comboBox_SubKeyRecordStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubKeyRecordStop.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_SubKeyRecordStop.FormattingEnabled = true;
            this.comboBox_SubKeyRecordStop.Location = new System.Drawing.Point(70, 15);
            this.comboBox_SubKeyRecordStop.Name = "comboBox_SubKeyRecordStop";
            this.comboBox_SubKeyRecordStop.Size = new System.Drawing.Size(97, 25);
            this.comboBox_SubKeyRecordStop.TabIndex = 17;
            this.comboBox_SubKeyRecordStop.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubKeyRecordStop_SelectionChangeCommitted);
            // 
            // comboBox_MainKeyRecordStart
            // 
            this.comboBox_MainKeyRecordStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainKeyRecordStart.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_MainKeyRecordStart.FormattingEnabled = true;
            this.comboBox_MainKeyRecordStart.Location = new System.Drawing.Point(169, 42);
            this.comboBox_MainKeyRecordStart.Name = "comboBox_MainKeyRecordStart";
            this.comboBox_MainKeyRecordStart.Size = new System.Drawing.Size(63, 25);
            this.comboBox_MainKeyRecordStart.TabIndex = 16;
            this.comboBox_MainKeyRecordStart.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainKeyRecordStart_SelectionChangeCommitted);
            // 
            // label_RecordStart
            // 
            this.label_RecordStart.AutoSize = true;
            this.label_RecordStart.Location = new System.Drawing.Point(32, 46);
            this.label_RecordStart.Name = "label_RecordStart";
            this.label_RecordStart.Size = new System.Drawing.Size(32, 18);
            this.label_RecordStart.TabIndex = 15;
            this.label_RecordStart.Text = "開始";
            // 
            // comboBox_SubKeyRecordStart
            // 
            this.comboBox_SubKeyRecordStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubKeyRecordStart.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_SubKeyRecordStart.FormattingEnabled = true;
            this.comboBox_SubKeyRecordStart.Location = new System.Drawing.Point(70, 42);
            this.comboBox_SubKeyRecordStart.Name = "comboBox_SubKeyRecordStart";
            this.comboBox_SubKeyRecordStart.Size = new System.Drawing.Size(97, 25);
            this.comboBox_SubKeyRecordStart.TabIndex = 14;
            this.comboBox_SubKeyRecordStart.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubKeyRecordStart_SelectionChangeCommitted);
            // 
            // tabControl_Set
            // 
            this.tabControl_Set.Controls.Add(this.tabPage_Record);
            this.tabControl_Set.Controls.Add(this.tabPage_Other1);
            this.tabControl_Set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl_Set.Location = new System.Drawing.Point(5, 5);
            this.tabControl_Set.Name = "tabControl_Set";
            this.tabControl_Set.SelectedIndex = 0;
            this.tabControl_Set.Size = new System.Drawing.Size(321, 260);
            this.tabControl_Set.TabIndex = 0;
            // 
            // WmSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 299);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.tabControl_Set);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WmSetView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.WmSetView_Load);
            this.tabPage_Other1.ResumeLayout(false);
            this.groupBox_InitSet.ResumeLayout(false);
            this.groupBox_InitSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitPlaySpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_InitLoopCount)).EndInit();
            this.tabPage_Record.ResumeLayout(false);
            this.tabPage_Record.PerformLayout();
            this.groupBox_KeyOperatePlay.ResumeLayout(false);
            this.groupBox_KeyOperatePlay.PerformLayout();
            this.groupBox_KeyOperateRecord.ResumeLayout(false);
            this.groupBox_KeyOperateRecord.PerformLayout();
            this.tabControl_Set.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TabPage tabPage_Other1;
        private System.Windows.Forms.TabPage tabPage_Record;
        private System.Windows.Forms.GroupBox groupBox_KeyOperatePlay;
        private System.Windows.Forms.Label label_ESC;
        public System.Windows.Forms.ComboBox comboBox_MainKeyPlayStart;
        private System.Windows.Forms.Label label_PlayStart;
        public System.Windows.Forms.ComboBox comboBox_SubKeyPlayStart;
        private System.Windows.Forms.Label label_EmergencyStop;
        public System.Windows.Forms.ComboBox comboBox_SubKeyPlayStop;
        private System.Windows.Forms.GroupBox groupBox_KeyOperateRecord;
        public System.Windows.Forms.ComboBox comboBox_MainKeyRecordStop;
        private System.Windows.Forms.Label label_RecordStop;
        public System.Windows.Forms.ComboBox comboBox_SubKeyRecordStop;
        public System.Windows.Forms.ComboBox comboBox_MainKeyRecordStart;
        private System.Windows.Forms.Label label_RecordStart;
        public System.Windows.Forms.ComboBox comboBox_SubKeyRecordStart;
        private System.Windows.Forms.TabControl tabControl_Set;
        private System.Windows.Forms.GroupBox groupBox_InitSet;
        public System.Windows.Forms.ComboBox comboBox_InitPlacePosition;
        private System.Windows.Forms.Label label_PlacePosition;
        private System.Windows.Forms.Label label_PlaySpeed;
        private System.Windows.Forms.Label label_LoopCount;
        public System.Windows.Forms.NumericUpDown numericUpDown_InitPlaySpeed;
        public System.Windows.Forms.NumericUpDown numericUpDown_InitLoopCount;
        public System.Windows.Forms.CheckBox checkBox_KeyDispShortCut;
    }
}
