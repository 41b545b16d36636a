namespace WhiteMacro.Common.Model
{
    /// <summary>
    /// Records every global key event of a recording session into RecordWork as "KeyInput".
    /// </summary>
    public class KeyEventRecord
    {
        public void Start(string pMacroID)
        {
            mMacroID = pMacroID;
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
            RecordWork record = new RecordWork();
            record.Key.KeyCode = (int)e.KeyCode;
            record.Key.ScanCode = e.ScanCode;
            record.Key.UpDown = e.UpDown.ToString();     // Down/Up
            record.Key.AltDown = e.AltDown;
            record.Key.Cancel = e.Cancel;
            record.Key.IsExtendedKey = e.IsExtendedKey;

            RecordWork.AddRecord(mMacroID, ComCst.Command.KeyInput, record.Key.UpDown, record);
        }
        private string mMacroID;
        private KeyboardHook mKeyboardHook;
    }
}
