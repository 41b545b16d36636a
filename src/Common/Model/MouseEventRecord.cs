namespace WhiteMacro.Common.Model
{
    /// <summary>
    /// Records the global mouse events of a recording session into RecordWork: button presses as
    /// "MouseClick", moves with the left button held as "MouseDrag", and the wheel as "MouseWheel".
    /// Events inside the application's own area (ComGlobal.gAppArea) are not recorded.
    /// </summary>
    public class MouseEventRecord
    {
        public void Start(string pMacroID)
        {
            mMacroID = pMacroID;
            mLeftDown = false;
            if (mMouseHook == null)
            {
                mMouseHook = new MouseHook();
                mMouseHook.MouseHooked += new MouseHookedEventHandler(mouseHookProc);
            }
        }
        public void Stop()
        {
            if (mMouseHook != null)
            {
                mMouseHook.MouseHooked -= new MouseHookedEventHandler(mouseHookProc);
                mMouseHook.Dispose();
                mMouseHook = null;
            }
        }

        private void mouseHookProc(object sender, MouseHookedEventArgs e)
        {
            if (e.Message == MouseMessage.LDown) { mLeftDown = true; }
            if (e.Message == MouseMessage.LUp) { mLeftDown = false; }

            // アプリ自身の領域内の操作は記録しない
            if (ComGlobal.gAppArea.X_Left <= e.Point.X && e.Point.X <= ComGlobal.gAppArea.X_Right
                && ComGlobal.gAppArea.Y_Top <= e.Point.Y && e.Point.Y <= ComGlobal.gAppArea.Y_Bottom)
            {
                return;
            }

            RecordWork record = new RecordWork();
            record.Mouse.Point_X = e.Point.X;
            record.Mouse.Point_Y = e.Point.Y;
            record.Mouse.Message = e.Message.ToString();

            switch (e.Message)
            {
                case MouseMessage.LDown:
                case MouseMessage.LUp:
                case MouseMessage.RDown:
                case MouseMessage.RUp:
                    RecordWork.AddRecord(mMacroID, ComCst.Command.MouseClick, e.Message.ToString(), record);
                    break;
                case MouseMessage.Move:
                    if (mLeftDown)
                    {
                        RecordWork.AddRecord(mMacroID, ComCst.Command.MouseDrag, "Move", record);
                    }
                    break;
                case MouseMessage.Wheel:
                    record.Mouse.Wheel_Delta = e.WheelDelta;
                    record.Mouse.Wheel_Direction = (e.WheelDelta > 0) ? "Up" : "Down";
                    record.Mouse.XButton_Controlled = e.WheelDelta;     // 詳細3に表示する回転量
                    RecordWork.AddRecord(mMacroID, ComCst.Command.MouseWheel, record.Mouse.Wheel_Direction, record);
                    break;
            }
        }
        private string mMacroID;
        private bool mLeftDown;
        private MouseHook mMouseHook;
    }
}
