using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    /// <summary>
    /// メニューの活性・非活性を扱う
    /// </summary>
    public class MenuMain
    {
        /// <summary>
        /// Viewクラス
        /// </summary>
        private WhiteMacroMainView view;

        /// <summary>
        /// Binds to the main view instance that exists at construction, so create this only after
        /// WhiteMacroMainView.View is set.
        /// </summary>
        public MenuMain()
        {
            this.view = WhiteMacroMainView.View;
        }

        public void SetEnabled_MacroList(bool pEnabled)
        {
            this.view.Menu_MacroList.Enabled = pEnabled;
        }

        public void SetEnabled_DetailList(bool pEnabled)
        {
            this.view.Menu_DetailList.Enabled = pEnabled;
        }

        public void SetEnabled_Eject(bool pEnabled)
        {
            this.view.Menu_Eject.Enabled = pEnabled;
        }
    }
}
