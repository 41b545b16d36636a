using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WhiteMacro.Common
{
    /// <summary>
    /// Shared helpers for redraw suppression, error display, thread marshalling, text conversion,
    /// encoding detection and number parsing.
    /// </summary>
    public class ComFnc
    {
        // 再描画用
        #region 再描画抑制

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        public const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// WM_SETREDRAW with 0 stops the control from painting; each call must be paired with
        /// EndUpdate or the control stays frozen.
        /// </summary>
        public static void BegUpdate(Control control) { SendMessage(control.Handle, WM_SETREDRAW, 0, 0); }

        /// <summary>
        /// Re-enables painting and forces a repaint, since changes made while painting was off are
        /// not drawn by themselves.
        /// </summary>
        public static void EndUpdate(Control control) { SendMessage(control.Handle, WM_SETREDRAW, 1, 0); control.Refresh(); }
        #endregion

        /// <summary>
        /// スタックトレースをクリップボードに設定
        /// </summary>
        /// <param name="pEx"></param>
        public static void ExcepMsg(Exception pEx)
        {
            // Builds a message from the exception text and the stack frames that carry a source
            // file, shows it, then copies it to the clipboard.
            string strAll = null;
            strAll = " ───────────────────────────────────";
            string strTrace = null;

            // StackTrace is null for an exception that was never thrown, so this line would fail
            // on such input.
            string[] arrTrace = pEx.StackTrace.Split('\n');
            int iLine = 0;
            for (int ii = 0; ii < arrTrace.Length; ii++)
            {
                if (arrTrace[ii].Trim().Length > 0)
                {
                    // Only frames with file and line info are kept; the marker matches the
                    // Japanese runtime's line label, so on other UI languages no frames pass.
                    if (arrTrace[ii].Trim().Contains(".cs:行"))
                    {
                        // Keeps only the text after the last backslash, dropping the directory
                        // part of the source path.
                        string[] arrData = arrTrace[ii].Split('\\');

                        // The class header is added only when the very first frame has file info.
                        if (ii == 0) strTrace += "class " + arrData[arrData.Length - 1] + "\n";
                        strTrace += string.Format("[{0:00}]{1}\n", ++iLine, arrData[arrData.Length - 1]);

                    }
                }
            }

            strAll += "\n【 メッセージ 】\n" + pEx.Message;
            strAll += "\n ───────────────────────────────────";
            strAll += "\n【 スタックトレース 】\n" + strTrace;
            strAll += " ───────────────────────────────────\n";

            MessageBox.Show(strAll);
            // Clipboard.SetText requires an STA thread and throws elsewhere.
            Clipboard.SetText(strAll);
        }

        /// <summary>
        /// スレッド開始
        /// </summary>
        /// <param name="pTarget"></param>
        /// <param name="pFunc"></param>
        public static void ThreadStart(Control pTarget, Action pFunc)
        {
            // Starts a background thread whose work is marshalled back to pTarget's UI thread, so
            // pFunc still runs on the UI thread.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                CrossThread(pTarget, pFunc);
            }));

            // スレッド開始
            thread.Start();
        }

        /// <summary>
        /// スレッド開始
        /// </summary>
        /// <param name="pTarget"></param>
        /// <param name="pFunc"></param>
        public static void ThreadStartJoin(Control pTarget, Action pFunc)
        {
            // Same as ThreadStart but blocks the caller until done; called from pTarget's own UI
            // thread it waits forever, because Invoke needs that thread free.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                CrossThread(pTarget, pFunc);
            }));

            // スレッド開始
            thread.Start();
            // スレッド合流
            thread.Join();
        }

        /// <summary>
        /// スレッド間干渉
        /// </summary>
        /// <param name="pTarget"></param>
        /// <param name="pFunc"></param>
        public static void CrossThread(Control pTarget, Action pFunc)
        {
            // Runs pFunc on pTarget's UI thread; when already there it runs directly.
            if (pTarget.InvokeRequired)
            {
                try
                {
                    // Skips disposed targets and null actions; the inner catch swallows failures
                    // raised during Invoke, including those thrown by pFunc.
                    if ((pTarget.IsDisposed == false) && (pFunc != null))
                    {
                        try
                        {
                            pTarget.Invoke(pFunc);
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    ExcepMsg(ex);
                }
            }
            else pFunc();
        }

        /// <summary>
        /// 全角数字を返す
        /// </summary>
        public static string DigitHalfToFull(object pDigit)
        {
            string retStr = string.Empty;
            string tmpTxt = pDigit.ToString();
            for (int ii = 0; ii < tmpTxt.Length; ii++)
            {
                char wChr = tmpTxt[ii];
                switch (wChr)
                {
                    case '0': retStr += "０"; break;
                    case '1': retStr += "１"; break;
                    case '2': retStr += "２"; break;
                    case '3': retStr += "３"; break;
                    case '4': retStr += "４"; break;
                    case '5': retStr += "５"; break;
                    case '6': retStr += "６"; break;
                    case '7': retStr += "７"; break;
                    case '8': retStr += "８"; break;
                    case '9': retStr += "９"; break;

                    default: retStr += wChr.ToString(); break;
                }
            }
            return retStr;
        }

        /// <summary>
        /// 半角数字を返す
        /// </summary>
        public static string DigitFullToHalf(string pDigit)
        {
            string retStr = string.Empty;
            pDigit = pDigit.Trim();
            string tmpTxt = pDigit;
            for (int ii = 0; ii < tmpTxt.Length; ii++)
            {
                char wChr = tmpTxt[ii];
                switch (wChr)
                {
                    case '０': retStr += "0"; break;
                    case '１': retStr += "1"; break;
                    case '２': retStr += "2"; break;
                    case '３': retStr += "3"; break;
                    case '４': retStr += "4"; break;
                    case '５': retStr += "5"; break;
                    case '６': retStr += "6"; break;
                    case '７': retStr += "7"; break;
                    case '８': retStr += "8"; break;
                    case '９': retStr += "9"; break;

                    default: retStr += wChr.ToString(); break;
                }
            }
            return retStr;
        }

        /// <summary>
        /// 半角文字を全角文字
        /// </summary>
        public static string AlphabetHalfToFull(object pAlphabet)
        {
            string retStr = string.Empty;
            string tmpTxt = pAlphabet.ToString();
            for (int ii = 0; ii < tmpTxt.Length; ii++)
            {
                char wChr = tmpTxt[ii];
                switch (wChr)
                {
                    case 'a': retStr += "ａ"; break;
                    case 'A': retStr += "Ａ"; break;
                    case 'b': retStr += "ｂ"; break;
                    case 'B': retStr += "Ｂ"; break;
                    case 'c': retStr += "ｃ"; break;
                    case 'C': retStr += "Ｃ"; break;
                    case 'd': retStr += "ｄ"; break;
                    case 'D': retStr += "Ｄ"; break;
                    case 'e': retStr += "ｅ"; break;
                    case 'E': retStr += "Ｅ"; break;
                    case 'f': retStr += "ｆ"; break;
                    case 'F': retStr += "Ｆ"; break;
                    case 'g': retStr += "ｇ"; break;
                    case 'G': retStr += "Ｇ"; break;
                    case 'h': retStr += "ｈ"; break;
                    case 'H': retStr += "Ｈ"; break;
                    case 'i': retStr += "ｉ"; break;
                    case 'I': retStr += "Ｉ"; break;
                    case 'j': retStr += "ｊ"; break;
                    case 'J': retStr += "Ｊ"; break;
                    case 'k': retStr += "ｋ"; break;
                    case 'K': retStr += "Ｋ"; break;
                    case 'l': retStr += "ｌ"; break;
                    case 'L': retStr += "Ｌ"; break;
                    case 'm': retStr += "ｍ"; break;
                    case 'M': retStr += "Ｍ"; break;
                    case 'n': retStr += "ｎ"; break;
                    case 'N': retStr += "Ｎ"; break;
                    case 'o': retStr += "ｏ"; break;
                    case 'O': retStr += "Ｏ"; break;
                    case 'p': retStr += "ｐ"; break;
                    case 'P': retStr += "Ｐ"; break;
                    case 'q': retStr += "ｑ"; break;
                    case 'Q': retStr += "Ｑ"; break;
                    case 'r': retStr += "ｒ"; break;
                    case 'R': retStr += "Ｒ"; break;
                    case 's': retStr += "ｓ"; break;
                    case 'S': retStr += "Ｓ"; break;
                    case 't': retStr += "ｔ"; break;
                    case 'T': retStr += "Ｔ"; break;
                    case 'u': retStr += "ｕ"; break;
                    case 'U': retStr += "Ｕ"; break;
                    case 'v': retStr += "ｖ"; break;
                    case 'V': retStr += "Ｖ"; break;
                    case 'w': retStr += "ｗ"; break;
                    case 'W': retStr += "Ｗ"; break;
                    case 'x': retStr += "ｘ"; break;
                    case 'X': retStr += "Ｘ"; break;
                    case 'y': retStr += "ｙ"; break;
                    case 'Y': retStr += "Ｙ"; break;
                    case 'z': retStr += "ｚ"; break;
                    case 'Z': retStr += "Ｚ"; break;

                    default: retStr += wChr.ToString(); break;
                }
            }
            return retStr;
        }

        /// <summary>
        /// 全角文字を半角文字
        /// </summary>
        public static string AlphabetFullToHalf(string pAlphabet)
        {
            string retStr = string.Empty;
            string tmpTxt = pAlphabet;
            for (int ii = 0; ii < tmpTxt.Length; ii++)
            {
                char wChr = tmpTxt[ii];
                switch (wChr)
                {
                    case 'ａ': retStr += "a"; break;
                    case 'Ａ': retStr += "A"; break;
                    case 'ｂ': retStr += "b"; break;
                    case 'Ｂ': retStr += "B"; break;
                    case 'ｃ': retStr += "c"; break;
                    case 'Ｃ': retStr += "C"; break;
                    case 'ｄ': retStr += "d"; break;
                    case 'Ｄ': retStr += "D"; break;
                    case 'ｅ': retStr += "e"; break;
                    case 'Ｅ': retStr += "E"; break;
                    case 'ｆ': retStr += "f"; break;
                    case 'Ｆ': retStr += "F"; break;
                    case 'ｇ': retStr += "g"; break;
                    case 'Ｇ': retStr += "G"; break;
                    case 'ｈ': retStr += "h"; break;
                    case 'Ｈ': retStr += "H"; break;
                    case 'ｉ': retStr += "i"; break;
                    case 'Ｉ': retStr += "I"; break;
                    case 'ｊ': retStr += "j"; break;
                    case 'Ｊ': retStr += "J"; break;
                    case 'ｋ': retStr += "k"; break;
                    case 'Ｋ': retStr += "K"; break;
                    case 'ｌ': retStr += "l"; break;
                    case 'Ｌ': retStr += "L"; break;
                    case 'ｍ': retStr += "m"; break;
                    case 'Ｍ': retStr += "M"; break;
                    case 'ｎ': retStr += "n"; break;
                    case 'Ｎ': retStr += "N"; break;
                    case 'ｏ': retStr += "o"; break;
                    case 'Ｏ': retStr += "O"; break;
                    case 'ｐ': retStr += "p"; break;
                    case 'Ｐ': retStr += "P"; break;
                    case 'ｑ': retStr += "q"; break;
                    case 'Ｑ': retStr += "Q"; break;
                    case 'ｒ': retStr += "r"; break;
                    case 'Ｒ': retStr += "R"; break;
                    case 'ｓ': retStr += "s"; break;
                    case 'Ｓ': retStr += "S"; break;
                    case 'ｔ': retStr += "t"; break;
                    case 'Ｔ': retStr += "T"; break;
                    case 'ｕ': retStr += "u"; break;
                    case 'Ｕ': retStr += "U"; break;
                    case 'ｖ': retStr += "v"; break;
                    case 'Ｖ': retStr += "V"; break;
                    case 'ｗ': retStr += "w"; break;
                    case 'Ｗ': retStr += "W"; break;
                    case 'ｘ': retStr += "x"; break;
                    case 'Ｘ': retStr += "X"; break;
                    case 'ｙ': retStr += "y"; break;
                    case 'Ｙ': retStr += "Y"; break;
                    case 'ｚ': retStr += "z"; break;
                    case 'Ｚ': retStr += "Z"; break;

                    default: retStr += wChr.ToString(); break;
                }
            }
            return retStr;
        }

        /// <summary>
        /// テキストファイルを行毎に分割
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        public static string[] SplitText(string pText)
        {
            // CRLF is replaced first so it becomes one break rather than two; for example
            // "a\r\nb\rc" becomes ["a","b","c"].
            return pText.Replace(ComCst.CrLf_RN, ComCst.StrLF_N).Replace(ComCst.StrCR_R, ComCst.StrLF_N).Split(ComCst.ChrLF_N);
        }

        /// <summary>
        /// 最終スラッシュカット
        /// </summary>
        /// <param name="pDirPath"></param>
        /// <returns></returns>
        public static string CutLastSlash(string pDirPath)
        {
            // Drops empty segments, which removes trailing and doubled backslashes; for example
            // "C:\a\\b\" becomes "C:\a\b". A leading "\\" UNC prefix is also collapsed.
            string[] strPath = pDirPath.Trim().Split('\\');
            string retPath = strPath[0];
            for (int ii = 1; ii < strPath.Length; ii++) {
                if (strPath[ii] != string.Empty) retPath += @"\" + strPath[ii];
            }
            return retPath;
        }

        /// <summary>
        /// 改行コードを調べる
        /// </summary>
        /// <param name="pSrcText"></param>
        /// <returns></returns>
        public static string GetCrLf(string pSrcText)
        {
            // Counts are piece counts, so each is the number of occurrences plus one, and every
            // CRLF also counts toward both CR and LF.
            string retStr = ComCst.CrLf_RN;
            //文字列の中から改行箇所をカウント
            int iCrLf = pSrcText.Split(new string[] { ComCst.CrLf_RN }, StringSplitOptions.None).Length;
            int iCr = pSrcText.Split(ComCst.ChrCR_R).Length;
            int iLf = pSrcText.Split(ComCst.ChrLF_N).Length;

            //使われている回数で改行コードを判定
            if (iCrLf == iCr && iCrLf == iLf)
            {
                retStr = ComCst.CrLf_RN;
            }
            else if (iCrLf > iCr && iCrLf > iLf)
            {
                retStr = ComCst.CrLf_RN;
            }
            else if (iCr > iCrLf && iCr > iLf)
            {
                retStr = ComCst.StrCR_R;
            }
            else if (iLf > iCrLf && iLf > iCr)
            {
                retStr = ComCst.StrLF_N;
            }

            return retStr;
        }

        /// <summary>
        /// 文字コードを判別する
        /// </summary>
        public static System.Text.Encoding GetCharCode(byte[] bytes)
        {
            int length = bytes.Length;
            byte b1, b2, b3, b4;

            //Unicode UTF8 の検出
            bool shouldUTF8 = false;
            for (int i = 0; i < length; i++)
            {
                b1 = bytes[i];
                // Bytes at 0x06 or below, 0x7F or 0xFF rule out plain text, so the guess becomes
                // UTF-16 or UTF-8.
                if (b1 <= 0x06 || b1 == 0x7F || b1 == 0xFF)
                {
                    //UTF8 にこの値は有り得ない
                    //Unicode BOM
                    shouldUTF8 = true;
                    // A zero byte followed by an ASCII-range byte is read as UTF-16 little-endian;
                    // note that a stray 0xFF alone yields UTF-8.
                    if (b1 == 0x00 && i < length - 1 && bytes[i + 1] <= 0x7F)
                    {
                        //0x00 は含まれないので Unicode
                        return System.Text.Encoding.Unicode;
                    }
                }
            }
            if (shouldUTF8)
            {
                return System.Text.Encoding.UTF8;
            }

            //ASCII, ISO-2022-JP の検出

            bool shouldASCII = true;
            for (int i = 0; i < length; i++)
            {
                b1 = bytes[i];
                // ESC (0x1B) is excluded here so that JIS text is not taken for ASCII.
                if (b1 == 0x1B || 0x80 <= b1)
                {
                    shouldASCII = false;
                    break;
                }
            }
            if (shouldASCII)
            {
                return System.Text.Encoding.ASCII;
            }

            // Code page 50220 is ISO-2022-JP; every escape sequence recognised below selects it.
            for (int i = 0; i < length - 2; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                b3 = bytes[i + 2];

                if (b1 == 0x1b)
                {
                    if (b2 == 0x24 && b3 == 0x40)
                    {
                        //JIS_0208 1978
                        //JIS
                        return System.Text.Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x24 && b3 == 0x42)
                    {
                        //JIS_0208 1983
                        //JIS
                        return System.Text.Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && (b3 == 0x42 || b3 == 0x4a))
                    {
                        if (b3 == 0x42 || b3 == 0x4a)
                        {
                            //JIS_ASC
                            //JIS
                            return System.Text.Encoding.GetEncoding(50220);
                        }
                    }
                    else if (b2 == 0x28 && b3 == 0x49)
                    {
                        //JIS_KANA
                        //JIS
                        return System.Text.Encoding.GetEncoding(50220);
                    }
                    if (i < length - 3)
                    {
                        b4 = bytes[i + 3];
                        if (b2 == 0x24 && b3 == 0x28 && b4 == 0x44)
                        {
                            //JIS_0212
                            //JIS
                            return System.Text.Encoding.GetEncoding(50220);
                        }
                        if (i < length - 5 &&
                            b2 == 0x26 && b3 == 0x40 && b4 == 0x1b &&
                            bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
                        {
                            //JIS_0208 1990
                            //JIS
                            return System.Text.Encoding.GetEncoding(50220);
                        }
                    }
                }
            }

            //should be euc|sjis|utf8
            //use of (0x80|0xA0|0xFD)+ seems unlikely for euc and sjis.
            //but it doesn't seem the first priority to check them...
            int sjis = 0;
            int euc = 0;
            int utf8 = 0;
            // Each scorer consumes a whole matched pair or triple and skips past it, so the bytes
            // are counted once per encoding.
            for (int i = 0; i < length - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if (((0x81 <= b1 && b1 <= 0x9F) || (0xE0 <= b1 && b1 <= 0xFC)) &&
                    ((0x40 <= b2 && b2 <= 0x7E) || (0x80 <= b2 && b2 <= 0xFC)))
                {
                    //SJIS_C
                    sjis += 2;
                    i++;
                }
            }
            for (int i = 0; i < length - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if (((0xA1 <= b1 && b1 <= 0xFE) && (0xA1 <= b2 && b2 <= 0xFE)) ||
                    (b1 == 0x8E && (0xA1 <= b2 && b2 <= 0xDF)))
                {
                    //EUC_C
                    //EUC_KANA
                    euc += 2;
                    i++;
                }
                else if (i < length - 2)
                {
                    b3 = bytes[i + 2];
                    if (b1 == 0x8F && (0xA1 <= b2 && b2 <= 0xFE) &&
                        (0xA1 <= b3 && b3 <= 0xFE))
                    {
                        //EUC_0212
                        euc += 3;
                        i += 2;
                    }
                }
            }
            for (int i = 0; i < length - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                if ((0xC0 <= b1 && b1 <= 0xDF) && (0x80 <= b2 && b2 <= 0xBF))
                {
                    //UTF8
                    utf8 += 2;
                    i++;
                }
                else if (i < length - 2)
                {
                    b3 = bytes[i + 2];
                    if ((0xE0 <= b1 && b1 <= 0xEF) && (0x80 <= b2 && b2 <= 0xBF) &&
                        (0x80 <= b3 && b3 <= 0xBF))
                    {
                        //UTF8
                        utf8 += 3;
                        i += 2;
                    }
                }
            }
            //不正な文字列を排除していない
            if (euc > sjis && euc > utf8)
            {
                //EUC
                return System.Text.Encoding.GetEncoding(51932);
            }
            else if (sjis > euc && sjis > utf8)
            {
                //SJIS
                return System.Text.Encoding.GetEncoding(932);
            }
            else if (utf8 > euc && utf8 > sjis)
            {
                //UTF8
                return System.Text.Encoding.UTF8;
            }

            // Ties, including all three scores being zero, fall back to UTF-8.
            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// マクロIDを時間に変換
        /// </summary>
        /// <param name="pMacroID"></param>
        /// <returns></returns>
        public static DateTime MacroIDToDateTime(string pMacroID)
        {
            string strY = pMacroID.Substring(0, 4);
            string strM = pMacroID.Substring(4, 2);
            string strD = pMacroID.Substring(6, 2);
            string strH = pMacroID.Substring(8, 2);
            string strMi = pMacroID.Substring(10, 2);
            string strS = pMacroID.Substring(12, 2);
            string strSs = pMacroID.Substring(14, 3);

            // Parsing depends on the current culture's date format rather than a fixed pattern.
            return DateTime.Parse( string.Format("{0}/{1}/{2} {3}:{4}:{5}.{6}", strY, strM, strD, strH, strMi, strS, strSs));
        }

        /// <summary>
        /// 数値変換【int】
        /// </summary>
        public static int IntParse(string pNumber, int pErrNum)
        {
            int ret = -1;
            if (int.TryParse(pNumber, out ret)) return ret;
            return pErrNum;
        }

        /// <summary>
        /// 数値変換【long】
        /// </summary>
        public static long LngParse(string pNumber, long pErrNum)
        {
            long ret = -1;
            if (long.TryParse(pNumber, out ret)) return ret;
            return pErrNum;
        }

        /// <summary>
        /// 数値変換【float】
        /// </summary>
        public static float FloParse(string pNumber, float pErrNum)
        {
            float ret = -1;
            if (float.TryParse(pNumber, out ret)) return ret;
            return pErrNum;
        }

        /// <summary>
        /// 数値変換【double】
        /// </summary>
        public static double DblParse(string pNumber, double pErrNum)
        {
            double ret = -1;
            if (double.TryParse(pNumber, out ret)) return ret;
            return pErrNum;
        }

    }
}
