/*
 * Handles the edit dialog's events. On load it creates the title and order wrappers and fills them
 * from the view's Title and Order. On shown it focuses the title. OK writes the edited values back
 * to the view and closes, while Cancel and Escape close without writing them.
 */
using WhiteMacro.WmEdit.View;
using WhiteMacro.Common.Model;
using WhiteMacro.WmEdit.ViewModel;

namespace WhiteMacro.WmEdit.Model
{
    public class WmEditModel : ModelBase<WmEditView>
    {
        public WmEditModel(WmEditView pView) : base(pView)
        {
        }

        /// <summary>
        /// Viewのイベント
        /// </summary>
        public void Form_Load ()
        {            
            // Form_Shown and button_OK_Click use these wrappers, so Form_Load must run before
            // either of them.
            view.mEditTitle = new EditTitle();
            view.mEditOrder = new EditOrder();

            // 初期値なので変更フラグによるチェックは不要
            view.mEditTitle.SetText(view.Title);
            view.mEditOrder.SetNumber(view.Order);

        }

        public void Form_Shown ()
        {
            view.mEditTitle.SetFocus();
        }

        public void KeyDown(System.Windows.Forms.KeyEventArgs pE)
        {
            var key = pE.KeyData;
            if (System.Windows.Forms.Keys.Escape == key) {
                view.Close();
            }
        }

        public void button_OK_Click()
        {
            view.Order = view.mEditOrder.GetNumberInt();
            view.Title = view.mEditTitle.GetText();
            view.Close();
        }

        public void button_Cancel_Click()
        {
            view.Close();

        }
    }
}
