using System;
using System.Data.SQLite;
using WhiteMacro.Data;

namespace WhiteMacro.Common
{
    /// <summary>
    /// マクロ一覧テーブル(list_data)のアクセスクラス。remarksはマクロのタイトル。
    /// </summary>
    public class TblMacroList
    {
        /// <summary>
        /// マクロ数を取得する
        /// </summary>
        public int SqlSel_Count()
        {
            WmDtTbl lRetTbl = DbAc.ExecuteRetQuery("select count(*) as cnt from list_data");
            return (lRetTbl.Rows.Count == 0) ? 0 : Convert.ToInt32(lRetTbl.Rows[0]["cnt"]);
        }

        /// <summary>
        /// 最大の表示順を取得する
        /// </summary>
        public int SqlSel_MaxOrder()
        {
            WmDtTbl lRetTbl = DbAc.ExecuteRetQuery("select ifnull(max(list_order), 0) as max_order from list_data");
            return (lRetTbl.Rows.Count == 0) ? 0 : Convert.ToInt32(lRetTbl.Rows[0]["max_order"]);
        }

        /// <summary>
        /// マクロ一覧を表示順に取得する
        /// </summary>
        public WmDtTbl SqlSel_List()
        {
            return DbAc.ExecuteRetQuery("select macro_id, list_order, loop_count, play_speed, place_position, remarks from list_data order by list_order, macro_id");
        }

        /// <summary>
        /// マクロを追加する
        /// </summary>
        public bool SqlIns_Data(string pMacroID, int pOrder, int pLoop, float pSpeed, string pPlace, string pRemarks)
        {
            return DbAc.ExecuteNonQuery("insert into list_data (macro_id, list_order, loop_count, play_speed, place_position, remarks)"
                                        + " values (@id, @order, @loop, @speed, @place, @remarks)",
                                        new SQLiteParameter("@id", pMacroID), new SQLiteParameter("@order", pOrder),
                                        new SQLiteParameter("@loop", pLoop), new SQLiteParameter("@speed", (double)pSpeed),
                                        new SQLiteParameter("@place", pPlace), new SQLiteParameter("@remarks", pRemarks));
        }

        /// <summary>
        /// マクロを削除するSQL文を返す(TransactionRun用)
        /// </summary>
        public string SqlDel_Single(string pMacroID)
        {
            return "delete from list_data where macro_id = " + Sql.ValToStr(pMacroID) + ";";
        }

        /// <summary>
        /// 表示順を1から詰め直す
        /// </summary>
        public bool SqlUpd_ReNumbering()
        {
            return DbAc.ExecuteNonQuery("update list_data set list_order ="
                                        + " (select count(*) from list_data t where t.list_order < list_data.list_order"
                                        + " or (t.list_order = list_data.list_order and t.macro_id <= list_data.macro_id))");
        }

        /// <summary>
        /// 回数・速度・配置を更新する
        /// </summary>
        public bool SqlUpd_Set(string pMacroID, int pLoop, float pSpeed, string pPlace)
        {
            return DbAc.ExecuteNonQuery("update list_data set loop_count = @loop, play_speed = @speed, place_position = @place where macro_id = @id",
                                        new SQLiteParameter("@loop", pLoop), new SQLiteParameter("@speed", (double)pSpeed),
                                        new SQLiteParameter("@place", pPlace), new SQLiteParameter("@id", pMacroID));
        }

        /// <summary>
        /// タイトルを更新する
        /// </summary>
        public bool SqlUpd_Title(string pMacroID, string pTitle)
        {
            return DbAc.ExecuteNonQuery("update list_data set remarks = @title where macro_id = @id",
                                        new SQLiteParameter("@title", pTitle), new SQLiteParameter("@id", pMacroID));
        }

        /// <summary>
        /// マクロを指定の表示順へ移し、間のマクロを1つずつずらす
        /// </summary>
        public bool SqlUpd_Order(string pMacroID, int pOldOrder, int pNewOrder)
        {
            return DbAc.ExecuteNonQuery("update list_data set list_order = case"
                                        + " when macro_id = @id then @new"
                                        + " when @new < @old and list_order >= @new and list_order < @old then list_order + 1"
                                        + " when @new > @old and list_order > @old and list_order <= @new then list_order - 1"
                                        + " else list_order end",
                                        new SQLiteParameter("@id", pMacroID), new SQLiteParameter("@old", pOldOrder),
                                        new SQLiteParameter("@new", pNewOrder));
        }
    }
}
