/*
 * Watches the keyboard during recording and ends it through the main model's stop menu action once
 * the configured record-stop combination is held. It reuses the global record flag with the
 * opposite meaning: false signals the stop combination.
 */
namespace WhiteMacro.Common.Model
{
    public class KeyEventRecordStopObserver : KeyEventBase
    {
        private KeyEventRecordStopObserver()
        {
        }

        public static KeyEventRecordStopObserver GetInstance()
        {
            if (mKeyEventObserver == null)
            {
                mKeyEventObserver = new KeyEventRecordStopObserver();
            }
            return mKeyEventObserver;
        }
        public void Start()
        {
            SetKeyInfo();
            mSpecialKey = ComGlobal.SpecialKey.NONE;
            mControlKey = ComGlobal.ControlKey.NONE;

            // Nothing happens until a key arrives, because the stop check runs only in the
            // handler.
            ComGlobal.SetOnRecord(false);
            if (mKeyboardHook == null)
            {
                mKeyboardHook = new KeyboardHook();
                mKeyboardHook.KeyboardHooked += new KeyboardHookedEventHandler(keyHookProcControl);
            }
        }
        public void Stop()
        {
            if (mKeyboardHook != null)
            {
                mKeyboardHook.KeyboardHooked -= new KeyboardHookedEventHandler(keyHookProcControl);
                mKeyboardHook.Dispose();
                mKeyboardHook = null;
            }
        }
        public void Reset()
        {
            Stop();
            Start();
        }

        private void keyHookProcControl(object sender, KeyboardHookedEventArgs e)
        {
            mKeyData.KeyCode = (int)e.KeyCode;
            mKeyData.ScanCode = e.ScanCode;
            mKeyData.UpDown = e.UpDown.ToString();
            mKeyData.AltDown = e.AltDown;
            mKeyData.Cancel = e.Cancel;
            mKeyData.IsExtendedKey = e.IsExtendedKey;

            SettingKeyOnOff(mKeyData);

            // Every key event rewrites the flag: true for any non-matching state, false when the
            // stop combination matches. For example, it becomes false when Ctrl is held and F10 is
            // pressed, if that pair is configured.
            ComGlobal.SetOnRecord(!IsKeyStatus(ComGlobal.gUnitRecordStop));

            // Requires the RECORD status that the recording Start sets, so a match while idle does
            // nothing.
            if (ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.RECORD 
                && ComGlobal.GetOnRecord() == false)
            {
                // The hook is disposed first, so the rest of the stop combination is not processed
                // by this observer.
                Stop();
                ComGlobal.gWmMainModel.Menu_Stop_Click();
            }
        }
        private static KeyEventRecordStopObserver mKeyEventObserver;
        private static KeyboardHook mKeyboardHook;

        public struct KeyInfo
        {
            public int Key;
            public int Scan;
        }
        private static RecordWork.key mKeyData = new RecordWork.key();
    }
}
