using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WhiteMacro.WmKeyPaste.Model;
using WhiteMacro.WmKeyPaste.ViewModel;
using WhiteMacro.Common.View;

namespace WhiteMacro.WmKeyPaste.View
{
    /// <summary>
    /// 貼付文字列入力画面のViewクラス
    /// </summary>
    public class WmKeyPasteView : ViewBase
    {
        #region シングルトン
        // シングルトン
        private static WmKeyPasteView view = null;

        /// <summary>
        /// 貼付文字列入力画面のView
        /// </summary>
        public static WmKeyPasteView View
        {
            get { return view; }
        }
        #endregion

        #region フィールド宣言
        // モデル
        private WmKeyPasteModel model = null;

        // 貼付文字列
        private string mTextPaste = string.Empty;

        /// <summary>
        /// TextKeyPaste
        /// </summary>
        public TextKeyPaste mTextKeyPaste = null;

        private IContainer components = null;

        /// <summary>
        /// 貼付文字列入力欄
        /// </summary>
        public TextBox textBox_KeyPaste;

        private Button button_Cancel;

        private Button button_OK;

        /// <summary>
        /// ボタン配置パネル
        /// </summary>
        public Panel panel_KeyPaste;
        #endregion

        #region プロパティ

        /// <summary>
        /// 貼付文字列
        /// </summary>
        public string TextPaste
        {
            get { return mTextPaste; }
            // This only stores the field. It neither reads nor updates textBox_KeyPaste.
            set { mTextPaste = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 貼付文字列入力画面のViewクラスのコンストラクタ
        /// </summary>
        public WmKeyPasteView()
        {
            // The model only keeps this form; it is made first because the resize handler can
            // already fire while InitializeComponent scales the form, and the controls exist by
            // the time the model's handlers run.
            model = new WmKeyPasteModel(this);

            InitializeComponent();

            // Each new instance replaces the shared one, so View returns the most recently
            // constructed window. Before any instance exists, it returns null.
            view = this;
        }
        #endregion

        #region フォーム処理
        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WmKeyPasteView_Load(object sender, EventArgs e)
        {
            model.form_Load();
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // The OK button's DialogResult is Yes, not OK. When shown with ShowDialog, the form
            // closes with Yes after this returns, so callers must test for Yes.
            model.button_OK_Click();
        }

        /// <summary>
        /// Cancelボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The Cancel button's DialogResult is Cancel, so a modal form closes with Cancel after
            // this returns.
            model.button_Cancel_Click();
        }

        /// <summary>
        /// フォームリサイズ時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WmKeyPasteView_Resize(object sender, EventArgs e)
        {
            model.WmKeyPasteView_Resize();
        }
        #endregion

        #region デザイナ
        /// <summary>
        /// 使用中のリソースを解放する
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_KeyPaste = new TextBox();
            this.panel_KeyPaste = new Panel();
            this.button_Cancel = new Button();
            this.button_OK = new Button();
            this.panel_KeyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_KeyPaste
            // 
            this.textBox_KeyPaste.Dock = DockStyle.Top;
            this.textBox_KeyPaste.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox_KeyPaste.Location = new Point(0, 0);
            this.textBox_KeyPaste.Multiline = true;
            this.textBox_KeyPaste.Name = "textBox_KeyPaste";
            this.textBox_KeyPaste.ScrollBars = ScrollBars.Both;
            this.textBox_KeyPaste.Size = new Size(533, 165);
            this.textBox_KeyPaste.TabIndex = 8;
            // 
            // panel_KeyPaste
            // 
            this.panel_KeyPaste.BorderStyle = BorderStyle.FixedSingle;
            this.panel_KeyPaste.Controls.Add(this.button_Cancel);
            this.panel_KeyPaste.Controls.Add(this.button_OK);
            this.panel_KeyPaste.Dock = DockStyle.Bottom;
            this.panel_KeyPaste.Location = new Point(0, 164);
            this.panel_KeyPaste.Name = "panel_KeyPaste";
            this.panel_KeyPaste.Size = new Size(533, 38);
            this.panel_KeyPaste.TabIndex = 9;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.FlatStyle = FlatStyle.Flat;
            this.button_Cancel.Font = new Font("メイリオ", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new Point(69, 5);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(61, 26);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.Yes;
            this.button_OK.FlatStyle = FlatStyle.Flat;
            this.button_OK.Font = new Font("メイリオ", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new Point(5, 5);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(61, 26);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // WmKeyPasteView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(533, 202);
            this.Controls.Add(this.panel_KeyPaste);
            this.Controls.Add(this.textBox_KeyPaste);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "WmKeyPasteView";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "貼付文字列入力";
            this.TopMost = true;
            this.Load += new EventHandler(this.WmKeyPasteView_Load);
            this.Resize += new EventHandler(this.WmKeyPasteView_Resize);
            this.panel_KeyPaste.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
