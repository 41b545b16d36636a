/*
 * Enables or disables the view's detail-list image button together with its menu entry, which a
 * new MenuMain sets through SetEnabled_DetailList. Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnDetailList : ImgBtnBase
    {
        public ImgBtnDetailList() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            MenuMain menu = new MenuMain();

            if (pEnabled)
            {
                this.view.ImgBtnDetailList.Enabled = true;
                menu.SetEnabled_DetailList(true);
            }
            else
            {
                this.view.ImgBtnDetailList.Enabled = false;
                menu.SetEnabled_DetailList(false);
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
