/*
 * Binds the shared text box behaviour to the edit view's textBox_Title control, which holds the
 * title.
 */
using WhiteMacro.WmEdit.View;
using WhiteMacro.Common.ViewModel;

namespace WhiteMacro.WmEdit.ViewModel
{
    /// <summary>
    /// タイトルの設定を扱う
    /// </summary>
    public class EditTitle : TextBoxBase
    {
        public EditTitle()
            : base(WmEditView.View.textBox_Title)
        {

        }
    }
}
