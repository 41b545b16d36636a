using System;
using System.Windows.Forms;
using WhiteMacro.Common.View;
using WhiteMacro.WmEditWaitTime.Model;
using WhiteMacro.WmEditWaitTime.ViewModel;

namespace WhiteMacro.WmEditWaitTime.View
{
    /// <summary>
    /// 待ち時間の変更画面
    /// </summary>
    public partial class WmEditWaitTimeView : ViewBase
    {
        //ビュー
        private static WmEditWaitTimeView view;
        //モデル
        private WmEditWaitTimeModel model;

        public static WmEditWaitTimeView View { get { return WmEditWaitTimeView.view; } }

        /// <summary>
        /// 待ち時間(ms)
        /// </summary>
        public long WaitTime { get; set; }

        public NumericUpDownMan mNumericUpDownMan;

        public WmEditWaitTimeView()
        {
            InitializeComponent();
            WmEditWaitTimeView.view = this;
            this.model = new WmEditWaitTimeModel(this);
            // The wrapper binds to the controls of View, so it is made after View is set.
            this.mNumericUpDownMan = new NumericUpDownMan();
        }

        private void WmEditWaitTimeView_Load(object sender, EventArgs e)
        {
            this.model.Form_Load();
        }

        private void WmEditWaitTimeView_KeyDown(object sender, KeyEventArgs e)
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
