using System.Data.SQLite;
using WhiteMacro.Data;

namespace WhiteMacro.Common
{
    /// <summary>
    /// 設定テーブル(init)のアクセスクラス
    /// </summary>
    public class TblInit
    {
        /// <summary>
        /// 設定値を取得する(無い場合は空文字)
        /// </summary>
        /// <param name="pItem">設定項目名</param>
        /// <returns></returns>
        public string GetItem(string pItem)
        {
            WmDtTbl lRetTbl = DbAc.ExecuteRetQuery("select value from init where item = @item", new SQLiteParameter("@item", pItem));
            return (lRetTbl.Rows.Count == 0) ? string.Empty : lRetTbl.Rows[0]["value"].ToString();
        }

        /// <summary>
        /// 設定値を更新するSQL文を返す(TransactionRun用)
        /// </summary>
        /// <param name="pItem">設定項目名</param>
        /// <param name="pValue">設定値</param>
        /// <returns></returns>
        public string GetStrSetItem(string pItem, string pValue)
        {
            return "update init set value = " + Sql.ValToStr(pValue) + " where item = " + Sql.ValToStr(pItem) + ";";
        }
    }
}
