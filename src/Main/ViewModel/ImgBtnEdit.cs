/*
 * Keeps the view's edit image button and its Menu_EditTitle item in the same enabled state;
 * SetEnabled sets both from one flag and Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnEdit : ImgBtnBase
    {
        public ImgBtnEdit() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                this.view.ImgBtnEdit.Enabled = true;
                // menu
                this.view.Menu_EditTitle.Enabled = true;
            }
            else
            {
                this.view.ImgBtnEdit.Enabled = false;
                // menu
                this.view.Menu_EditTitle.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
