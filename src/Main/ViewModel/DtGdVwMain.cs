using System.Collections.Generic;
using System.Windows.Forms;

using WhiteMacro.Common;

namespace WhiteMacro.Main.ViewModel
{
    /// <summary>
    /// マクロ一覧のDataGridView
    /// </summary>
    public class DtGdVwMain : DtGdVwBase
    {
        /// <summary>
        /// マクロ一覧の1行を追加する
        /// </summary>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            // The macro ID also encodes the recording time. The RecDate column is derived from it,
            // so a null macro_id throws here.
            string macroID = pRecord["macro_id"].ToString();
            // The arguments must follow the column order in SetFormat: ID, order, date, remarks as
            // the title, loop count, speed and position.
            AddRow(macroID, pRecord["list_order"],
                                            ComFnc.MacroIDToDateTime(macroID).ToString("yyyy/MM/dd HH:mm:ss"),
                                            pRecord["remarks"], pRecord["loop_count"], pRecord["play_speed"], pRecord["place_position"]);
        }

        /// <summary>
        /// マクロ一覧の列を定義する(3列目はタイトル)
        /// </summary>
        public override void SetFormat()
        {
            SetTextFormat("MacroID", "MacroID", 10, false, DataGridViewContentAlignment.MiddleLeft);
            SetTextFormat("Order", "No", 50, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("RecDate", "記録日時", 190, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("Title", "タイトル", 230, true, DataGridViewContentAlignment.MiddleLeft);
            SetTextFormat("LoopCount", "回数", 60, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("PlaySpeed", "速度", 60, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("PlacePosition", "配置", 60, true, DataGridViewContentAlignment.MiddleCenter);
        }

        /// <summary>
        /// マクロ一覧を読み込み、指定行を選択する
        /// </summary>
        public override void DataLoad(Dictionary<string, string> pParam, int pSelectedIndex, int pTopIndex)
        {
            ShowData(new TblMacroList().SqlSel_List(), pSelectedIndex, pTopIndex);
        }

        /// <summary>
        /// 選択されたマクロのIDを返す
        /// </summary>
        public override string GetMacroID()
        {
            // Reads the narrow MacroID column of the selected row, which is the only column
            // holding the ID.
            return GetSelectedRowData("MacroID");
        }
    }
}
