/*
 * Yellow topmost wait dialog whose Load, Deactivate, OK-click and timer Tick events each only
 * forward to a WmWaitModel. The constructor builds the controls, stores this newest instance for
 * the static View property, then creates the model with this form. The static Quit property is
 * shared state that other code can read or set.
 */
using System;

//当クラス
using WhiteMacro.WmWait.Model;

namespace WhiteMacro.WmWait.View
{
    public partial class WmWaitView : System.Windows.Forms.Form
    {
        //モデル
        private WmWaitModel model;

        #region 初期化
        public WmWaitView()
        {
            // Creates timerActive with its 200 ms interval and wires all four handlers, so it must
            // run before the model is created.
            InitializeComponent();
            //ビュー
            //        *静的な変数に入れて、他の処理から利用する。
            WmWaitView.view = this;
            //モデル
            this.model = new WmWaitModel(this);
        }
        #endregion

        #region イベント
        //--------------------------------------------------
        //フォーム Load
        //--------------------------------------------------
        private void WmWaitView_Load(object sender, EventArgs e)
        {
            this.model.WmWaitView_Load();
        }
        //--------------------------------------------------
        //フォーム Deactivate
        //--------------------------------------------------
        private void WmWaitView_Deactivate(object sender, EventArgs e)
        {
            // Raised whenever this topmost dialog loses focus.
            this.model.WmWaitView_Deactivate();
        }
        //--------------------------------------------------
        //OK ボタン クリック
        //--------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.model.button_OK();
        }
        //--------------------------------------------------
        //timerActive Tick
        //--------------------------------------------------
        private void timerActive_Tick(object sender, EventArgs e)
        {
            this.model.timerActive_Tick();
        }
        #endregion
    }
}
