/*
 * Handles the wait-time dialog's events. Load splits the view's WaitTime into the three number
 * controls. OK joins them back into WaitTime before closing. Cancel and Escape close and leave
 * WaitTime unchanged.
 */
using WhiteMacro.WmEditWaitTime.View;
using WhiteMacro.Common.Model;

namespace WhiteMacro.WmEditWaitTime.Model
{
    public class WmEditWaitTimeModel : ModelBase<WmEditWaitTimeView>
    {
        public WmEditWaitTimeModel(WmEditWaitTimeView pView) : base(pView)
        {
        }

        /// <summary>
        /// Viewのイベント
        /// </summary>
        public void Form_Load ()
        {
            view.mNumericUpDownMan.SetWaitTime(view.WaitTime);
        }

        public void button_OK_Click ()
        {
            view.WaitTime = view.mNumericUpDownMan.GetWaitTime();
            view.Close();
        }

        public void button_Cancel_Click ()
        {
            view.Close();
        }

        public void KeyDown(System.Windows.Forms.KeyEventArgs pE)
        {
            var key = pE.KeyData;
            // KeyData includes modifier flags, so only a bare Escape closes, and Shift+Escape does
            // not.
            if (System.Windows.Forms.Keys.Escape == key)
            {
                view.Close();
            }
        }
    }
}
