namespace WhiteMacro.WmShortCut.View
{
    partial class WmShortCutView
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WmShortCutView));
            this.labOpeTop = new System.Windows.Forms.Label();
            this.labOpeBottom = new System.Windows.Forms.Label();
            this.labColonBottom = new System.Windows.Forms.Label();
            this.labColonTop = new System.Windows.Forms.Label();
            this.labCtrlBottom = new System.Windows.Forms.Label();
            this.labCtrlTop = new System.Windows.Forms.Label();
            this.labPlusBottom = new System.Windows.Forms.Label();
            this.labPlusTop = new System.Windows.Forms.Label();
            this.labKeyBottom = new System.Windows.Forms.Label();
            this.labKeyTop = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labOpeTop
            // 
            this.labOpeTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labOpeTop.Location = new System.Drawing.Point(1, 1);
            this.labOpeTop.Name = "labOpeTop";
            this.labOpeTop.Size = new System.Drawing.Size(87, 26);
            this.labOpeTop.TabIndex = 0;
            this.labOpeTop.Text = " 再生開始";
            this.labOpeTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labOpeBottom
            // 
            this.labOpeBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labOpeBottom.Location = new System.Drawing.Point(1, 28);
            this.labOpeBottom.Name = "labOpeBottom";
            this.labOpeBottom.Size = new System.Drawing.Size(87, 26);
            this.labOpeBottom.TabIndex = 2;
            this.labOpeBottom.Text = " 記録開始 ";
            this.labOpeBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labColonBottom
            // 
            this.labColonBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labColonBottom.Location = new System.Drawing.Point(89, 28);
            this.labColonBottom.Name = "labColonBottom";
            this.labColonBottom.Size = new System.Drawing.Size(19, 26);
            this.labColonBottom.TabIndex = 5;
            this.labColonBottom.Text = "：";
            this.labColonBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labColonTop
            // 
            this.labColonTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labColonTop.Location = new System.Drawing.Point(89, 1);
            this.labColonTop.Name = "labColonTop";
            this.labColonTop.Size = new System.Drawing.Size(19, 26);
            this.labColonTop.TabIndex = 3;
            this.labColonTop.Text = "：";
            this.labColonTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCtrlBottom
            // 
            this.labCtrlBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labCtrlBottom.Location = new System.Drawing.Point(109, 28);
            this.labCtrlBottom.Name = "labCtrlBottom";
            this.labCtrlBottom.Size = new System.Drawing.Size(43, 26);
            this.labCtrlBottom.TabIndex = 8;
            this.labCtrlBottom.Text = " Ctrl";
            this.labCtrlBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCtrlTop
            // 
            this.labCtrlTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labCtrlTop.Location = new System.Drawing.Point(109, 1);
            this.labCtrlTop.Name = "labCtrlTop";
            this.labCtrlTop.Size = new System.Drawing.Size(43, 26);
            this.labCtrlTop.TabIndex = 6;
            this.labCtrlTop.Text = " Shift";
            this.labCtrlTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPlusBottom
            // 
            this.labPlusBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labPlusBottom.Location = new System.Drawing.Point(153, 28);
            this.labPlusBottom.Name = "labPlusBottom";
            this.labPlusBottom.Size = new System.Drawing.Size(19, 26);
            this.labPlusBottom.TabIndex = 11;
            this.labPlusBottom.Text = "＋";
            this.labPlusBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPlusTop
            // 
            this.labPlusTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labPlusTop.Location = new System.Drawing.Point(153, 1);
            this.labPlusTop.Name = "labPlusTop";
            this.labPlusTop.Size = new System.Drawing.Size(19, 26);
            this.labPlusTop.TabIndex = 9;
            this.labPlusTop.Text = "＋";
            this.labPlusTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labKeyBottom
            // 
            this.labKeyBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labKeyBottom.Location = new System.Drawing.Point(173, 28);
            this.labKeyBottom.Name = "labKeyBottom";
            this.labKeyBottom.Size = new System.Drawing.Size(39, 26);
            this.labKeyBottom.TabIndex = 14;
            this.labKeyBottom.Text = " F01";
            this.labKeyBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labKeyTop
            // 
            this.labKeyTop.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labKeyTop.Location = new System.Drawing.Point(173, 1);
            this.labKeyTop.Name = "labKeyTop";
            this.labKeyTop.Size = new System.Drawing.Size(39, 26);
            this.labKeyTop.TabIndex = 12;
            this.labKeyTop.Text = " F01";
            this.labKeyTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WmShortCutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 55);
            this.Controls.Add(this.labKeyBottom);
            this.Controls.Add(this.labKeyTop);
            this.Controls.Add(this.labPlusBottom);
            this.Controls.Add(this.labPlusTop);
            this.Controls.Add(this.labCtrlBottom);
            this.Controls.Add(this.labCtrlTop);
            this.Controls.Add(this.labColonBottom);
            this.Controls.Add(this.labColonTop);
            this.Controls.Add(this.labOpeBottom);
            this.Controls.Add(this.labOpeTop);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WmShortCutView";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WmShortCutView_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region フィールド
        //--------------------------------------------------
        // フィールド
        //--------------------------------------------------
        //ビュー 
        private static WmShortCutView view;
        #endregion

        #region プロパティ
        //--------------------------------------------------
        //プロパティ
        //--------------------------------------------------
        //ビュー
        public static WmShortCutView View { get { return WmShortCutView.view; } }
        #endregion

        #region 部品
        public System.Windows.Forms.Label labOpeTop;
        public System.Windows.Forms.Label labOpeBottom;
        public System.Windows.Forms.Label labColonBottom;
        public System.Windows.Forms.Label labColonTop;
        public System.Windows.Forms.Label labCtrlBottom;
        public System.Windows.Forms.Label labCtrlTop;
        public System.Windows.Forms.Label labPlusBottom;
        public System.Windows.Forms.Label labPlusTop;
        public System.Windows.Forms.Label labKeyBottom;
        public System.Windows.Forms.Label labKeyTop;
        #endregion
    }
}
