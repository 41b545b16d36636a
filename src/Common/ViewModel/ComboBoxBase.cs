using System.Collections.Generic;
using System.Windows.Forms;

namespace WhiteMacro.Common.ViewModel
{
    /// <summary>
    /// ComboBoxを1つ扱う
    /// </summary>
    public class ComboBoxBase
    {
        protected ComboBox mComboBox;

        public ComboBoxBase(ComboBox pComboBox)
        {
            mComboBox = pComboBox;
        }

        public void ClearItem()
        {
            mComboBox.Items.Clear();
        }

        public void AddItem(List<string> pItems)
        {
            mComboBox.Items.AddRange(pItems.ToArray());
        }

        public void SetSelectIndex(int pIndex)
        {
            mComboBox.SelectedIndex = pIndex;
        }

        public int GetSelectIndex()
        {
            return mComboBox.SelectedIndex;
        }
    }
}
