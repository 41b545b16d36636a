/*
 * Shared state and helpers for the keyboard hotkey observers. Each observer passes every hooked
 * key event to SettingKeyOnOff, which tracks one held modifier and one held special key. It then
 * calls IsKeyStatus to test whether that pair equals a configured combination. SetKeyInfo reloads
 * those combinations from the init table into the global key units, mapping stored names through
 * GetControlKey and GetSpecialKey. The two state fields are per instance, so each observer tracks
 * held keys on its own.
 */
using WhiteMacro.Common;
using WhiteMacro.Common.Model;

namespace WhiteMacro.Common.Model
{
    public class KeyEventBase
    {
        /// <summary>
        /// Only one modifier is tracked. A later modifier press replaces the earlier one, and
        /// releasing any tracked modifier sets NONE. For example, Shift down, Ctrl down, Shift up
        /// leaves NONE although Ctrl is still held.
        /// </summary>
        protected ComGlobal.ControlKey mControlKey;
        /// <summary>
        /// Esc, Enter and F1 to F12 are tracked the same way. Releasing the key resets the value to
        /// NONE, so a combination with a special key matches only while that key is held.
        /// </summary>
        protected ComGlobal.SpecialKey mSpecialKey;

        /// <summary>
        /// A key that matches none of the listed code and scan pairs leaves both states unchanged.
        /// </summary>
        protected void SettingKeyOnOff(RecordWork.key pKeyData)
        {
            // codes::https://msdn.microsoft.com/ja-jp/library/ms646267%28v=vs.85%29.aspx

            SetKeyOnOff(pKeyData, ComCst.Code.SHIFT_KEY, ComCst.Code.SHIFT_SCAN, ComGlobal.ControlKey.SHIFT);
            SetKeyOnOff(pKeyData, ComCst.Code.ALT_KEY, ComCst.Code.ALT_SCAN, ComGlobal.ControlKey.ALT);
            SetKeyOnOff(pKeyData, ComCst.Code.CTRL_KEY, ComCst.Code.CTRL_SCAN, ComGlobal.ControlKey.CTRL);
            SetKeyOnOff(pKeyData, ComCst.Code.ESC_KEY, ComCst.Code.ESC_SCAN, ComGlobal.SpecialKey.ESC);      // Esc 閉じる
            SetKeyOnOff(pKeyData, ComCst.Code.ENTER_KEY, ComCst.Code.ENTER_SCAN, ComGlobal.SpecialKey.ENTER);    // Enter
            SetKeyOnOff(pKeyData, ComCst.Code.F01_KEY, ComCst.Code.F01_SCAN, ComGlobal.SpecialKey.F01);        // F1
            SetKeyOnOff(pKeyData, ComCst.Code.F02_KEY, ComCst.Code.F02_SCAN, ComGlobal.SpecialKey.F02);        // F2 
            SetKeyOnOff(pKeyData, ComCst.Code.F03_KEY, ComCst.Code.F03_SCAN, ComGlobal.SpecialKey.F03);        // F3 
            SetKeyOnOff(pKeyData, ComCst.Code.F04_KEY, ComCst.Code.F04_SCAN, ComGlobal.SpecialKey.F04);        // F4 
            SetKeyOnOff(pKeyData, ComCst.Code.F05_KEY, ComCst.Code.F05_SCAN, ComGlobal.SpecialKey.F05);        // F5 
            SetKeyOnOff(pKeyData, ComCst.Code.F06_KEY, ComCst.Code.F06_SCAN, ComGlobal.SpecialKey.F06);        // F6 
            SetKeyOnOff(pKeyData, ComCst.Code.F07_KEY, ComCst.Code.F07_SCAN, ComGlobal.SpecialKey.F07);        // F7 
            SetKeyOnOff(pKeyData, ComCst.Code.F08_KEY, ComCst.Code.F08_SCAN, ComGlobal.SpecialKey.F08);        // F8 
            SetKeyOnOff(pKeyData, ComCst.Code.F09_KEY, ComCst.Code.F09_SCAN, ComGlobal.SpecialKey.F09);        // F9 
            SetKeyOnOff(pKeyData, ComCst.Code.F10_KEY, ComCst.Code.F10_SCAN, ComGlobal.SpecialKey.F10);        // F10 
            SetKeyOnOff(pKeyData, ComCst.Code.F11_KEY, ComCst.Code.F11_SCAN, ComGlobal.SpecialKey.F11);        // F11 
            SetKeyOnOff(pKeyData, ComCst.Code.F12_KEY, ComCst.Code.F12_SCAN, ComGlobal.SpecialKey.F12);       // F12 
        }
        /// <summary>
        /// Both the key code and the scan code must match. The direction text comes from the hook
        /// event's UpDown value via ToString and is compared with "Down" and "Up".
        /// </summary>
        protected void SetKeyOnOff(RecordWork.key pKeyData, int pCode, int pScan, ComGlobal.SpecialKey pKey)
        {
            if (pKeyData.KeyCode == pCode && pKeyData.ScanCode == pScan)
            {
                if (pKeyData.UpDown.Equals("Down")) { mSpecialKey = pKey; }
                if (pKeyData.UpDown.Equals("Up")) { mSpecialKey = ComGlobal.SpecialKey.NONE; }
            }
        }
        /// <summary>
        /// The enum type of the last argument selects this overload, which updates the modifier
        /// state instead of the special-key state.
        /// </summary>
        protected void SetKeyOnOff(RecordWork.key pKeyData, int pCode, int pScan, ComGlobal.ControlKey pKey)
        {
            if (pKeyData.KeyCode == pCode && pKeyData.ScanCode == pScan)
            {
                if (pKeyData.UpDown.Equals("Down")) { mControlKey = pKey; }
                if (pKeyData.UpDown.Equals("Up")) { mControlKey = ComGlobal.ControlKey.NONE; }
            }
        }
        /// <summary>
        /// Play stop and interrupt are fixed to Esc, and resume is fixed to Enter with no modifier.
        /// Only the play start, record start and record stop combinations and the play stop
        /// modifier come from the init table. Each observer's Start calls this method, so settings
        /// saved since the last start take effect.
        /// </summary>
        protected void SetKeyInfo()
        {
            // 変更された可能性がある為、更新しなければならない！！
            TblInit tblInit = new TblInit();

            ComGlobal.gUnitPlayStop.Special = ComGlobal.SpecialKey.ESC;
            ComGlobal.gUnitPlayStop.Control = GetControlKey(tblInit.GetItem("WmSet_KeySubPlayStop"));
            ComGlobal.gUnitPlayStart.Special = GetSpecialKey(tblInit.GetItem("WmSet_KeyMainPlayStart"));
            ComGlobal.gUnitPlayStart.Control = GetControlKey(tblInit.GetItem("WmSet_KeySubPlayStart"));
            ComGlobal.gUnitRecordStart.Special = GetSpecialKey(tblInit.GetItem("WmSet_KeyMainRecordStart"));
            ComGlobal.gUnitRecordStart.Control = GetControlKey(tblInit.GetItem("WmSet_KeySubRecordStart"));
            ComGlobal.gUnitRecordStop.Special = GetSpecialKey(tblInit.GetItem("WmSet_KeyMainRecordStop"));
            ComGlobal.gUnitRecordStop.Control = GetControlKey(tblInit.GetItem("WmSet_KeySubRecordStop"));

            ComGlobal.gUnitResume.Special = ComGlobal.SpecialKey.ENTER;
            ComGlobal.gUnitResume.Control = ComGlobal.ControlKey.NONE;
            ComGlobal.gUnitInterrupt.Special = ComGlobal.SpecialKey.ESC;
            ComGlobal.gUnitInterrupt.Control = ComGlobal.ControlKey.NONE;
        }
        /// <summary>
        /// Both parts must be equal, so a unit whose Control is NONE matches only while no tracked
        /// modifier is held. Esc alone matches the interrupt unit, but Shift plus Esc does not.
        /// </summary>
        protected bool IsKeyStatus(ComGlobal.KeyUnit pKeyUnit)
        {
            if (mSpecialKey == pKeyUnit.Special && mControlKey == pKeyUnit.Control) { return true; }
            return false;
        }
        /// <summary>
        /// Names must match exactly, including case, and any other text, including null, gives
        /// NONE.
        /// </summary>
        private static ComGlobal.ControlKey GetControlKey(string pItem)
        {
            ComGlobal.ControlKey rtn = ComGlobal.ControlKey.NONE;
            switch (pItem)
            {
                case "Shift":
                    rtn = ComGlobal.ControlKey.SHIFT;
                    break;
                case "Ctrl":
                    rtn = ComGlobal.ControlKey.CTRL;
                    break;
                case "Alt":
                    rtn = ComGlobal.ControlKey.ALT;
                    break;
                default:
                    break;
            }
            return rtn;
        }
        /// <summary>
        /// Only F01 to F12 and ESC are accepted, with no name for Enter. Unknown text gives NONE,
        /// and that special part then matches whenever no special key is held.
        /// </summary>
        private static ComGlobal.SpecialKey GetSpecialKey(string pItem)
        {
            ComGlobal.SpecialKey rtn = ComGlobal.SpecialKey.NONE;
            switch (pItem)
            {
                case "F01":
                    rtn = ComGlobal.SpecialKey.F01;
                    break;
                case "F02":
                    rtn = ComGlobal.SpecialKey.F02;
                    break;
                case "F03":
                    rtn = ComGlobal.SpecialKey.F03;
                    break;
                case "F04":
                    rtn = ComGlobal.SpecialKey.F04;
                    break;
                case "F05":
                    rtn = ComGlobal.SpecialKey.F05;
                    break;
                case "F06":
                    rtn = ComGlobal.SpecialKey.F06;
                    break;
                case "F07":
                    rtn = ComGlobal.SpecialKey.F07;
                    break;
                case "F08":
                    rtn = ComGlobal.SpecialKey.F08;
                    break;
                case "F09":
                    rtn = ComGlobal.SpecialKey.F09;
                    break;
                case "F10":
                    rtn = ComGlobal.SpecialKey.F10;
                    break;
                case "F11":
                    rtn = ComGlobal.SpecialKey.F11;
                    break;
                case "F12":
                    rtn = ComGlobal.SpecialKey.F12;
                    break;
                case "ESC":
                    rtn = ComGlobal.SpecialKey.ESC;
                    break;
                default:
                    break;
            }
            return rtn;
        }
    }
}
