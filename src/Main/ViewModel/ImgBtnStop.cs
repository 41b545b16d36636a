/*
 * Keeps the view's stop image button and its Menu_Stop item enabled or disabled together. Unlike
 * the other wrappers' Initial, this Initial disables both, and SetWorking passes the working flag
 * to the view's button only.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnStop : ImgBtnBase
    {
        public ImgBtnStop() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                this.view.ImgBtnStop.Enabled = true;
                // menu
                this.view.Menu_Stop.Enabled = true;
            }
            else
            {
                this.view.ImgBtnStop.Enabled = false;
                // menu
                this.view.Menu_Stop.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(false);
        }

        public void SetWorking(bool pEnabled)
        {
            this.view.ImgBtnStop.SetWorking(pEnabled);
        }
    }
}
