using WhiteMacro.WmWait.View;

namespace WhiteMacro.Common.Model
{
    /// <summary>
    /// Singleton that watches for the resume key (Enter) while the wait dialog is open, and closes
    /// the dialog with RESUME.
    /// </summary>
    public class KeyEventResumeObserver : KeyEventBase
    {
        private KeyEventResumeObserver()
        {
        }

        public static KeyEventResumeObserver GetInstance()
        {
            if (mKeyEventObserver == null)
            {
                mKeyEventObserver = new KeyEventResumeObserver();
            }
            return mKeyEventObserver;
        }
        public void Start()
        {
            SetKeyInfo();
            mSpecialKey = ComGlobal.SpecialKey.NONE;
            mControlKey = ComGlobal.ControlKey.NONE;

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

        private void keyHookProcControl(object sender, KeyboardHookedEventArgs e)
        {
            mKeyData.KeyCode = (int)e.KeyCode;
            mKeyData.ScanCode = e.ScanCode;
            mKeyData.UpDown = e.UpDown.ToString();
            mKeyData.AltDown = e.AltDown;
            mKeyData.Cancel = e.Cancel;
            mKeyData.IsExtendedKey = e.IsExtendedKey;

            SettingKeyOnOff(mKeyData);

            if (IsKeyStatus(ComGlobal.gUnitResume) && WmWaitView.View != null)
            {
                WmWaitView.Quit = WmWaitView.ExitKind.RESUME;
                WmWaitView.View.Close();
            }
        }
        private static KeyEventResumeObserver mKeyEventObserver;
        private static KeyboardHook mKeyboardHook;
        private static RecordWork.key mKeyData = new RecordWork.key();
    }
}
