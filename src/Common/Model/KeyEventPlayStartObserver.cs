/*
 * Watches the keyboard while the application is idle and starts playback when the configured
 * play-start combination is held. Each key event writes the global play flag from IsKeyStatus.
 * When the function status is NONE, the flag is consumed, the hook is torn down and PlayStart
 * runs. Start, Stop and Reset manage the one static hook the same way the other observers do.
 */
namespace WhiteMacro.Common.Model
{
    public class KeyEventPlayStartObserver : KeyEventBase
    {
        private KeyEventPlayStartObserver()
        {
        }

        public static KeyEventPlayStartObserver GetInstance()
        {
            if (mKeyEventObserver == null)
            {
                mKeyEventObserver = new KeyEventPlayStartObserver();
            }
            return mKeyEventObserver;
        }
        public void Start()
        {
            SetKeyInfo();
            mSpecialKey = ComGlobal.SpecialKey.NONE;
            mControlKey = ComGlobal.ControlKey.NONE;

            ComGlobal.SetOnPlay(false);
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
        /// <summary>
        /// Returns true when the hook is null, either before the first Start or after Stop.
        /// </summary>
        public bool IsStop()
        {
            if (mKeyboardHook == null) { return true; }
            return false;
        }
        public void Reset()
        {
            Stop();
            Start();
        }
        /// <summary>
        /// Reads and then clears the flag, so one held combination triggers playback once.
        /// </summary>
        public bool DonePlayStart()
        {
            bool on = ComGlobal.GetOnPlay();
            if (on)
            {
                ComGlobal.SetOnPlay(false);
            }
            return on;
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

            ComGlobal.SetOnPlay(IsKeyStatus(ComGlobal.gUnitPlayStart));

            // The && skips DonePlayStart while another function is active, so the flag stays set
            // instead of being consumed.
            if (ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE
                && DonePlayStart()) {
                // Stop runs inside the hook's own event handler and disposes that hook before
                // playback. No further keys reach this observer until it is started again.
                Stop();
                mPlayStart.Exec();
            }
        }

        /// <summary>
        /// Created with the singleton and reused for every playback.
        /// </summary>
        private WhiteMacro.Main.Model.PlayStart mPlayStart = new WhiteMacro.Main.Model.PlayStart();
        private static KeyEventPlayStartObserver mKeyEventObserver;
        private static KeyboardHook mKeyboardHook;

        public struct KeyInfo
        {
            public int Key;
            public int Scan;
        }
        private static RecordWork.key mKeyData = new RecordWork.key();
    }
}
