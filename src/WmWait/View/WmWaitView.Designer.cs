namespace WhiteMacro.WmWait.View
{
    partial class WmWaitView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WmWaitView));
            this.timerActive = new System.Windows.Forms.Timer(this.components);
            this.label_Resume = new System.Windows.Forms.Label();
            this.label_Interrupt = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timerActive
            // 
            // 
            // label_Resume
            // 
            this.label_Resume.AutoSize = true;
            this.label_Resume.Location = new System.Drawing.Point(21, 13);
            this.label_Resume.Name = "label_Resume";
            this.label_Resume.Size = new System.Drawing.Size(98, 18);
            this.label_Resume.TabIndex = 0;
            this.label_Resume.Text = "EnterKey : 再開";
            // 
            // label_Interrupt
            // 
            this.label_Interrupt.AutoSize = true;
            this.label_Interrupt.Location = new System.Drawing.Point(21, 36);
            this.label_Interrupt.Name = "label_Interrupt";
            this.label_Interrupt.Size = new System.Drawing.Size(98, 18);
            this.label_Interrupt.TabIndex = 1;
            this.label_Interrupt.Text = "EscKey    : 中断";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OK.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(40, 65);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(61, 26);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // WmWaitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(140, 102);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Interrupt);
            this.Controls.Add(this.label_Resume);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WmWaitView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "処理待ち";
            this.TopMost = true;
            this.timerActive.Interval = 200;
            this.timerActive.Tick += new System.EventHandler(this.timerActive_Tick);
            this.Deactivate += new System.EventHandler(this.WmWaitView_Deactivate);
            this.Load += new System.EventHandler(this.WmWaitView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region フィールド
        //--------------------------------------------------
        // フィールド
        //--------------------------------------------------
        //ビュー
        private static WmWaitView view;
        //アプリ終了区分
        private static WmWaitView.ExitKind quit;
        #endregion

        #region プロパティ
        //--------------------------------------------------
        //プロパティ
        //--------------------------------------------------
        //ビュー
        public static WmWaitView View { get { return WmWaitView.view; } }
        //アプリ終了区分
        public static WmWaitView.ExitKind Quit { get { return WmWaitView.quit; } set { WmWaitView.quit = value; } }
        #endregion

        #region 処理区分
        public enum ExitKind
        {
            RESUME,
            INTERRUPT,
            NONE
        }
        #endregion

        #region 部品
        public System.Windows.Forms.Timer timerActive;
        private System.Windows.Forms.Label label_Resume;
        private System.Windows.Forms.Label label_Interrupt;
        private System.Windows.Forms.Button button_OK;
        #endregion
    }
}
