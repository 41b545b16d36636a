using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    /// <summary>
    /// Base for the toolbar button wrappers. Each subclass reaches its own button and menu item
    /// through the shared view captured here.
    /// </summary>
    public class ImgBtnBase
    {
        //------------------------------------------
        // 宣言部
        //------------------------------------------

        /// <summary>
        /// Viewクラス
        /// </summary>
        protected WhiteMacroMainView view;


        /// <summary>
        /// 「コンストラクタ」
        /// </summary>
        public ImgBtnBase()
        {
            // The shared view is read once at construction, so it must be set before any button
            // wrapper is created.
            this.view = WhiteMacroMainView.View;
        }

        /// <summary>
        /// Each wrapper is named as its button on the view (ImgBtnPlay for view.ImgBtnPlay).
        /// </summary>
        public bool GetEnabled()
        {
            return this.view.Controls.Find(GetType().Name, true)[0].Enabled;
        }
    }
}
