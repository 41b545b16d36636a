// Host stand-in (stubs/): the global keyboard and mouse hooks WhiteMacro uses, with only the members
// it calls. As Windows calls a low-level hook on the thread that installed it, each hook keeps the
// SynchronizationContext of the thread that created it and raises its event through Send.
// Dispose unregisters (the last one also stops the reader, without waiting for its thread), so it
// may run inside the hook's own event.
using System;
using System.Threading;

public enum KeyboardUpDown { Down, Up }

public delegate void KeyboardHookedEventHandler(object sender, KeyboardHookedEventArgs e);

public class KeyboardHookedEventArgs : EventArgs
{
    public KeyboardHookedEventArgs(System.Windows.Forms.Keys pKeyCode, int pScanCode, KeyboardUpDown pUpDown, bool pAltDown, bool pIsExtendedKey)
    {
        KeyCode = pKeyCode;
        ScanCode = pScanCode;
        UpDown = pUpDown;
        AltDown = pAltDown;
        IsExtendedKey = pIsExtendedKey;
    }
    public System.Windows.Forms.Keys KeyCode { get; private set; }
    public int ScanCode { get; private set; }
    public KeyboardUpDown UpDown { get; private set; }
    public bool AltDown { get; private set; }
    public bool IsExtendedKey { get; private set; }
    public bool Cancel { get; set; }
}

public class KeyboardHook : IDisposable
{
    private readonly SynchronizationContext mContext = SynchronizationContext.Current;
    public event KeyboardHookedEventHandler KeyboardHooked;

    public KeyboardHook() { XRecordHook.Add(this); }

    public void Dispose() { XRecordHook.Remove(this); }

    internal void Raise(KeyboardHookedEventArgs e)
    {
        if (mContext == null) Fire(e);
        else XRecordHook.Send(mContext, () => Fire(e));
    }

    private void Fire(KeyboardHookedEventArgs e)
    {
        KeyboardHookedEventHandler handler = KeyboardHooked;
        if (handler != null) handler(this, e);
    }
}

public enum MouseMessage { None, Move, LDown, LUp, RDown, RUp, Wheel }

public delegate void MouseHookedEventHandler(object sender, MouseHookedEventArgs e);

public class MouseHookedEventArgs : EventArgs
{
    public MouseHookedEventArgs(MouseMessage pMessage, System.Drawing.Point pPoint, int pWheelDelta)
    {
        Message = pMessage;
        Point = pPoint;
        WheelDelta = pWheelDelta;
    }
    public MouseMessage Message { get; private set; }
    public System.Drawing.Point Point { get; private set; }
    public int WheelDelta { get; private set; }
}

public class MouseHook : IDisposable
{
    private readonly SynchronizationContext mContext = SynchronizationContext.Current;
    public event MouseHookedEventHandler MouseHooked;

    public MouseHook() { XRecordHook.Add(this); }

    public void Dispose() { XRecordHook.Remove(this); }

    internal void Raise(MouseHookedEventArgs e)
    {
        if (mContext == null) Fire(e);
        else XRecordHook.Send(mContext, () => Fire(e));
    }

    private void Fire(MouseHookedEventArgs e)
    {
        MouseHookedEventHandler handler = MouseHooked;
        if (handler != null) handler(this, e);
    }
}
