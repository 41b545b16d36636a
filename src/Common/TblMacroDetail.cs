/*
 * Builds the SQL for the macro_detail table, where each row is one recorded action of a macro. In
 * each row, macro_id names the macro, func_seq numbers the step, and time_seq orders rows within a
 * step. The insert, update and delete methods only return statement text for the caller to run,
 * while the SqlSel methods execute their query at once through DbAc.ExecuteRetQuery and return a
 * WmDtTbl. Every caller-supplied string passes through EscQuote before it is placed inside a
 * quoted literal. The three SqlUpd_MouseDrag statements each recompute the same grouping from the
 * current rows, so their combined effect depends on running them in the order 01, 02, 03.
 */
using System;
using WhiteMacro.Data;

namespace WhiteMacro.Common
{
    /// <summary>
    /// Has no fields and an empty constructor, so an instance carries no state and each method
    /// depends only on its arguments and, for the selects, the database.
    /// </summary>
    public class TblMacroDetail
    {
        //検索時のデータ表示用構造体
        //--キーボードデータを保持する構造体
        public struct KeyData
        {
            #region キーデータ

            //key_key_code
            public int? key_key_code;

            //key_scan_code
            public int? key_scan_code;

            #endregion
        }

        //--メインデータを保持する構造体
        public struct MainData
        {
            #region メインデータ

            //macro_id
            public string macro_id;

            //func_seq
            public string func_seq;

            //time_seq
            public string time_seq;

            //interval
            public string interval;

            //function
            public string function;

            //operate
            public string operate;

            #endregion
        }

        //--マウスデータを保持する構造体
        public struct MouseData
        {
            #region マウスデータ

            //mouse_point_x
            public Nullable<int> mouse_point_x;

            //mouse_point_y
            public Nullable<int> mouse_point_y;

            //mouse_xbutton_controlled
            public Nullable<int> mouse_xbutton_controlled;

            #endregion
        }

        /// <summary>
        /// TblMacroDetailコンストラクタ
        /// </summary>
        public TblMacroDetail()
        {
        }

        /// <summary>
        /// EscQuoteメソッド:SQL文字列リテラル内のシングルクォートをエスケープする
        /// </summary>
        /// <param name="pVal">対象文字列</param>
        /// <returns></returns>
        private static string EscQuote(string pVal)
        {
            // Doubling each single quote keeps a value such as it's inside one literal ('it''s').
            // A null stays null, and string.Format writes a null argument as empty text, so a null
            // value ends up as '' in the statement rather than as NULL.
            return (pVal == null) ? null : pVal.Replace("'", "''");
        }

        /// <summary>
        /// SqlIns_Dataメソッド:Insert文を実行する
        /// </summary>
        /// <param name="pMain">MAIN値</param>
        /// <param name="pKey">Key値</param>
        /// <param name="pMouse">Mouse値</param>
        /// <returns></returns>
        public string SqlIns_Data(MainData pMain, KeyData pKey, MouseData pMouse)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;

            //[macro_detail]テーブルをINSERTするSQLを作成

