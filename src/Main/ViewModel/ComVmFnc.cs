using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    /// <summary>
    /// ViewModel共通処理
    /// </summary>
    public class ComVmFnc
    {
        /// <summary>
        /// DataGridViewがマクロ一覧(詳細ではない)を表示しているか
        /// </summary>
        public static bool IsMacroList()
        {
            // Only the macro list defines a MacroID column; the detail list has none.
            return WhiteMacroMainView.View.dataGridView.Columns.Contains("MacroID");
        }
    }
}
