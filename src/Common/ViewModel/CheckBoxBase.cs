using System.Windows.Forms;

namespace WhiteMacro.Common.ViewModel
{
    /// <summary>
    /// CheckBoxを1つ扱う
    /// </summary>
    public class CheckBoxBase
    {
        protected CheckBox mCheckBox;

        public CheckBoxBase(CheckBox pCheckBox)
        {
            mCheckBox = pCheckBox;
        }

        public void SetChecked(bool pChecked)
        {
            mCheckBox.Checked = pChecked;
        }

        public bool GetChecked()
        {
            return mCheckBox.Checked;
        }
    }
}
