/*
 * Enables or disables the view's eject image button together with its menu entry, which a new
 * MenuMain sets through SetEnabled_Eject. Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnEject : ImgBtnBase
    {
        public ImgBtnEject() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            MenuMain menu = new MenuMain();

            if (pEnabled)
            {
                this.view.ImgBtnEject.Enabled = true;
                menu.SetEnabled_Eject(true);
            }
            else
            {
                this.view.ImgBtnEject.Enabled = false;
                menu.SetEnabled_Eject(false);
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
