/*
 * Settings dialog whose event handlers hold no logic of their own: each one forwards to the
 * matching method on the WmSetModel created in the constructor. The constructor builds the
 * designer controls, publishes this instance through the static View property, then creates the
 * model, the TblInit table and one wrapper object per setting control. Load fires only after the
 * constructor returns, so every field is assigned by the time model.Form_Load runs.
 */
using System;
using System.Windows.Forms;
using WhiteMacro.WmSet.Model;
using WhiteMacro.WmSet.ViewModel;
using WhiteMacro.Common;

namespace WhiteMacro.WmSet.View
{
#region < コンストラクタ >

    //---< コンストラクタ >-------------------------------------------------------
    public partial class WmSetView : Form
    {
        ////---< プロパティ >---

        //< View用GUI >
        public TblInit mInit;

        //----< Combo & Num & Chk  ViewModel >----
        public ComboBox_KeyPlayStopSub          mKeyPlayStopSub;        //再生：停止（サブ）
        public ComboBox_KeyPlayStartMain        mKeyPlayStartMain;      //再生：開始（メイン）
        public ComboBox_KeyPlayStartSub         mKeyPlayStartSub;       //再生：開始（サブ）
        public ComboBox_KeyRecordStartMain      mKeyRecordStartMain;    //記録：開始（メイン）
        public ComboBox_KeyRecordStartSub       mKeyRecordStartSub;     //記録：開始（サブ）
        public ComboBox_KeyRecordStopMain       mKeyRecordStopMain;     //記録：停止（メイン）
        public ComboBox_KeyRecordStopSub        mKeyRecordStopSub;      //記録：停止（サブ）

        public CheckBox_KeyDispShortCut         mKeyDispShortCut;       //キー操作表示
        public NumericUpDown_InitLoopCount      mInitLoopCount;         //回数初期設定
        public NumericUpDown_InitPlaySpeed      mInitPlaySpeed;         //再生速度初期設定
        public ComboBox_InitPlacePosition       mInitPlacePosition;     //配置位置初期設定

        //---- その他 >---

        //< FormのModel >
        WmSetModel model;

        //< プロパティView >
        public static WmSetView View { get { return view; } }

        //< 自分自身 >
        static WmSetView view;

        public WmSetView()
        {
            InitializeComponent();

            // The static field holds the most recently constructed instance; opening a second
            // dialog replaces what View returns for every caller.
            view = this;

            // The model receives this form before mInit and the wrapper objects below exist, so
            // those fields are still null while the model's constructor runs.
            model = new WmSetModel(this);

            mInit = new TblInit();

            //----< Combo & Num & Chk  ViewModel >----

            this.mKeyPlayStopSub        = new ComboBox_KeyPlayStopSub();    //再生：停止（サブ）
            this.mKeyPlayStartMain      = new ComboBox_KeyPlayStartMain();  //再生：開始（メイン）
            this.mKeyPlayStartSub       = new ComboBox_KeyPlayStartSub();   //再生：開始（サブ）
            this.mKeyRecordStartMain    = new ComboBox_KeyRecordStartMain();//記録：開始（メイン）
            this.mKeyRecordStartSub     = new ComboBox_KeyRecordStartSub(); //記録：開始（サブ）
            this.mKeyRecordStopMain     = new ComboBox_KeyRecordStopMain(); //記録：停止（メイン）
            this.mKeyRecordStopSub      = new ComboBox_KeyRecordStopSub();  //記録：停止（サブ）

            this.mKeyDispShortCut       = new CheckBox_KeyDispShortCut();   //キー操作表示
            this.mInitLoopCount         = new NumericUpDown_InitLoopCount();//回数初期設定
            this.mInitPlaySpeed         = new NumericUpDown_InitPlaySpeed();//再生速度初期設定
            this.mInitPlacePosition     = new ComboBox_InitPlacePosition(); //配置位置初期設定


        }

        //---< Form 操作 >--------------------------------------------------------

        private void WmSetView_Load(object sender, EventArgs e)
        {
            // The model fills and initialises the controls here. Combo boxes raise
            // SelectionChangeCommitted only for user picks, so filling them causes no handler
            // calls. NumericUpDown ValueChanged and CheckBox CheckedChanged also fire on
            // programmatic changes, so values set during load re-enter the model.
            model.Form_Load();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // button_OK has DialogResult.Yes, so after this handler returns a modal dialog closes
            // and ShowDialog returns Yes, not OK.
            model.button_OK_Click();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {

            // button_Cancel has DialogResult.Cancel, so the model's work here finishes before a
            // modal dialog closes with Cancel.
            model.button_Cancel_Click();
        }

        //------< キー割当設定 >----------------------------------------------

        private void comboBox_SubKeyPlayStop_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fires only on a user pick in the play-stop modifier list; the designer label shows
            // ESC as the fixed partner key.
            model.comboBox_SubKeyPlayStop_SelChagCommit();

        }

        private void comboBox_MainKeyPlayStart_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_MainKeyPlayStart_SelChagCommit();
        }

        private void comboBox_SubKeyPlayStart_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_SubKeyPlayStart_SelChagCommit();
        }

        private void comboBox_MainKeyRecordStart_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_MainKeyRecordStart_SelChagCommitted();
        }

        private void comboBox_SubKeyRecordStart_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_SubKeyRecordStart_SelChagCommitted();
        }

        private void comboBox_MainKeyRecordStop_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_MainKeyRecordStop_SelChagCommitted();
        }

        private void comboBox_SubKeyRecordStop_SelectionChangeCommitted(object sender, EventArgs e)
        {
            model.comboBox_SubKeyRecordStop_SelChagCommitted();
        }

        private void checkBox_KeyDispShortCut_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both user clicks and code that sets Checked, including during load.
            model.checkBox_KeyDispShortCut_CheckedChanged();
        }


        //------< 初期設定 >---------------------------------------------------

        //回数初期値
        private void numericUpDown_InitLoopCount_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits this value to whole numbers from 1 to 999, so the model never
            // sees 0 or a fraction from the control.
            model.numericUpDown_InitLoopCount_ValueChanged();
        }

        //再生速度初期値
        private void numericUpDown_InitPlaySpeed_ValueChanged(object sender, EventArgs e)
        {
            // The control allows 1.0 to 2.0 in steps of 0.1, one decimal place, e.g. 1.0, 1.1 …
            // 2.0, eleven values.
            model.numericUpDown_InitPlaySpeed_ValueChanged();
        }

        //配置初期値
        private void comboBox_InitPlacePosition_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The list holds four fixed entries in the order 右上, 右下, 左上, 左下, so SelectedIndex 0 to
            // 3 follows that order.
            model.comboBox_InitPlacePosition_SelectionChangeCommitted();
        }
    }
    #endregion
}
