namespace WhiteMacro.WmEditWaitTime.View
{
    partial class WmEditWaitTimeView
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
            this.numericUpDown_Minute = new System.Windows.Forms.NumericUpDown();
            this.label_Minute = new System.Windows.Forms.Label();
            this.numericUpDown_Second = new System.Windows.Forms.NumericUpDown();
            this.label_Second = new System.Windows.Forms.Label();
            this.numericUpDown_milliSec = new System.Windows.Forms.NumericUpDown();
            this.label_milliSec = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Minute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Second)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_milliSec)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown_Minute
            // 
            this.numericUpDown_Minute.Location = new System.Drawing.Point(12, 12);
            this.numericUpDown_Minute.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Minute.Name = "numericUpDown_Minute";
            this.numericUpDown_Minute.Size = new System.Drawing.Size(55, 25);
            this.numericUpDown_Minute.TabIndex = 0;
            this.numericUpDown_Minute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Minute
            // 
            this.label_Minute.AutoSize = true;
            this.label_Minute.Location = new System.Drawing.Point(69, 15);
            this.label_Minute.Name = "label_Minute";
            this.label_Minute.Size = new System.Drawing.Size(20, 18);
            this.label_Minute.TabIndex = 1;
            this.label_Minute.Text = "分";
            // 
            // numericUpDown_Second
            // 
            this.numericUpDown_Second.Location = new System.Drawing.Point(95, 12);
            this.numericUpDown_Second.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_Second.Name = "numericUpDown_Second";
            this.numericUpDown_Second.Size = new System.Drawing.Size(55, 25);
            this.numericUpDown_Second.TabIndex = 2;
            this.numericUpDown_Second.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Second
            // 
            this.label_Second.AutoSize = true;
            this.label_Second.Location = new System.Drawing.Point(152, 15);
            this.label_Second.Name = "label_Second";
            this.label_Second.Size = new System.Drawing.Size(20, 18);
            this.label_Second.TabIndex = 3;
            this.label_Second.Text = "秒";
            // 
            // numericUpDown_milliSec
            // 
            this.numericUpDown_milliSec.Location = new System.Drawing.Point(178, 12);
            this.numericUpDown_milliSec.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_milliSec.Name = "numericUpDown_milliSec";
            this.numericUpDown_milliSec.Size = new System.Drawing.Size(55, 25);
            this.numericUpDown_milliSec.TabIndex = 4;
            this.numericUpDown_milliSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_milliSec
            // 
            this.label_milliSec.AutoSize = true;
            this.label_milliSec.Location = new System.Drawing.Point(235, 15);
            this.label_milliSec.Name = "label_milliSec";
            this.label_milliSec.Size = new System.Drawing.Size(20, 18);
            this.label_milliSec.TabIndex = 5;
            this.label_milliSec.Text = "ミリ秒";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OK.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(160, 48);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(61, 26);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(227, 48);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(61, 26);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // WmEditWaitTimeView
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 84);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_milliSec);
            this.Controls.Add(this.numericUpDown_milliSec);
            this.Controls.Add(this.label_Second);
            this.Controls.Add(this.numericUpDown_Second);
            this.Controls.Add(this.label_Minute);
            this.Controls.Add(this.numericUpDown_Minute);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "WmEditWaitTimeView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "待ち時間変更";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WmEditWaitTimeView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WmEditWaitTimeView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Minute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Second)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_milliSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Minute;
        private System.Windows.Forms.Label label_Second;
        private System.Windows.Forms.Label label_milliSec;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        public System.Windows.Forms.NumericUpDown numericUpDown_Minute;
        public System.Windows.Forms.NumericUpDown numericUpDown_Second;
        public System.Windows.Forms.NumericUpDown numericUpDown_milliSec;
    }
}
