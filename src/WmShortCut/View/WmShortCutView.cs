/*
 * Borderless topmost form of two label rows whose logic lives in a WmShortCutModel; the
 * constructor builds the controls, stores the newest instance for the static View property, then
 * creates the model, and Load calls it.
 */
using WhiteMacro.Main.View;//WhiteMacroMainView
using WhiteMacro.WmShortCut.Model;

namespace WhiteMacro.WmShortCut.View
{
    public partial class WmShortCutView : System.Windows.Forms.Form
    {
        //モデル
        private WmShortCutModel model;

        #region 初期化
        public WmShortCutView(WhiteMacroMainView pMainView)
        {
            // Runs first so the labels exist before the model receives this form.
            InitializeComponent();
            //ビュー
            //        *静的な変数に入れて、他の処理から利用する。
            WmShortCutView.view = this;
            //モデル
            this.model = new WmShortCutModel(this, pMainView);
        }
        #endregion

        #region イベント
        //--------------------------------------------------
        //フォーム Load
        //--------------------------------------------------
        private void WmShortCutView_Load(object sender, System.EventArgs e)
        {
            this.model.Form_Load();
        }
        #endregion
    }
}
