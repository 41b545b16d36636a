using System.Windows.Forms;

namespace WhiteMacro.Common.ViewModel
{
    /// <summary>
    /// TextBoxを1つ扱う
    /// </summary>
    public class TextBoxBase
    {
        protected TextBox mTextBox;

        public TextBoxBase(TextBox pTextBox)
        {
            mTextBox = pTextBox;
        }

        public void SetText(string pText)
        {
            mTextBox.Text = pText;
        }

        public string GetText()
        {
            return mTextBox.Text;
        }

        public void SetFocus()
        {
            mTextBox.Focus();
        }
    }
}