            //[function] LIKE '%KeyInput%'で判定しているので
            //'KeyInput','KeyInput_Up','KeyInput_Down'の全てを検索する
            if (pMain.function.Contains(ComCst.Command.KeyInput))
            {                
                // Key rows name only the two key-code columns; the mouse columns are left out of
                // this statement. The branch test is an ordinal, case-sensitive substring match on
                // the function text, and a null function throws before any SQL is built.
                lRetSql += @"insert into [macro_detail]";
                lRetSql += @"(";
                lRetSql += @" [macro_id],[func_seq],[time_seq],[interval],[function],[operate]";
                lRetSql += @",[key_key_code]  ";
                lRetSql += @",[key_scan_code] ";
                lRetSql += @") values (";
                lRetSql += @"'{0}','{1}','{2}','{3}','{4}','{5}',";
                // Placeholders 6 and 7 sit outside quotes so that either a bare number or the
                // keyword NULL can fill them.
                lRetSql += @"{6},{7}";
                lRetSql += @");";

                // The arguments map in order to {0}-{7}: the six main fields are escaped and the
                // two nullable key codes are formatted directly, a null one as NULL.
                lRetSql = string.Format(lRetSql, EscQuote(pMain.macro_id), EscQuote(pMain.func_seq), EscQuote(pMain.time_seq), EscQuote(pMain.interval), EscQuote(pMain.function), EscQuote(pMain.operate),
                                                 pKey.key_key_code?.ToString() ?? "NULL", pKey.key_scan_code?.ToString() ?? "NULL");
            }
            else
            {
                // Every function whose text does not contain the key-input constant takes this
                // branch, for example MouseClick, MouseDrag or MouseWheel. These rows store the
                // three mouse columns and leave the key codes out.
                lRetSql += @"insert into [macro_detail] ";
                lRetSql += @"(";
                lRetSql += @" [macro_id],[func_seq],[time_seq],[interval],[function],[operate]";
                lRetSql += @",[mouse_point_x]";
                lRetSql += @",[mouse_point_y]";
                lRetSql += @",[mouse_xbutton_controlled]";
                lRetSql += @") values (";
                // The six main values are quoted here just as in the key branch, so func_seq,
                // time_seq and interval are always written as quoted strings, even when they hold
                // digits.
                lRetSql += @"'{0}','{1}','{2}','{3}','{4}','{5}',";
                lRetSql += @"{6},{7},{8}";
                lRetSql += @");";

                // The three nullable mouse values fill {6}-{8} unquoted, a null one as NULL.
                lRetSql = string.Format(lRetSql, EscQuote(pMain.macro_id), EscQuote(pMain.func_seq), EscQuote(pMain.time_seq), EscQuote(pMain.interval), EscQuote(pMain.function), EscQuote(pMain.operate),
                                                 pMouse.mouse_point_x?.ToString() ?? "NULL", pMouse.mouse_point_y?.ToString() ?? "NULL", pMouse.mouse_xbutton_controlled?.ToString() ?? "NULL");
            }

            //戻り値で返す
            return lRetSql;
        }

        /// <summary>
        /// SqlIns_Commandメソッド:Insert文を実行する
        /// </summary>
        /// <param name="pMacroID">Macro_ID</param>
        /// <param name="pFuncSeq">Func_Seq</param>
        /// <param name="pCommand">Command</param>
        /// <returns></returns>
        public string SqlIns_Command(string pMacroID, string pFuncSeq, string pCommand)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;
            // The fragments are joined with no separator, so the trailing spaces in each fragment
            // keep keywords and names apart. The spaces fall outside the quoted literals, so no
            // stored value gains padding.
            lRetSql += @"insert into [macro_detail]    ";
            lRetSql += @"(                             ";
            lRetSql += @" [macro_id]                   ";
            lRetSql += @",[func_seq]                   ";
            lRetSql += @",[time_seq]                   ";
            lRetSql += @",[interval]                   ";
            lRetSql += @",[function]                   ";
            lRetSql += @",[operate]                    ";
            lRetSql += @")                             ";
            lRetSql += @"values                        ";
            lRetSql += @"(                             ";
            // A command row always gets time_seq 0, interval 1000 and operate 'None'; only the
            // macro, the step and the function name come from the caller.
            lRetSql += @"'{0}','{1}',0,1000,'{2}','None' ";
            lRetSql += @");                            ";

