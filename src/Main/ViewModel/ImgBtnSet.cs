/*
 * Keeps the view's settings image button and its Menu_Set item in the same enabled state;
 * SetEnabled sets both from one flag and Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnSet : ImgBtnBase
    {
        public ImgBtnSet() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                this.view.ImgBtnSet.Enabled = true;
                // menu
                this.view.Menu_Set.Enabled = true;
            }
            else
            {
                this.view.ImgBtnSet.Enabled = false;
                // menu
                this.view.Menu_Set.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
