/*
 * Shows or hides the main view's context menu strip, through the view taken from
 * WhiteMacroMainView.View when the object is built.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ContextMenuStripMain
    {
        //------------------------------------------
        // 宣言部
        //------------------------------------------

        /// <summary>
        /// Viewクラス
        /// </summary>
        private WhiteMacroMainView view;


        /// <summary>
        /// 「コンストラクタ」
        /// </summary>
        public ContextMenuStripMain()
        {
            // Read once here, so SetVisible always acts on this view.
            this.view = WhiteMacroMainView.View;
        }

        public void SetVisible(bool pVisible)
        {
            this.view.contextMenuStrip.Visible = pVisible;
        }
    }
}
