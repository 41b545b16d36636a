/*
 * Watches the keyboard while idle and starts recording through the main model's record menu action
 * once the configured record-start combination is held. Each key event sets the global record flag
 * to whether that combination matches, so this observer writes true only while the combination is
 * held.
 */
namespace WhiteMacro.Common.Model
{
    public class KeyEventRecordStartObserver : KeyEventBase
    {
        private KeyEventRecordStartObserver()
        {
        }

        public static KeyEventRecordStartObserver GetInstance()
        {
            if (mKeyEventObserver == null)
            {
                mKeyEventObserver = new KeyEventRecordStartObserver();
            }
            return mKeyEventObserver;
        }
        public void Start()
        {
            SetKeyInfo();
            mSpecialKey = ComGlobal.SpecialKey.NONE;
            mControlKey = ComGlobal.ControlKey.NONE;

            // The record flag is shared with the record-stop observer, which writes it with the
            // opposite meaning.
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

            ComGlobal.SetOnRecord(IsKeyStatus(ComGlobal.gUnitRecordStart));

            // Acts only when no function is running. The flag is not cleared here; Start resets it
            // to false.
            if (ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE 
                && ComGlobal.GetOnRecord() == true)
            {
                // Tears down this hook before the menu action, so the remaining key events of the
                // combination are not handled again here.
                Stop();
                ComGlobal.gWmMainModel.Menu_Record_Click();
            }
        }
        private static KeyEventRecordStartObserver mKeyEventObserver;
        private static KeyboardHook mKeyboardHook;

        public struct KeyInfo
        {
            public int Key;
            public int Scan;
        }
        private static RecordWork.key mKeyData = new RecordWork.key();
    }
}
