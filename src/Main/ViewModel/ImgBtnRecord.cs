/*
 * Keeps the view's record image button and its Menu_Record item enabled or disabled together.
 * Initial turns both on, and SetWorking passes the working flag to the view's button without
 * touching the menu item.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnRecord : ImgBtnBase
    {
        public ImgBtnRecord() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if(pEnabled)
            {
                this.view.ImgBtnRecord.Enabled = true;
                // menu
                this.view.Menu_Record.Enabled = true;
            }
            else
            {
                this.view.ImgBtnRecord.Enabled = false;
                // menu
                this.view.Menu_Record.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }

        public void SetWorking(bool pEnabled)
        {
            this.view.ImgBtnRecord.SetWorking(pEnabled);
        }
    }
}
