using WhiteMacro.Main.Model;
using WhiteMacro.WmShortCut.Model;

namespace WhiteMacro.Common
{
    /// <summary>
    /// Process-wide state shared across forms, held in plain statics with no locking.
    /// </summary>
    public class ComGlobal
    {
        /// <summary>
        /// Member order here differs from ComCst.ComboBoxPlacePosition.
        /// </summary>
        public enum PlacePos
        {
            LEFT_UP,
            LEFT_DW,
            RIGHT_UP,
            RIGHT_DW,
        }

        public enum FuncStatus
        {
            PLAY,
            RECORD,
            NONE,
        }

        public enum ControlKey
        {
            SHIFT,
            CTRL,
            ALT,
            NONE,
        }
        /// <summary>
        /// The F01..F12 members line up with ComboBoxMainList indexes, while ESC and ENTER have no
        /// combo entries.
        /// </summary>
        public enum SpecialKey
        {
            F01, F02, F03, F04, F05, F06, F07, F08, F09, F10, F11, F12, ESC, ENTER,
            NONE,
        }

        public struct KeyUnit
        {
            public ControlKey Control;
            public SpecialKey Special;
        }

        /// <summary>
        /// Play and record flags are read and written from several threads without synchronisation.
        /// </summary>
        private static bool gOnPlayStop = false;
        private static bool gOnPlay     = false;
        private static bool gOnRecord   = false;

        private static string gMacroID          = string.Empty;
        private static FuncStatus gFuncStatus  = FuncStatus.NONE;

        /// <summary>
        /// -1 means no selection or no saved scroll position.
        /// </summary>
        private static int gMainListSelectedIndex      = -1;
        private static int gMainListFirstDisplayIndex  = -1;

        public static WhiteMacroMainModel gWmMainModel = null;
        public static WmShortCutModel gWmShortCutModel = null;

        public static float gPlaySpeed;
        public static int gLoopCount;

        /// <summary>
        /// Computed once when the class is first used.
        /// </summary>
        public static int LenAppName = (ComCst.AppName).Length;

        /// <summary>
        /// アプリ起動位置座標
        /// </summary>
        public struct AppArea
        {
            public int X_Left;
            public int X_Right;
            public int Y_Top;
            public int Y_Bottom;
        }

        /// <summary>
        /// アプリ起動情報
        /// </summary>
        public struct AppInfo
        {
            public int Top;
            public int Left;
            public bool ListOpen;
        }

        /// <summary>
        /// 再生位置情報
        /// </summary>
        public struct PlacePlayRec
        {
            public PlacePos Play;
            public PlacePos Record;
        }

        public static AppArea gAppArea;
        public static AppInfo gAppInfo;

        public static KeyUnit gUnitPlayStop;
        public static KeyUnit gUnitPlayStart;
        public static KeyUnit gUnitRecordStart;
        public static KeyUnit gUnitRecordStop;

        public static KeyUnit gUnitResume    ;
        public static KeyUnit gUnitInterrupt ;

        public static PlacePlayRec gPlacePlayRec;

        public static string GetMacroID()
        {
            return gMacroID;
        }

        public static void SetMacroID(string pMacroID)
        {
            gMacroID = pMacroID;
        }

        public static FuncStatus GetFuncStatus()
        {
            return gFuncStatus;
        }

        public static void SetFuncStatus(FuncStatus pFuncStatus)
        {
            gFuncStatus = pFuncStatus;
        }

        public static bool GetOnPlayStop()
        {
            return gOnPlayStop;
        }

        public static void SetOnPlayStop(bool pOn)
        {
            gOnPlayStop = pOn;
        }

        public static bool GetOnPlay()
        {
            return gOnPlay;
        }

        public static void SetOnPlay(bool pOn)
        {
            gOnPlay = pOn;
        }

        public static bool GetOnRecord()
        {
            return gOnRecord;
        }

        public static void SetOnRecord(bool pOn)
        {
            gOnRecord = pOn;
        }

        public static int GetMainListSelectedIndex()
        {
            return gMainListSelectedIndex;
        }

        public static void SetMainListSelectedIndex(int pMainListSelectedIndex)
        {
            gMainListSelectedIndex = pMainListSelectedIndex;
        }

        public static int GetMainListFirstDisplayIndex()
        {
            return gMainListFirstDisplayIndex;
        }

        public static void SetMainListFirstDisplayIndex(int pMainListFirstDisplayIndex)
        {
            gMainListFirstDisplayIndex = pMainListFirstDisplayIndex;
        }
        /// <summary>
        /// 特殊キーからキーコード取得
        /// </summary>
        public static int GetCodeFromControlKey(ControlKey pControlKey)
        {
            int retCode = -1;
            switch (pControlKey)
            {
                case ControlKey.SHIFT: retCode = ComCst.Code.SHIFT_KEY; break;
                case ControlKey.CTRL: retCode = ComCst.Code.CTRL_KEY; break;
                case ControlKey.ALT: retCode = ComCst.Code.ALT_KEY; break;
            }
            return retCode;
        }

        /// <summary>
        /// 特殊キーからキーコード取得
        /// </summary>
        public static int GetCodeFromSpecialKey(SpecialKey pSpecialKey)
        {
            int retCode = -1;
            switch (pSpecialKey)
            {
                case SpecialKey.ESC  : retCode = ComCst.Code.ESC_KEY  ; break;
                case SpecialKey.ENTER: retCode = ComCst.Code.ENTER_KEY; break;
                case SpecialKey.F01  : retCode = ComCst.Code.F01_KEY  ; break;
                case SpecialKey.F02  : retCode = ComCst.Code.F02_KEY  ; break;
                case SpecialKey.F03  : retCode = ComCst.Code.F03_KEY  ; break;
                case SpecialKey.F04  : retCode = ComCst.Code.F04_KEY  ; break;
                case SpecialKey.F05  : retCode = ComCst.Code.F05_KEY  ; break;
                case SpecialKey.F06  : retCode = ComCst.Code.F06_KEY  ; break;
                case SpecialKey.F07  : retCode = ComCst.Code.F07_KEY  ; break;
                case SpecialKey.F08  : retCode = ComCst.Code.F08_KEY  ; break;
                case SpecialKey.F09  : retCode = ComCst.Code.F09_KEY  ; break;
                case SpecialKey.F10  : retCode = ComCst.Code.F10_KEY  ; break;
                case SpecialKey.F11  : retCode = ComCst.Code.F11_KEY  ; break;
                case SpecialKey.F12  : retCode = ComCst.Code.F12_KEY  ; break;
            }
            return retCode;
        }
    }
}
