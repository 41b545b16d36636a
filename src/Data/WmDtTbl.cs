using System.Data;

namespace WhiteMacro.Data
{
    /// <summary>
    /// DbAcが検索結果を詰めるデータテーブル
    /// </summary>
    public class WmDtTbl : DataTable
    {
    }
}
