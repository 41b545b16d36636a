using System;
using System.Windows.Forms;
using WhiteMacro.Common.View;
using WhiteMacro.WmEdit.Model;
using WhiteMacro.WmEdit.ViewModel;

namespace WhiteMacro.WmEdit.View
{
    /// <summary>
    /// タイトル・順番の変更画面
    /// </summary>
    public partial class WmEditView : ViewBase
    {
        //ビュー
        private static WmEditView view;
        //モデル
        private WmEditModel model;

        public static WmEditView View { get { return WmEditView.view; } }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 順番
        /// </summary>
        public int Order { get; set; }

        public EditTitle mEditTitle;
        public EditOrder mEditOrder;

        public WmEditView()
        {
            InitializeComponent();
            // Each new dialog replaces the static reference, so View always points to the most
            // recently constructed dialog.
            WmEditView.view = this;
            // The model is built after InitializeComponent and the static assignment, so its
            // controls and View exist when it receives this.
            this.model = new WmEditModel(this);
        }

        private void WmEditView_Load(object sender, EventArgs e)
        {
            this.model.Form_Load();
        }

        private void WmEditView_Shown(object sender, EventArgs e)
        {
            this.model.Form_Shown();
        }

        private void WmEditView_KeyDown(object sender, KeyEventArgs e)
        {
            this.model.KeyDown(e);
        }

        /// <summary>
        /// The OK button's DialogResult is Yes, as in the other dialogs.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.model.button_OK_Click();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.model.button_Cancel_Click();
        }
    }
}
