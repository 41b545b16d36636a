using System.Collections.Generic;

namespace WhiteMacro.Common
{
    /// <summary>
    /// Shared constants for the macro tool: line breaks, size limits, hotkey codes, command names,
    /// messages and database paths.
    /// </summary>
    public class ComCst
    {
        public const char ChrLF_N = '\n';
        public const string StrLF_N = "\n";
        public const char ChrCR_R = '\r';
        public const string StrCR_R = "\r";
        public const string CrLf_RN = "\r\n";
        public const char ChrYY = '\\';
        public const string StrYY = "\\";
        /// <summary>
        /// Upper bound on stored macros; it keeps the same value as Num.LimitFiles, so changing one
        /// without the other lets the two limits drift apart.
        /// </summary>
        public const int MaxMacroRecord = 999;
        public const string AppName = "WhiteMacro 20190721";
        /// <summary>
        /// Timestamp layout used for macro IDs, 17 characters in all; MacroIDToDateTime slices IDs
        /// at exactly these widths, so both must change together.
        /// </summary>
        public const string TimeFormat = "yyyyMMddHHmmssfff";
        /// <summary>
        /// Compact window height is written as a sum of two pixel heights rather than a single
        /// number.
        /// </summary>
        public const int AppHeightCompact = 86 + 23;
        public const int AppWidthCompact = 499;
        /// <summary>
        /// Record cap written as a product, 300 * 100 = 30000 entries.
        /// </summary>
        public const int MaxRecord = 300 * 100;

        /// <summary>
        /// Hotkey names shown in the main key combo box, in the same order as the F01..F12 members
        /// of SpecialKey.
        /// </summary>
        private static List<string> mMainList        = new List<string>() { "F01", "F02", "F03", "F04", "F05", "F06", "F07", "F08", "F09", "F10", "F11", "F12" };
        private static List<string> mSubList         = new List<string>() { "Shift", "Ctrl", "Alt" };
        /// <summary>
        /// Placement choices shown in the combo box; their order is right-up, right-down, left-up,
        /// left-down, which differs from the PlacePos enum order, so an index cannot be cast
        /// straight across.
        /// </summary>
        private static List<string> mPlacePositionList = new List<string>() { "右上", "右下", "左上", "左下" };

        public static List<string> ComboBoxMainList
        {
            get { return mMainList; }
        }

        public static List<string> ComboBoxSubList
        {
            get { return mSubList; }
        }

        public static List<string> ComboBoxPlacePosition
        {
            get { return mPlacePositionList; }
        }

        public struct Msg
        {
            public struct Caption
            {
                public const string Err = "エラー";
                public const string Waring = "警告";
                public const string Info = "情報";
            }
            public struct Info
            {
                public const string Wait = "Please Wait.";
                public const string ReadFiles = "Reading Folder Files.";
                public const string BackUp = "BackUp Files.";
                public const string ReStore = "ReStore Files.";
                public const string DelFiles = "Delete Files.";
                public const string LogInsert = "Log Insert.";
                public const string LogClear = "Log Clear.";
            }
            public struct Waring
            {
                public const string MultiDeleteOK = "複数同時削除を行いますか？";
                public const string DualRun = "多重起動はできません!";
                public const string NotPermitDel = "全てのコマンドを削除出来ません!";
            }
            public struct Err
            {
                public const string Read = "読込に失敗しました!";
            }
        }
        public struct Command
        {
            public const string MouseClick = "MouseClick";
            public const string MouseDrag = "MouseDrag";
            public const string MouseWheel = "MouseWheel";
            public const string KeyInput = "KeyInput";
            public const string TextPaste = "TextPaste";
            public const string Pause = "Pause";
            public const string AppliStart = "AppliRun";
            public const string AppliQuit = "AppliQuit";
            public const string Maximize = "Maximize";
            public const string Minimize = "Minimize";
        }
        /// <summary>
        /// Each key has a virtual-key code (_KEY) and a hardware scan code (_SCAN), so injected
        /// input can carry both.
        /// </summary>
        public struct Code
        {
            public const int ESC_KEY = 27;
            public const int ESC_SCAN = 1;
            /// <summary>
            /// 160, 162 and 164 are the left-side Shift, Ctrl and Alt virtual-key codes, not the
            /// generic modifier codes.
            /// </summary>
            public const int SHIFT_KEY = 160;
            public const int SHIFT_SCAN = 42;
            public const int CTRL_KEY = 162;
            public const int CTRL_SCAN = 29;
            public const int ALT_KEY = 164;
            public const int ALT_SCAN = 56;
            public const int F01_KEY = 112;
            public const int F01_SCAN = 59;
            public const int F02_KEY = 113;
            public const int F02_SCAN = 60;
            public const int F03_KEY = 114;
            public const int F03_SCAN = 61;
            public const int F04_KEY = 115;
            public const int F04_SCAN = 62;
            public const int F05_KEY = 116;
            public const int F05_SCAN = 63;
            public const int F06_KEY = 117;
            public const int F06_SCAN = 64;
            public const int F07_KEY = 118;
            public const int F07_SCAN = 65;
            public const int F08_KEY = 119;
            public const int F08_SCAN = 66;
            public const int F09_KEY = 120;
            public const int F09_SCAN = 67;
            public const int F10_KEY = 121;
            public const int F10_SCAN = 68;
            public const int F11_KEY = 122;
            public const int F11_SCAN = 87;
            public const int F12_KEY = 123;
            public const int F12_SCAN = 88;
            public const int ENTER_KEY = 13;
            public const int ENTER_SCAN = 28;
        }
        public struct DataBase
        {
            public const string conSet = "Data Source=";
            /// <summary>
            /// Relative path, resolved against the process working directory rather than the
            /// executable folder.
            /// </summary>
            public const string conStr = @"Data Source=.\mdb\wmdb.db";
        }
        public struct Num
        {
            public const int LimitFiles = 999;
            public const int LimitBackUp = 99;
        }
        public struct Path
        {
            /// <summary>
            /// Same file as conStr, written without the "Data Source=" prefix; keep the two in
            /// step.
            /// </summary>
            public const string DataBase = ".\\mdb\\wmdb.db";
            public const string ReadMe = ".\\README.txt";
        }
        public struct PassWord
        {
            public const string Regular = "<PASSWORD>";
            public const string RegistryDir = @"Software\ObraTro\key";
            public const string RegName = "Identities";
            public const int PermitDay = 20;
        }
    }
}
