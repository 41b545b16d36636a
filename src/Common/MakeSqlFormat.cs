using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WhiteMacro.Common
{
    /// <summary>
    /// MakeSqlFormatのクラス
    /// </summary>
    public class MakeSqlFormat
    {
        //データベースカラム名を順番を含めて管理するディクショナリ
        private Dictionary<string, string> mDicSet;

        //データベースカラム名を順番を含めて管理するリスト
        private List<string>               mLstSet;

        /// <summary>
        /// 日付・時間の区分
        /// </summary>
        public enum DTmKind
        {
            Date = 0,
            Time = 1,
            DateTime = 2,
        }

        /// <summary>
        /// MakeSqlFormatコンストラクタ
        /// ディクショナリとリスト変数を初期化する
        /// </summary>
        public MakeSqlFormat()
        {
            //メンバ変数初期化
            mDicSet = new Dictionary<string, string>();
            // The dictionary maps each column to its SQL literal and the list keeps the order of
            // the Set calls. Every Set overload adds to both, so each name in the list is always a
            // key in the dictionary.
            mLstSet = new List<string>();
        }

        /// <summary>
        /// Setメソッド:文字列のみ(文字数制限なし)
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, string pSetVal)
        {
            // Brackets are stripped, so "[x]" and "x" become the same key. Setting the same column
            // twice makes Dictionary.Add throw ArgumentException before the list is touched, which
            // keeps the two collections the same length.
            string lColName = Sql.ExceptKnot(pColName);
            string lSetVal  = pSetVal;

            //文字列のみなので、これから挿入する文字列の左右の空白をTrimする
            lSetVal = (lSetVal == null ? "NULL" : Sql.ValToStr(pSetVal.Trim()));

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:論理値
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, bool pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            // The value is stored as an unquoted number: true becomes -1 and false becomes 0.
            string lSetVal  = Sql.SetSqlYesNo(pSetVal).ToString();

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:int
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, int pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            string lSetVal  = pSetVal.ToString();

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:long
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, long pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            string lSetVal = pSetVal.ToString();

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:float
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, float pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            // The invariant culture keeps the decimal point in SQL whatever the machine's regional
            // settings (1.5 stays "1.5", never "1,5").
            string lSetVal  = pSetVal.ToString(CultureInfo.InvariantCulture);

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:double
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, double pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            // The invariant culture here as well, so the decimal separator is the same on every
            // machine.
            string lSetVal  = pSetVal.ToString(CultureInfo.InvariantCulture);

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:DateTime
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        public void Set(string pColName, DateTime pSetVal)
        {
            string lColName = Sql.ExceptKnot(pColName);
            // Only the date part is kept and the time of day is dropped. The "/" in the format is
            // the culture's date separator, and the result is wrapped in '#' as #yyyy/MM/dd#.
            string lDtStr   = string.Format("{0:yyyy/MM/dd}", pSetVal);
            string lSetVal  = "#" + lDtStr + "#";

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド:文字列(文字数制限あり)
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        /// <param name="pSize"   >指定サイズ</param>
        public void Set(string pColName, string pSetVal, int pSize)
        {
            // Unlike most overloads, this one uses the column name as given without stripping
            // brackets, so "[x]" and "x" are separate keys here.
            string lColName = pColName;
            string lSetVal  = pSetVal;

            //55byteテーブル変数を180byte変数に入れると正常に動作しなくなる事がある
            //この対策
            if(lSetVal != null && lSetVal.Length > pSize)
            {
                // The value is cut to pSize characters before it is trimmed, so the stored text
                // can end up shorter than pSize. For example, "abcdef " with size 4 gives 'abcd'.
                lSetVal = lSetVal.Substring(0, pSize);
            }

            //文字列のみなので、これから挿入する文字列の左右の空白をTrimする
            lSetVal = (lSetVal == null ? " NULL " : Sql.ValToStr(lSetVal.Trim()));

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <param name="pSetVal" >おき換わる値</param>
        /// <param name="pExpand" >自動展開フラグ</param>
        public void Set(string pColName, string pSetVal, bool pExpand)
        {
            string lColName = Sql.ExceptKnot(pColName);
            string lSetVal  = pSetVal;

            //文字列のみなので、これから挿入する文字列の左右の空白をTrimする
            if (!pExpand)
            {
                lSetVal = (lSetVal == null ? " NULL " : Sql.ValToStr(lSetVal.Trim()));
            }

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Setメソッド
        /// </summary>
        /// <param name="pColName"  >カラム名</param>
        /// <param name="pSetVal"   >おき換わる値</param>
        /// <param name="pDtTmKind" >日付か時間を判定する</param>
        public void Set(string pColName, DateTime pSetVal, DTmKind pDtTmKind)
        {
            // The column name is used as given, with brackets kept.
            string lColName = pColName;

            string lSetValPat = null;
            // A DTmKind outside the three members leaves the pattern null, and string.Format then
            // throws ArgumentNullException.
            switch (pDtTmKind)
            {
                case DTmKind.Date:
                    lSetValPat = "#{0:yyyy/MM/dd}#"; 
                    break;

                case DTmKind.Time:
                    lSetValPat = "#{0:HH:mm:ss}#";
                    break;

                case DTmKind.DateTime:
                    lSetValPat = "#{0:yyyy/MM/dd HH:mm:ss}#";
                    break;
            }

            string lSetVal = string.Format(lSetValPat, pSetVal);

            //パラメータをそれぞれのコレクションに格納する
            mDicSet.Add(lColName, lSetVal);
            mLstSet.Add(lColName);
        }

        /// <summary>
        /// Countメソッド
        /// コレクションの要素数を返す
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            // This is the number of distinct columns set since construction or the last Clear.
            return mDicSet.Count();
        }

        /// <summary>
        /// GetValueメソッド
        /// ディクショナリからカラム名を指定して値を取得する
        /// </summary>
        /// <param name="pColName">カラム名</param>
        /// <returns></returns>
        public string GetValue(string pColName)
        {
            string lColName = pColName;
            // The name must match the stored key exactly (bracket-stripped for most overloads), or
            // KeyNotFoundException is thrown. The stored literal is trimmed on the way out.
            return mDicSet[lColName].Trim();            
        }

        /// <summary>
        /// GetValueメソッド
        /// リストからインデックスを指定して値を取得する
        /// </summary>
        /// <param name="pIndex">カラム名</param>
        /// <returns></returns>
        public string GetValue(int pIndex)
        {
            //番地外に要素指定する事はプログラムの誤り(呼出時に番地指定せずにCOUNT()指定)
            if((pIndex < 0) || (pIndex > Count()))
            {
                throw new Exception("PROGRAMING ERROR!");
            }

            // The position follows the order of the Set calls, so index 0 is the first column set.
            return mDicSet[mLstSet[pIndex]];
        }

        /// <summary>
        /// MakeInsertValメソッド
        /// リストに登録された値でインサートSQLの値を作成する
        /// </summary>
        /// <returns></returns>
        public string MakeInsertVal()
        {
            // Values come out in the same order as MakeInsertCol, so column i pairs with value i.
            // For example, Set("a",1) then Set("b","x") gives " ( 1,'x' ) ".
            string lInsVal = " ( ";

            //最後の要素だけカンマなので、ここでは最後の要素だけ取り出す
            for (int i=0; i<mDicSet.Count - 1; i++)
            {
                lInsVal += GetValue(i) + "," ;
            }
            // At least one Set is required before this call. With none, the index becomes -1 and
            // GetValue throws.
            lInsVal += GetValue(mDicSet.Count - 1);

            lInsVal += " ) ";

            return lInsVal;
        }

        /// <summary>
        /// MakeInsertColメソッド
        /// </summary>
        /// <returns></returns>
        public string MakeInsertCol()
        {
            // Using the example above, this gives " ( a,b ) ". Brackets stripped by Set do not
            // appear here.
            string lInsCol = " ( ";

            //最後の要素だけカンマなので、ここでは最後の要素だけ取り出す
            for (int i = 0; i < mDicSet.Count - 1; i++)
            {
                lInsCol += mLstSet[i] + ",";
            }

            // As in MakeInsertVal, an empty set gives index -1, which throws
            // ArgumentOutOfRangeException.
            lInsCol += mLstSet[mDicSet.Count - 1];
            lInsCol += " ) ";

            return lInsCol;
        }

        /// <summary>
        /// MakeUpdateSetメソッド
        /// </summary>
        /// <returns></returns>
        public string MakeUpdateSet()
        {
            //SQLを作成するメソッドなので、変数は分かりやすく
            string lInsVal = "";
            string lColName = "";
            string lValName = "";

            // For columns a and b this builds "a = 1 , b = 'x'". It produces no SET keyword and no
            // WHERE clause; the caller adds both.
            for (int i = 0; i < mDicSet.Count - 1; i++)
            {                
                lColName = mLstSet[i];
                lValName = GetValue(i);
                lInsVal = lInsVal + lColName + " = " + lValName + " , ";
            }

            lColName = mLstSet[mDicSet.Count - 1];
            lValName = GetValue(mDicSet.Count - 1);
            lInsVal = lInsVal + lColName + " = " + lValName;

            return lInsVal;
        }

        /// <summary>
        /// Clearメソッド
        /// ディクショナリとリスト変数を初期化する
        /// </summary>
        public void Clear()
        {
            // Both collections are cleared together so they stay in step and the instance can be
            // reused for the next statement.
            mDicSet.Clear();
            mLstSet.Clear();
        }
    }
}
