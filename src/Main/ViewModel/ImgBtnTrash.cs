/*
 * Keeps the view's trash image button and its Menu_Trash item in the same enabled state;
 * SetEnabled sets both from one flag and Initial turns both on.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnTrash : ImgBtnBase
    {
        public ImgBtnTrash() : base()
        {
        }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                this.view.ImgBtnTrash.Enabled = true;
                // menu
                this.view.Menu_Trash.Enabled = true;
            }
            else
            {
                this.view.ImgBtnTrash.Enabled = false;
                // menu
                this.view.Menu_Trash.Enabled = false;
            }
        }

        public void Initial()
        {
            SetEnabled(true);
        }
    }
}
