/*
 * Enables or disables the view's macro-list image button together with its menu entry, which a new
 * MenuMain sets through SetEnabled_MacroList. Both SetEnabled and SetEnabledForce do this, and
 * Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnMacroList : ImgBtnBase
    {
        public ImgBtnMacroList() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            MenuMain menu = new MenuMain();

            if (pEnabled)
            {
                this.view.ImgBtnMacroList.Enabled = true;
                menu.SetEnabled_MacroList(true);
            }
            else
            {
                this.view.ImgBtnMacroList.Enabled = false;
                menu.SetEnabled_MacroList(false);
            }
        }

        /// <summary>
        /// ImageButtonを強制的に有効/無効に変更する
        /// </summary>
        /// <param name="pEnabled">変更したいEnable具合</param>
        public void SetEnabledForce(bool pEnabled)
        {
            // Runs the same button and menu updates as SetEnabled; ImgBtnMan.SelectDetailList uses
            // this one.
            MenuMain menu = new MenuMain();

            if (pEnabled)
            {
                this.view.ImgBtnMacroList.Enabled = true;
                menu.SetEnabled_MacroList(true);
            }
            else
            {
                this.view.ImgBtnMacroList.Enabled = false;
                menu.SetEnabled_MacroList(false);
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
