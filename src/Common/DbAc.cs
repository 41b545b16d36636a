using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using WhiteMacro.Data;

namespace WhiteMacro.Common
{
    /// <summary>
    /// SQLite access helpers; every call opens and closes its own connection to the fixed database
    /// file.
    /// </summary>
    public class DbAc
    {
        /// <summary>
        /// 検索実行(戻り値あり)
        /// </summary>
        /// <param name="pSql"></param>
        /// <param name="pParams">SQLのパラメータ</param>
        public static WmDtTbl ExecuteRetQuery(string pSql, params SQLiteParameter[] pParams)
        {
            SQLiteConnection  Sqlcon = new SQLiteConnection();
            SQLiteCommand     Sqlcmd = new SQLiteCommand();
            WmDtTbl           retDt  = new WmDtTbl();

            Sqlcon.ConnectionString = ComCst.DataBase.conStr;
            using (SQLiteDataAdapter Ada = new SQLiteDataAdapter()) {
                try {
                    Sqlcmd.Connection = Sqlcon;
                    Sqlcmd.CommandText = pSql;
                    Sqlcmd.Parameters.AddRange(pParams);
                    Ada.SelectCommand = Sqlcmd;
                    Ada.Fill(retDt);
                }
                finally {
                    Sqlcon.Close();
                    Sqlcon.Dispose();
                }
            }

            return retDt;
        }

        /// <summary>
        /// 実行クエリ(戻り値なし)
        /// </summary>
        /// <param name="pSql"></param>
        /// <param name="pParams">SQLのパラメータ</param>
        public static bool ExecuteNonQuery(string pSql, params SQLiteParameter[] pParams)
        {
            bool retBl = false;
            using (SQLiteCommand Sqlcmd = new SQLiteCommand())
            using (SQLiteConnection sqlCon = new SQLiteConnection()) {
                sqlCon.ConnectionString = ComCst.DataBase.conStr;
                sqlCon.Open();
                SQLiteTransaction tran = sqlCon.BeginTransaction(IsolationLevel.ReadCommitted);
                try {
                    Sqlcmd.Connection = sqlCon;
                    Sqlcmd.Transaction = tran;
                    Sqlcmd.CommandText = pSql;
                    Sqlcmd.Parameters.AddRange(pParams);
                    Sqlcmd.ExecuteNonQuery();
                    tran.Commit();
                    retBl = true;
                }
                catch (Exception) {
                    tran.Rollback();
                }
                finally {
                    sqlCon.Close();
                    sqlCon.Dispose();
                }
            }
            return retBl;
        }

        /// <summary>
        /// SQLクエリ一括実行(トランザクション)
        /// </summary>
        /// <param name="pQueStrSql"></param>
        public static bool TransactionRun(Queue<string> pQueStrSql)
        {
            bool retBl = true;
            using (SQLiteConnection Sqlcon = new SQLiteConnection(ComCst.DataBase.conStr)) {
                SQLiteCommand Sqlcmd = Sqlcon.CreateCommand();
                Sqlcon.Open();

                SQLiteTransaction tran = Sqlcon.BeginTransaction();
                Sqlcmd.Transaction = tran;

                try {
                    // An empty queue commits nothing and returns true.
                    while (0 < pQueStrSql.Count) {
                        Sqlcmd.CommandText = pQueStrSql.Dequeue();
                        Sqlcmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch (Exception) {
                    tran.Rollback();
                    retBl = false;
                }
                finally {
                    Sqlcon.Close();
                    Sqlcon.Dispose();
                }
            }
            return retBl;

        }

    }
}
