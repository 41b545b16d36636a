using System.Collections.Generic;
using System.Windows.Forms;

using WhiteMacro.Common;

namespace WhiteMacro.Main.ViewModel
{
    /// <summary>
    /// マクロ詳細(手順一覧)のDataGridView
    /// </summary>
    public class DtGdVwDetail : DtGdVwBase
    {
        /// <summary>
        /// 手順の1行を追加する
        /// </summary>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            // The arguments must follow the column order in SetFormat, and every key must be
            // present, or the indexer throws KeyNotFoundException.
            AddRow(pRecord["func_seq"], pRecord["time_seq"], pRecord["interval"], pRecord["function"],
                                            pRecord["operate"], pRecord["detail_01"], pRecord["detail_02"], pRecord["detail_03"],
                                            pRecord["cnt"]);
        }

        /// <summary>
        /// 手順一覧の列を定義する(3列目は機能)
        /// </summary>
        public override void SetFormat()
        {
            SetTextFormat("FuncSeq", "No", 50, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("TimeSeq", "TimeSeq", 10, false, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat("Interval", "待ち時間", 90, true, DataGridViewContentAlignment.MiddleRight);
            SetTextFormat("Function", "機能", 120, true, DataGridViewContentAlignment.MiddleLeft);
            SetTextFormat("Operate", "操作", 170, true, DataGridViewContentAlignment.MiddleLeft);
            SetTextFormat("Detail01", "詳細1", 60, true, DataGridViewContentAlignment.MiddleRight);
            SetTextFormat("Detail02", "詳細2", 60, true, DataGridViewContentAlignment.MiddleRight);
            SetTextFormat("Detail03", "詳細3", 60, true, DataGridViewContentAlignment.MiddleRight);
            SetTextFormat("Cnt", "件数", 50, true, DataGridViewContentAlignment.MiddleRight);
        }

        /// <summary>
        /// pParam["macro_id"]のマクロの手順を読み込み、指定行を選択する
        /// </summary>
        public override void DataLoad(Dictionary<string, string> pParam, int pSelectedIndex, int pTopIndex)
        {
            // pParam must contain "macro_id", or the indexer throws KeyNotFoundException.
            ShowData(new TblMacroDetail().SqlSel_MacroDetail(pParam["macro_id"]), pSelectedIndex, pTopIndex);
        }

        /// <summary>
        /// 表示中のマクロのIDを返す
        /// </summary>
        public override string GetMacroID()
        {
            // Detail rows carry no MacroID column, so the ID comes from the global state instead
            // of the selected row.
            return ComGlobal.GetMacroID();
        }
    }
}
