using System.Windows.Forms;

namespace WhiteMacro.Common.View
{
    /// <summary>
    /// 各画面(View)の基底フォーム
    /// </summary>
    public class ViewBase : Form
    {
    }
}