            //戻り値で返す
            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pFuncSeq), EscQuote(pCommand));
        }

        /// <summary>
        /// SqlIns_Commandメソッド:Insert文を実行する
        /// </summary>
        /// <param name="pMacroID">Macro_ID</param>
        /// <param name="pFuncSeq">Func_Seq</param>
        /// <param name="pCommand">Command</param>
        /// <param name="pOption">Option(AppliRun用)</param>
        /// <returns></returns>
        public string SqlIns_Command(string pMacroID, string pFuncSeq, string pCommand, string pOption)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;
            lRetSql += @"insert into [macro_detail]   ";
            lRetSql += @"(                            ";
            lRetSql += @" [macro_id]                  ";
            lRetSql += @",[func_seq]                  ";
            lRetSql += @",[time_seq]                  ";
            lRetSql += @",[interval]                  ";
            lRetSql += @",[function]                  ";
            lRetSql += @",[operate]                   ";
            lRetSql += @")                            ";
            lRetSql += @"values                       ";
            lRetSql += @"(                            ";
            // Uses the same fixed time_seq and interval as the three-argument overload, but
            // operate holds the escaped option text instead of 'None'.
            lRetSql += @"'{0}','{1}',0,1000,'{2}','{3}' ";
            lRetSql += @");                           ";

            //戻り値で返す
            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pFuncSeq), EscQuote(pCommand), EscQuote(pOption));
        }

        /// <summary>
        /// SqlDel_Singleメソッド:Delete文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public string SqlDel_Single(string pMacroID)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;
            // Removes every row of the macro across all its steps, whatever their function.
            lRetSql += @"delete from           ";
            lRetSql += @"   [macro_detail]     ";
            lRetSql += @"where                 ";
            lRetSql += @"   [macro_id] = '{0}';";

            return string.Format(lRetSql, EscQuote(pMacroID));
        }

        /// <summary>
        /// SqlUpd_WaitTimeメソッド:Update文を実行する
        /// (Interval修正用)
        /// </summary>
        /// <param name="pMacroID" >対象マクロID</param>
        /// <param name="pFuncSeq" >対象ファンクションシーケンス</param>
        /// <param name="pTimeSeq" >対象タイムシーケンス</param>
        /// <param name="pWaitTime">待機時間</param>
        /// <returns></returns>
        public string SqlUpd_WaitTime(string pMacroID, string pFuncSeq, string pTimeSeq, long pWaitTime)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;
            lRetSql += @"update                ";
            lRetSql += @"   [macro_detail]     ";
            lRetSql += @"set                   ";
            // The wait time goes inside a quoted literal without escaping, since a long formats to
            // digits and a sign only. Only rows that match the macro, the step and the time_seq
            // are changed.
            lRetSql += @"   [interval] = '{0}' ";
            lRetSql += @"where                 ";
            lRetSql += @"   [macro_id] = '{1}' ";
            lRetSql += @"and                   ";
            lRetSql += @"   [func_seq] = '{2}' ";
            lRetSql += @"and                   ";
            lRetSql += @"   [time_seq] = '{3}';";

            // pWaitTime fills {0}, and the three escaped keys fill {1} to {3} in the order they
            // appear in the WHERE clause.
            return string.Format(lRetSql, pWaitTime, EscQuote(pMacroID), EscQuote(pFuncSeq), EscQuote(pTimeSeq));
        }

        /// <summary>
        /// SqlDel_Commandメソッド:Delete文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public string SqlDel_Command(string pMacroID, string pFuncSeq)
        {
            //戻り値の初期化
            string lRetSql = string.Empty;
            // Removes all rows of one step, whatever their function or time_seq; other steps keep
            // their numbers, so a gap in func_seq is left behind.
            lRetSql += @"delete from           ";
            lRetSql += @"   [macro_detail]     ";
            lRetSql += @"where                 ";
            lRetSql += @"   [macro_id] = '{0}' ";
            lRetSql += @"and                   ";
            lRetSql += @"   [func_seq] = '{1}';";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pFuncSeq));
        }

        /// <summary>
        /// SqlSel_MacroDetailメソッド:Select文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public WmDtTbl SqlSel_MacroDetail(string pMacroID)
        {
            //戻り値の初期化
            WmDtTbl lRetTbl = new WmDtTbl();

            // Subquery t_b groups the macro's rows by step and function and records each group's
            // earliest time_seq and its row count cnt. The join keeps only the t_a rows at such an
            // earliest time_seq, so a run of rows in a step appears once, with cnt telling how
            // many rows it stands for. For example, three MouseDrag rows at time_seq 0, 1 and 2 in
            // one step give one row at time_seq 0 with cnt 3. detail_01 and detail_02 hold the key
            // codes for KeyInput functions and the mouse coordinates otherwise; detail_03 is
            // filled only for MouseWheel rows.
            lRetTbl = DbAc.ExecuteRetQuery(string.Format(@"select                                    "
                                           + @"   t_a.func_seq                           "
                                           + @"  ,t_a.time_seq                           "
                                           + @"  ,t_a.interval                           "
                                           + @"  ,t_a.function                           "
                                           + @"  ,t_a.operate                            "
                                           + @"  ,(case when t_a.function like 'KeyInput%' "
                                           + @"         then key_key_code                "
                                           + @"		 else t_a.mouse_point_x           "
                                           + @"    end) as detail_01                     "
                                           + @"  ,(case when t_a.function like 'KeyInput%' "
                                           + @"         then key_scan_code               "
                                           + @"		 else t_a.mouse_point_y           "
                                           + @"    end) as detail_02                     "
                                           + @"  ,(case when t_a.function = 'MouseWheel' "
                                           + @"         then Mouse_XButton_Controlled    "
                                           + @"		 else NULL                        "
                                           + @"    end) as detail_03                     "
                                           + @"  ,t_b.cnt                                "
                                           + @"from                                      "
                                           + @"   macro_detail as t_a                    "
                                           + @"  ,(                                      "
                                           + @"     select                               "
                                           + @"        func_seq                          "
                                           + @"       ,min(time_seq) as min_time_seq     "
                                           + @"	   ,count(*) as cnt                   "
                                           + @"     from                                 "
                                           + @"        macro_detail                      "
                                           + @"     where                                "
                                           + @"        [macro_id] = '{0}'                "
                                           + @"     group by                             "
                                           + @"        func_seq,function                 "
                                           + @"   ) t_b                                  "
                                           + @"where                                     "
                                           + @"   t_a.func_seq = t_b.func_seq            "
                                           + @"and                                       "
                                           + @"   t_a.time_seq = t_b.min_time_seq        "
                                           + @"and                                       "
                                           + @"   [macro_id] = '{0}'                     "
                                           + @"order by                                  "
                                           + @"   t_a.func_seq                           "
                                           + @"  ,t_a.time_seq                           "
                                           , EscQuote(pMacroID)));

            //取得したデータで返す
            return lRetTbl;
        }

        /// <summary>
        /// SqlUpd_MouseDrag01メソッド:取得したMacroIDでMouseClick→MouseDragに
        /// 変換可能なデータを取得し、SQL文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public string SqlUpd_MouseDrag01(string pMacroID)
        {
            //標準クリックを移動クリックに変換するSQL
            pMacroID = EscQuote(pMacroID);
            string lRetSql = string.Empty;
            // mouse_drag groups by step and function, so max(function) is just that group's own
            // function, and the HAVING keeps only the MouseDrag groups of this macro.
            lRetSql += @"with mouse_drag as                                                        ";
            lRetSql += @"(                                                                         ";
            lRetSql += @"     select                                                               ";
            lRetSql += @"        func_seq                                                          ";
            lRetSql += @"       ,min(time_seq) as min_time_seq                                     ";
            lRetSql += @"	   ,max(function) as max_function                                     ";
            lRetSql += @"     from                                                                 ";
            lRetSql += @"        macro_detail                                                      ";
            lRetSql += @"     where                                                                ";
            lRetSql += @"        [macro_id] = '{0}'                                                ";
            lRetSql += @"     group by                                                             ";
            lRetSql += @"        func_seq,function                                                 ";
            lRetSql += @"     HAVING                                                               ";
            lRetSql += @"	    max_function = 'MouseDrag'                                        ";
            lRetSql += @"	 AND                                                                   ";
            // Only drags with at most two rows in their step qualify here; steps with more
            // MouseDrag rows are not touched by this statement, while SqlUpd_MouseDrag03 has no
            // such limit.
            lRetSql += @"	    count(*) <= 2                                                     ";
            lRetSql += @" )                                                                        ";
            lRetSql += @"update                                                                    ";
            lRetSql += @"    macro_detail                                                          ";
            lRetSql += @"set                                                                       ";
            lRetSql += @"    func_seq =                                                            ";
            lRetSql += @"    (case                                                                 ";
            // Only a MouseClick LDown changes step: it moves one step later. With a short drag at
            // func_seq 5 and an LDown at 4, the LDown becomes step 5 and joins the drag. All the
            // other cases, including LUp, keep their step.
            lRetSql += @"     when function = 'MouseClick' and operate = 'LDown' then func_seq + 1 ";
            lRetSql += @"	 when function = 'MouseDrag'  and operate = 'Move'  then func_seq     ";
            lRetSql += @"	 when function = 'MouseClick' and operate = 'LUp'   then func_seq     ";
            lRetSql += @"	 else func_seq                                                        ";
            lRetSql += @"	 end)                                                                 ";
            lRetSql += @"where                                                                     ";
            // The targets are each drag step and the step just before it, because the LDown to be
            // moved sits in the earlier step. An LDown already inside the drag step also moves on
            // by one.
            lRetSql += @"    func_seq in                                                           ";
            lRetSql += @"	(                                                                     ";
            lRetSql += @"	  select func_seq from mouse_drag                                     ";
            lRetSql += @"      union                                                               ";
            lRetSql += @"	  select func_seq - 1 from mouse_drag                                 ";
            lRetSql += @"	)                                                                     ";
            lRetSql += @"and                                                                       ";
            // The macro filter is repeated in the outer statement because the CTE yields only step
            // numbers, and other macros use the same numbers.
            lRetSql += @"    [macro_id] = '{0}'                                                    ";

            return string.Format(lRetSql, pMacroID);
        }

        /// <summary>
        /// SqlUpd_MouseDrag02メソッド:MouseDragのOperate「Move」を削除するSQL
        /// クリック検証用に取得したマウス移動を削除する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public string SqlUpd_MouseDrag02(string pMacroID)
        {
            //マウス移動を削除するSQL
            pMacroID = EscQuote(pMacroID);
            string lRetSql = string.Empty;
            // Uses the same CTE as MouseDrag01. Because MouseDrag01 moves only MouseClick rows,
            // this CTE finds the same steps whether or not MouseDrag01 has already run.
            lRetSql += @"with mouse_drag as                        ";
            lRetSql += @"(                                         ";
            lRetSql += @"     select                               ";
            lRetSql += @"        func_seq                          ";
            lRetSql += @"       ,min(time_seq) as min_time_seq     ";
            lRetSql += @"	   ,max(function) as max_function     ";
            lRetSql += @"     from                                 ";
            lRetSql += @"        macro_detail                      ";
            lRetSql += @"     where                                ";
            lRetSql += @"        [macro_id] = '{0}'                ";
            lRetSql += @"     group by                             ";
            lRetSql += @"        func_seq,function                 ";
            lRetSql += @"     HAVING                               ";
            lRetSql += @"	    max_function = 'MouseDrag'        ";
            lRetSql += @"	 AND                                  ";
            lRetSql += @"	    count(*) <= 2                     ";
            lRetSql += @" )                                        ";
            lRetSql += @"delete from                               ";
            lRetSql += @"    macro_detail                          ";
            lRetSql += @"where                                     ";
            // Only MouseDrag rows with operate Move are deleted; click rows, including an LDown
            // that MouseDrag01 moved in, are kept. Afterwards a short drag step holds no MouseDrag
            // Move rows.
            lRetSql += @"    function = 'MouseDrag'                ";
            lRetSql += @"and                                       ";
            lRetSql += @"    operate  = 'Move'                     ";
            lRetSql += @"and                                       ";
            lRetSql += @"    func_seq in                           ";
            lRetSql += @"	(                                     ";
            lRetSql += @"	  select func_seq from mouse_drag     ";
            lRetSql += @"      union                               ";
            // Uses the same set of each drag step and the step before it as MouseDrag01, so a
            // MouseDrag Move row in the preceding step is deleted too.
            lRetSql += @"	  select func_seq - 1 from mouse_drag ";
            lRetSql += @"	)                                     ";
            lRetSql += @"and                                       ";
            lRetSql += @"    [macro_id] = '{0}'                    ";

            return string.Format(lRetSql, pMacroID);
        }

        /// <summary>
        /// SqlUpd_MouseDrag03メソッド:MouseClickで更新できなかったレコード
        /// (MouseDragのみのレコード)をMouseDragに更新する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public string SqlUpd_MouseDrag03(string pMacroID)
        {
            //MouseClickで更新できなかったレコードをMouseDragに更新するSQL
            pMacroID = EscQuote(pMacroID);
            string lRetSql = string.Empty;
            // This CTE drops the count(*) limit. When run after MouseDrag02, a short drag step
            // still matches only if it keeps a MouseDrag row whose operate is not Move, so this
            // statement mainly reaches drags with more than two rows.
            lRetSql += @"with mouse_drag as                                                        ";
            lRetSql += @"(                                                                         ";
            lRetSql += @"     select                                                               ";
            lRetSql += @"        func_seq                                                          ";
            lRetSql += @"       ,min(time_seq) as min_time_seq                                     ";
            lRetSql += @"	   ,max(function) as max_function                                     ";
            lRetSql += @"     from                                                                 ";
            lRetSql += @"        macro_detail                                                      ";
            lRetSql += @"     where                                                                ";
            lRetSql += @"        [macro_id] = '{0}'                                                ";
            lRetSql += @"     group by                                                             ";
            lRetSql += @"        func_seq,function                                                 ";
            lRetSql += @"     HAVING                                                               ";
            lRetSql += @"	    max_function = 'MouseDrag'                                        ";
            lRetSql += @")                                                                         ";
            lRetSql += @"update                                                                    ";
            lRetSql += @"    macro_detail                                                          ";
            lRetSql += @"set                                                                       ";
            // Every click or drag row touched here, including the LDown and LUp clicks, gets
            // function 'MouseDrag'. The LDown also moves forward one step, as in MouseDrag01.
            // Rows of other functions in those steps are left as they are.
            lRetSql += @"    function = 'MouseDrag'                                                ";
            // All SET expressions read the row's values from before the update, so the case still
            // sees function 'MouseClick' for an LDown and moves it one step, even though the same
            // statement renames it to MouseDrag.
            lRetSql += @"   ,func_seq =                                                            ";
            lRetSql += @"    (case                                                                 ";
            // Example: with a long drag at step 8 and an LDown and LUp click at step 7, the LDown
            // becomes a MouseDrag row at step 8. The LUp becomes a MouseDrag row but stays at step
            // 7.
            lRetSql += @"     when function = 'MouseClick' and operate = 'LDown' then func_seq + 1 ";
            lRetSql += @"	 when function = 'MouseDrag'  and operate = 'Move'  then func_seq     ";
            lRetSql += @"     when function = 'MouseClick' and operate = 'LUp'   then func_seq     ";
            lRetSql += @"	 else func_seq                                                        ";
            lRetSql += @"	 end)                                                                 ";
            lRetSql += @"where                                                                     ";
            lRetSql += @"    func_seq in                                                           ";
            lRetSql += @"	(                                                                     ";
            lRetSql += @"	  select func_seq from mouse_drag                                     ";
            lRetSql += @"      union                                                               ";
            lRetSql += @"	  select func_seq - 1 from mouse_drag                                 ";
            lRetSql += @"	)                                                                     ";
            lRetSql += @"and                                                                       ";
            // Without this filter, every row in the chosen steps, whatever its function, would be
            // renamed MouseDrag.
            lRetSql += @"    function in ('MouseClick','MouseDrag')                                ";
            lRetSql += @"and                                                                       ";
            lRetSql += @"    [macro_id] = '{0}'                                                    ";

            return string.Format(lRetSql, pMacroID);
        }

        /// <summary>
        /// SqlSel_MacroDataメソッド:Select文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <returns></returns>
        public WmDtTbl SqlSel_MacroData(string pMacroID)
        {
            //戻り値の初期化
            WmDtTbl lRetTbl = new WmDtTbl();

            // Returns every row of the macro in step and time order, without the per-group
            // collapsing of SqlSel_MacroDetail; the detail columns follow the same key or mouse
            // rules. SQLite's LIKE ignores ASCII case, so 'KeyInput%' matches any function that
            // begins with KeyInput in any casing.
            lRetTbl = DbAc.ExecuteRetQuery(string.Format(@"select                                   "
                                           + @"   t.func_seq                            "
                                           + @"  ,t.time_seq                            "
                                           + @"  ,t.interval                            "
                                           + @"  ,t.function                            "
                                           + @"  ,t.operate                             "
                                           + @"  ,(case when t.function like 'KeyInput%'  "
                                           + @"         then key_key_code               "
                                           + @"		 else t.mouse_point_x            "
                                           + @"    end) as detail_01                    "
                                           + @"  ,(case when t.function like 'KeyInput%'  "
                                           + @"         then key_scan_code              "
                                           + @"		 else t.mouse_point_y            "
                                           + @"    end) as detail_02                    "
                                           + @"   ,(case when t.function = 'MouseWheel' "
                                           + @"          then Mouse_XButton_Controlled  "
                                           + @"          else NULL                      "
                                           + @"    end) as detail_03                    "
                                           + @"from                                     "
                                           + @"   macro_detail as t                     "
                                           + @"where                                    "
                                           + @"   macro_id = '{0}'                      "
                                           + @"order by                                 "
                                           + @"   func_seq                              "
                                           + @"  ,time_seq                              "
                                           , EscQuote(pMacroID)));

            //取得したデータで返す
            return lRetTbl;
        }

        /// <summary>
        /// SqlUpd_ShiftFuncSeq:ファンクションシーケンスをずらすSQL
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">ずらし元ファンクションシーケンス</param>
        /// <returns></returns>
        public string SqlUpd_ShiftFuncSeq(string pMacroID, string pInsFuncSeq)
        {
            //ファンクションシーケンスをずらすSQL
            string lRetSql = string.Empty;
            // Shifts whole steps: every row of a moved step moves, and time_seq is not changed.
            lRetSql += @"update                      ";
            lRetSql += @"    macro_detail            ";
            lRetSql += @"set                         ";
            // Adding 2 opens a gap of two step numbers. With pInsFuncSeq 4, steps 4 and 5 become 6
            // and 7, which leaves 4 and 5 free for new rows.
            lRetSql += @"    func_seq = func_seq + 2 ";
            lRetSql += @"where                       ";
            // {1} appears before {0} in the text, but string.Format fills placeholders by index,
            // so pInsFuncSeq lands here and pMacroID in the macro filter.
            lRetSql += @"    func_seq >= '{1}'       ";
            lRetSql += @"and                         ";
            lRetSql += @"    macro_id = '{0}'        ";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq));
        }

        /// <summary>
        /// SqlUpd_ShiftFuncSeqRev:ファンクションシーケンスをずらすSQL
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">ずらし元ファンクションシーケンス</param>
        /// <returns></returns>
        public string SqlUpd_ShiftFuncSeqRev(string pMacroID, string pInsFuncSeq)
        {
            //ファンクションシーケンスをずらすSQL
            string lRetSql = string.Empty;
            lRetSql += @"update                      ";
            lRetSql += @"    macro_detail            ";
            lRetSql += @"set                         ";
            lRetSql += @"    func_seq = func_seq + 2 ";
            lRetSql += @"where                       ";
            // The strict comparison leaves the given step in place and shifts only later steps.
            // With 4, step 4 stays and step 5 becomes 7, which frees steps 5 and 6.
            lRetSql += @"    func_seq >  '{1}'       ";
            lRetSql += @"and                         ";
            lRetSql += @"    macro_id = '{0}'        ";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq));
        }

        /// <summary>
        /// SqlDel_KeyInput:[function] = 'KeyInputを削除する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">対象ファンクションシーケンス</param>
        /// <returns></returns>
        public string SqlDel_KeyInput(string pMacroID, string pInsFuncSeq)
        {
            //KeyInputを削除するSQL
            string lRetSql = string.Empty;
            lRetSql += @"delete from               ";
            lRetSql += @"    macro_detail          ";
            lRetSql += @"where                     ";
            lRetSql += @"    macro_id = '{0}'      ";
            lRetSql += @"and                       ";
            lRetSql += @"    func_seq = '{1}'      ";
            lRetSql += @"and                       ";
            // This is an exact match, not LIKE, so rows whose function only starts with KeyInput,
            // such as the Up and Down variants, stay in the step.
            lRetSql += @"    function = 'KeyInput' ";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq));
        }

        /// <summary>
        /// SqlIns_TextPaste:テキストペーストのINSERT文
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">追加テキストペーストファンクションシーケンス</param>
        /// <param name="pTextPaste">挿入データ</param>
        /// <returns></returns>
        public string SqlIns_TextPaste(string pMacroID, string pInsFuncSeq, string pTextPaste)
        {
            //テキストペーストのIsertを作成するSQL
            string lRetSql = string.Empty;
            lRetSql += @"insert into [macro_detail] ";
            lRetSql += @"(";
            lRetSql += @" [macro_id],[func_seq],[time_seq],[interval],[function],[operate]";
            lRetSql += @") values (";
            // A new paste row gets the same fixed time_seq 0 and interval 1000 as a command row,
            // and the pasted text is stored in operate.
            lRetSql += @"'{0}','{1}',0,1000,'TextPaste','{2}'";
            lRetSql += @");";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq), EscQuote(pTextPaste));
        }

        /// <summary>
        /// SqlIns_ApliRun:アプリ起動のINSERT文
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">追加テキストペーストファンクションシーケンス</param>
        /// <param name="pAppliPath">アプリ起動パス</param>
        /// <returns></returns>
        public string SqlIns_ApliRun(string pMacroID, string pInsFuncSeq, string pAppliPath)
        {
            //アプリ起動のIsertを作成するSQL
            string lRetSql = string.Empty;
            lRetSql += @"insert into [macro_detail] ";
            lRetSql += @"(";
            lRetSql += @" [macro_id],[func_seq],[time_seq],[interval],[function],[operate]";
            lRetSql += @") values (";
            // Same layout as SqlIns_TextPaste, with function AppliRun and the application path
            // stored in operate.
            lRetSql += @"'{0}','{1}',0,1000,'AppliRun','{2}'";
            lRetSql += @");";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq), EscQuote(pAppliPath));
        }

        /// <summary>
        /// SqlUpd_TextPaste:テキストペースト編集のUpdate文
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">追加テキストペーストファンクションシーケンス</param>
        /// <param name="pTextPaste">挿入データ</param>
        /// <returns></returns>
        public string SqlUpd_TextPaste(string pMacroID, string pInsFuncSeq, string pTextPaste)
        {
            //テキストペーストのUpdateSQL
            string lRetSql = string.Empty;
            lRetSql += @"update                ";
            lRetSql += @"   [macro_detail]     ";
            lRetSql += @"set                   ";
            // Replaces operate on every row of the step; there is no function filter, so any other
            // rows sharing that step change too.
            lRetSql += @"   [operate]  = '{2}' ";
            lRetSql += @"where                 ";
            lRetSql += @"   [macro_id] = '{0}' ";
            lRetSql += @"and                   ";
            lRetSql += @"   [func_seq] = '{1}' ";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq), EscQuote(pTextPaste));
        }

        /// <summary>
        /// SqlSel_TextPasteメソッド:Select文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pFuncSeq">対象ファンクションシーケンス</param>
        /// <returns></returns>
        public WmDtTbl SqlSel_TextPaste(string pMacroID, string pFuncSeq)
        {
            //戻り値の初期化
            WmDtTbl lRetTbl = new WmDtTbl();

            // Returns function and operate for all rows of one step. The query has no ORDER BY, so
            // the row order is whatever the database returns.
            lRetTbl = DbAc.ExecuteRetQuery(string.Format(@"select              "
                                           + @"   function         "
                                           + @"  ,operate          "
                                           + @"from                "
                                           + @"   macro_detail     "
                                           + @"where               "
                                           + @"   macro_id = '{0}' "
                                           + @"and                 "
                                           + @"   func_seq = '{1}' "
                                           , EscQuote(pMacroID), EscQuote(pFuncSeq)));

            //取得したデータで返す
            return lRetTbl;
        }

        /// <summary>
        /// SqlSel_MousePosメソッド:Select文を実行する
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pFuncSeq">対象ファンクションシーケンス</param>
        /// <returns></returns>
        public WmDtTbl SqlSel_MousePos(string pMacroID, string pFuncSeq)
        {
            //戻り値の初期化
            WmDtTbl lRetTbl = new WmDtTbl();

            // Same shape as SqlSel_TextPaste, but it returns the mouse coordinates instead of the
            // operate text.
            lRetTbl = DbAc.ExecuteRetQuery(string.Format(@"select              "
                                           + @"   function         "
                                           + @"  ,mouse_point_x    "
                                           + @"  ,mouse_point_y    "
                                           + @"from                "
                                           + @"   macro_detail     "
                                           + @"where               "
                                           + @"   macro_id = '{0}' "
                                           + @"and                 "
                                           + @"   func_seq = '{1}' "
                                           , EscQuote(pMacroID), EscQuote(pFuncSeq)));

            //取得したデータで返す
            return lRetTbl;
        }

        /// <summary>
        /// SqlUpd_MousePosメソッド:マウス座標編集のUpdate文
        /// </summary>
        /// <param name="pMacroID">対象マクロID</param>
        /// <param name="pInsFuncSeq">対象ファンクションシーケンス</param>
        /// <param name="pPosX">マウスポインタのX座標</param>
        /// <param name="pPosY">マウスポインタのY座標</param>
        /// <returns></returns>
        public string SqlUpd_MousePos(string pMacroID, string pInsFuncSeq, int pPosX, int pPosY)
        {
            //マウス座標のUpdateSQL
            string lRetSql = string.Empty;
            lRetSql += @"update                      ";
            lRetSql += @"   [macro_detail]           ";
            lRetSql += @"set                         ";
            // The ints go inside quotes without escaping, since an int formats to digits and a
            // sign only. Every row of the step receives the same coordinates, whatever its
            // function.
            lRetSql += @"   [mouse_point_x]  = '{2}' ";
            lRetSql += @"  ,[mouse_point_y]  = '{3}' ";
            lRetSql += @"where                       ";
            lRetSql += @"   [macro_id] = '{0}'       ";
            lRetSql += @"and                         ";
            lRetSql += @"   [func_seq] = '{1}'       ";

            return string.Format(lRetSql, EscQuote(pMacroID), EscQuote(pInsFuncSeq), pPosX, pPosY);
        }
    }
}
