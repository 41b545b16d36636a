using System.Windows.Forms;

namespace WhiteMacro.Common
{
    /// <summary>
    /// 親画面の中央に表示するメッセージボックス
    /// </summary>
    public class CenterMsgBox
    {
        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption, MessageBoxButtons pButtons, MessageBoxIcon pIcon)
        {
            return MessageBox.Show(pOwner, pText, pCaption, pButtons, pIcon);
        }
    }
}
