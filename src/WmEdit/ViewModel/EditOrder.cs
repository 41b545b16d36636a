/*
 * Binds the shared numeric up-down behaviour to the edit view's numericUpDown control, which holds
 * the order.
 */
using WhiteMacro.WmEdit.View;
using WhiteMacro.Common.ViewModel;

namespace WhiteMacro.WmEdit.ViewModel
{
    /// <summary>
    /// 順番の設定を扱う
    /// </summary>
    public class EditOrder : NumericUpDownBase
    {
        public EditOrder()
            : base(WmEditView.View.numericUpDown)
        {

        }
    }
}
