/*
 * Keeps the view's play image button and its Menu_Play item enabled or disabled together. Initial
 * turns both on, and SetWorking passes the working flag to the view's button without touching the
 * menu item.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnPlay : ImgBtnBase
    {
        public ImgBtnPlay() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                this.view.ImgBtnPlay.Enabled = true;
                // menu
                this.view.Menu_Play.Enabled = true;
            }
            else
            {
                this.view.ImgBtnPlay.Enabled = false;
                // menu
                this.view.Menu_Play.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }

        public void SetWorking(bool pEnabled)
        {
            this.view.ImgBtnPlay.SetWorking(pEnabled);
        }
    }
}
