/*
 * Watches the keyboard during playback and raises the global play-stop flag once the configured
 * stop combination is held. Start reloads the combinations, clears the tracked keys and the flag,
 * and creates the hook if none exists. Stop detaches the handler and disposes the hook, and Reset
 * does both to get a fresh hook.
 */
namespace WhiteMacro.Common.Model
{
    public class KeyEventEmergencyStopObserver : KeyEventBase
    {
        private KeyEventEmergencyStopObserver()
        {
        }

        public static KeyEventEmergencyStopObserver GetInstance()
        {
            if (mKeyEventEmergencyStopObserver == null)
            {
                mKeyEventEmergencyStopObserver = new KeyEventEmergencyStopObserver();
            }
            return mKeyEventEmergencyStopObserver;
        }
        public void Start()
        {
            SetKeyInfo();
            mSpecialKey = ComGlobal.SpecialKey.NONE;
            mControlKey = ComGlobal.ControlKey.NONE;

            ComGlobal.SetOnPlayStop(false);
            // The hook is static and created only when absent, so a second Start reloads the
            // settings without adding a second handler.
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

            // This handler only sets the flag, while Start is where this class clears it. Once
            // set, the flag stays true until the next Start.
            if (IsKeyStatus(ComGlobal.gUnitPlayStop))
            {
                ComGlobal.SetOnPlayStop(true);
            }
        }
        private static KeyEventEmergencyStopObserver mKeyEventEmergencyStopObserver;
        private static KeyboardHook mKeyboardHook;

        public struct KeyInfo
        {
            public int Key;
            public int Scan;
        }
        /// <summary>
        /// This field is static and overwritten by each event before evaluation.
        /// </summary>
        private static RecordWork.key mKeyData = new RecordWork.key();
    }
}
