/*
 * Turns C# values into SQL literal text and runs batches of statements. ValToStr, ValToDTm,
 * SetSqlYesNo and ExceptKnot turn strings, dates, booleans and column names into text that can be
 * spliced into statements. SetSqlCmd appends WHERE, GROUP BY and ORDER BY clauses. IsNull,
 * IsNullOrEmpty and RetValToStr read back the "Null" markers those conversions produce.
 * TransactionRun executes a queue of statement strings against SQLite as a single transaction.
 * Every member is static, and no member keeps state between calls.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;

namespace WhiteMacro.Common
{
    /// <summary>
    /// SQLクラス
    /// </summary>
    public class Sql
    {
        /// <summary>
        /// Anyメソッド
        /// </summary>
        public const string Any = "%";

        /// <summary>
        /// WhereMnKeyメソッド
        /// </summary>
        public const string WhereMnKey = "{0}='{1}'";

        /// <summary>
        /// TransactionRunメソッド:トランザクションで複数SQL文を実行する
        /// </summary>
        /// <param name="pSql"></param>
        public static bool TransactionRun(Queue<string> pSql)
        {
            // Stays true unless a statement or the commit throws; the caller receives this flag
            // instead of the exception.
            bool lTranflg = true;

            // The using block closes the connection on every path, including after a rollback.
            using (SQLiteConnection cn = new SQLiteConnection(ComCst.DataBase.conStr))
            {
                SQLiteCommand cmd = cn.CreateCommand();
                cn.Open();
                // The transaction can only begin on an open connection, so Open must come first.
                // Assigning it to the command ties each executed statement to this transaction.
                SQLiteTransaction tran = cn.BeginTransaction();
                cmd.Transaction = tran;

                // Statements run in dequeue order, so the queue's order is the execution order,
                // and a fully successful run leaves the caller's queue empty.
                try
                {
                    //解放済みキューになるまでループ
                    while (pSql.Count > 0)
                    {
                        //キューから取り出したSQLをデータベースで実行
                        cmd.CommandText = pSql.Dequeue();
                        // A failing statement jumps to the catch after it has already been
                        // dequeued; any statements queued after it stay in the caller's queue.
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch (Exception)
                {
                    // Undoes every statement already run in this call, so the batch is applied
                    // fully or not at all.
                    tran.Rollback();
                    // The exception itself is dropped, so false is the only sign of failure.
                    lTranflg = false;
                }
            }

            return lTranflg;
        }

        /// <summary>
        /// ValToStrメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static string ValToStr(string pVal)
        {
            //いろいろな文字列形式で指定したものをSQL(ACCESS)で
            //実行可能なものに変換する
            //引数の初期化
            string lRetVal = pVal;

            // A null becomes the bare keyword Null, without quotes, so it reaches SQL as a null
            // value rather than as text.
            if(lRetVal == null)
            {
                lRetVal = "Null";
            }
            else
            {
                //シングルコーテーションが含まれたデータはエラーになるので対応
                if (lRetVal.Contains("\'") == true)
                {
                    // Each single quote is doubled, which is the SQL escape inside a quoted
                    // literal: it's becomes it''s, and after wrapping the result is 'it''s'.
                    lRetVal = lRetVal.Replace("\'", "\'\'");
                }

                // Double quotes need no escaping inside a single-quoted literal, so they stay as
                // they are.
                lRetVal = "\'" + lRetVal + "\'";
            }

            return lRetVal;
        }

        /// <summary>
        /// ValToNumメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static string ValToNum(int pVal)
        {
            // Gives plain decimal digits with no quotes, so 42 becomes "42".
            return pVal.ToString().Trim();
        }

        /// <summary>
        /// ValToNumメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static string ValToNum(long pVal)
        {
            // Same as the int overload, for long values.
            return pVal.ToString().Trim();
        }

        /// <summary>
        /// ValToBolメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static string ValToBol(bool pVal)
        {
            //bool型はACCESSが-1か0で処理するので、ここで最適化して返す
            //引数の初期化
            string lRetVal = null;
            // Returns the words True or False, not the -1 and 0 that SetSqlYesNo produces.
            if(pVal == true)
            {
                lRetVal = "True";
            }
            else
            {
                lRetVal = "False";
            }

            return lRetVal;
        }

        /// <summary>
        /// ValToDTmメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <param name="pKind"></param>
        /// <returns></returns>
        public static string ValToDTm(DateTime? pVal, MakeSqlFormat.DTmKind pKind)
        {
            //引数の初期化
            string lRetVal = null;
            string lPattern = null;


            // A null date gives the unquoted keyword Null.
            if (pVal == null)
            {
                //日付ではなくNUll値なので、Null
                lRetVal = "Null";
            }
            else
            {
                //引数のデータ区分は決められているので、列挙型で判定
                switch(pKind)
                {
                    // Each pattern wraps the value in # marks. In .NET custom formats, the / and :
                    // are replaced by the current culture's date and time separators.
                    case MakeSqlFormat.DTmKind.Date:
                        lPattern = "#{0:yyyy/MM/dd}#";
                        break;
                    case MakeSqlFormat.DTmKind.Time:
                        lPattern = "#{0:HH:mm:ss}#";
                        break;
                    case MakeSqlFormat.DTmKind.DateTime:
                        lPattern = "#{0:yyyy/MM/dd HH:mm:ss}#";
                        break;
                }

                // A kind outside the three enum members leaves lPattern null, and string.Format
                // then throws ArgumentNullException.
                lRetVal = string.Format(lPattern, pVal);
            }

            return lRetVal;
        }

        /// <summary>
        /// SetSqlYesNoメソッド
        /// C#のTRUEを、Access用のTRUE(-1)に変換する
        /// </summary>
        /// <param name="pVal">変換前のTrueかFalse</param>
        /// <returns></returns>
        public static int? SetSqlYesNo(bool pVal)
        {
            // True maps to -1 and false to 0; the int? result is never null here.
            return (pVal == true) ? -1 : 0;
        }

        /// <summary>
        /// SetSqlCmdメソッド
        /// </summary>
        /// <param name="pWhere"  ></param>
        /// <param name="pGroupBy"></param>
        /// <param name="pOrderBy"></param>
        /// <returns></returns>
        public static string SetSqlCmd(string pWhere, string pGroupBy, string pOrderBy)
        {
            //戻り値の初期化
            string lRetSql = (pWhere != "")   ? " WHERE "    + pWhere   : "";
            string lGroupBy = (pGroupBy != "") ? " GROUP BY " + pGroupBy : "";
            string lOrderBy = (pOrderBy != "") ? " ORDER BY " + pOrderBy : "";

            // A clause is added only when its argument is not exactly the empty string, and
            // clauses always come in the order WHERE, GROUP BY, ORDER BY. For example, ("a = 1",
            // "", "b") gives " WHERE a = 1 ORDER BY b".
            return lRetSql + lGroupBy + lOrderBy;
        }

        /// <summary>
        /// ExceptKnot
        /// </summary>
        /// <param name="pItemName"></param>
        /// <returns></returns>
        public static string ExceptKnot(string pItemName)
        {
            //挿入更新用SQLに、項目の[]が付いているとバッティングするので除去する
            //戻り値の初期化
            string lRetName = pItemName.Trim();
            // Removes every [ and ] anywhere in the name, not only at the ends, then trims again,
            // so " [col name] " becomes "col name". A null name throws at the first Trim.
            lRetName = lRetName.Replace("[", "").Trim().Replace("]", "").Trim();
            return lRetName;
        }

        /// <summary>
        /// IsNullメソッド
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static bool IsNull(string pVal)
        {
            //戻り値の初期化
            bool lchkNull = false;
            string lVal = pVal.Trim();

            // The match is case-sensitive after trimming, so " NULL " counts but "null" does not.
            // A null argument throws at Trim.
            if(lVal.CompareTo("Null") == 0 || 
               lVal.CompareTo("NULL") == 0)
            {
                lchkNull = true;
            }

            return lchkNull;
        }

        /// <summary>
        /// IsNullOrEmptyメソッド
        /// </summary>
        /// <returns></returns>
        public static bool IsNullOrEmpty(string pVal)
        {
            //戻り値の初期化
            bool lchkNull = false;
            string lVal = pVal.Trim();

            // Adds the empty case, so blank or whitespace-only text such as "   " also returns
            // true.
            if (lVal.CompareTo("Null") == 0 ||
                lVal.CompareTo("NULL") == 0 ||
                lVal.Length == 0)
            {
                lchkNull = true;
            }

            return lchkNull;
        }

        /// <summary>
        /// NotIsNullOrEmpty
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static bool NotIsNullOrEmpty(string pVal)
        {
            // Inverts IsNullOrEmpty, including its throw on a null argument.
            return !IsNullOrEmpty(pVal);
        }

        /// <summary>
        /// RetValToStr
        /// </summary>
        /// <param name="pVal"></param>
        /// <returns></returns>
        public static string RetValToStr(string pVal)
        {
            //戻り値の初期化
            string lRetVal = null;

            // The null check must come first because IsNullOrEmpty would throw on a null argument.
            if(pVal == null)
            {
                lRetVal = "";
            }
            else if(Sql.IsNullOrEmpty(pVal))
            {
                lRetVal = "";
            }
            else
            {
                // Any other value comes back trimmed, so " abc " gives "abc".
                lRetVal = pVal.Trim();
            }

            return lRetVal;
        }
    }
}
