// Host stand-in (stubs/): the global low-level hooks that WhiteMacro takes from Windows, done on an
// X server. One shared background thread reads the X RECORD extension (device events KeyPress to
// MotionNotify) and hands each event to the KeyboardHook and MouseHook objects that are alive.
// When the last hook is disposed the context is disabled, so the thread ends (as unhooking does on
// Windows) and the process can exit; the next hook starts a new one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal static class XRecordHook
{
    private const int KeyPress = 2, KeyRelease = 3, ButtonPress = 4, ButtonRelease = 5, MotionNotify = 6;

    private static readonly object mLock = new object();
    private static readonly List<KeyboardHook> mKeyboardHooks = new List<KeyboardHook>();
    private static readonly List<MouseHook> mMouseHooks = new List<MouseHook>();
    private static Thread mThread;
    private static IntPtr mDisplay;
    private static UIntPtr mContext;
    private static readonly ManualResetEvent mEnabled = new ManualResetEvent(false);
    private static RecordCallback mCallback = OnRecord;
    private static bool mAltDown;

    private delegate void RecordCallback(IntPtr pClosure, IntPtr pData);

    public static void Add(KeyboardHook pHook) { lock (mLock) { mKeyboardHooks.Add(pHook); } Run(); }
    public static void Add(MouseHook pHook) { lock (mLock) { mMouseHooks.Add(pHook); } Run(); }
    public static void Remove(KeyboardHook pHook) { lock (mLock) { mKeyboardHooks.Remove(pHook); Stop(); } }
    public static void Remove(MouseHook pHook) { lock (mLock) { mMouseHooks.Remove(pHook); Stop(); } }

    private static void Stop()
    {
        if (mThread == null || mKeyboardHooks.Count > 0 || mMouseHooks.Count > 0) return;
        mEnabled.WaitOne();   // a disable that reaches the server before the enable would be lost
        XRecordDisableContext(mDisplay, mContext);
        XFlush(mDisplay);
        mThread = null;
    }

    /// <summary>
    /// Runs the event on the thread that installed the hook. A failure there (or a thread whose
    /// windows are gone) is reported and the event dropped, so the shared reader thread goes on.
    /// </summary>
    public static void Send(SynchronizationContext pContext, Action pAction)
    {
        try { pContext.Send(_ => pAction(), null); }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
    }

    private static void Run()
    {
        lock (mLock)
        {
            if (mThread != null) return;
            IntPtr control = XOpenDisplay(IntPtr.Zero);
            IntPtr data = XOpenDisplay(IntPtr.Zero);
            if (control == IntPtr.Zero || data == IntPtr.Zero) return;   // no X server: no events
            IntPtr range = XRecordAllocRange();
            Marshal.WriteByte(range, 18, KeyPress);        // device_events.first
            Marshal.WriteByte(range, 19, MotionNotify);    // device_events.last
            UIntPtr[] clients = { new UIntPtr(3) };        // XRecordAllClients
            IntPtr[] ranges = { range };
            UIntPtr context = XRecordCreateContext(control, 0, clients, 1, ranges, 1);
            XSync(control, false);
            XKeycodeToKeysym(control, 8, 0);   // loads the keymap now, not on the reader thread
            mDisplay = control;
            mContext = context;
            mEnabled.Reset();
            mThread = new Thread(() =>
            {
                XRecordEnableContext(data, context, mCallback, control);
                XCloseDisplay(data);
                XCloseDisplay(control);
            });
            mThread.IsBackground = true;
            mThread.Start();
        }
    }

    private static void OnRecord(IntPtr pClosure, IntPtr pData)
    {
        int category = Marshal.ReadInt32(pData, 3 * IntPtr.Size);
        IntPtr wire = Marshal.ReadIntPtr(pData, 3 * IntPtr.Size + 8);
        if (category == 4) mEnabled.Set();               // XRecordStartOfData
        if (category == 0 && wire != IntPtr.Zero)       // XRecordFromServer
        {
            int type = Marshal.ReadByte(wire, 0) & 0x7f;
            int detail = Marshal.ReadByte(wire, 1);
            int x = Marshal.ReadInt16(wire, 20);
            int y = Marshal.ReadInt16(wire, 22);
            if (type == KeyPress || type == KeyRelease)
            {
                ulong keysym = XKeycodeToKeysym(pClosure, (byte)detail, 0).ToUInt64();
                bool down = (type == KeyPress);
                if (keysym == 0xffe9 || keysym == 0xffea) mAltDown = down;
                KeyboardHookedEventArgs e = new KeyboardHookedEventArgs(KeyMap.ToKeys(keysym), detail - 8,
                    down ? KeyboardUpDown.Down : KeyboardUpDown.Up, mAltDown, KeyMap.IsExtended(keysym));
                KeyboardHook[] hooks;
                lock (mLock) { hooks = mKeyboardHooks.ToArray(); }
                foreach (KeyboardHook hook in hooks) hook.Raise(e);
            }
            else
            {
                MouseMessage message;
                int delta = 0;
                if (type == MotionNotify) message = MouseMessage.Move;
                else if (detail == 1) message = (type == ButtonPress) ? MouseMessage.LDown : MouseMessage.LUp;
                else if (detail == 3) message = (type == ButtonPress) ? MouseMessage.RDown : MouseMessage.RUp;
                else if ((detail == 4 || detail == 5) && type == ButtonPress)
                {
                    message = MouseMessage.Wheel;
                    delta = (detail == 4) ? 120 : -120;
                }
                else message = MouseMessage.None;
                if (message != MouseMessage.None)
                {
                    MouseHookedEventArgs e = new MouseHookedEventArgs(message, new System.Drawing.Point(x, y), delta);
                    MouseHook[] hooks;
                    lock (mLock) { hooks = mMouseHooks.ToArray(); }
                    foreach (MouseHook hook in hooks) hook.Raise(e);
                }
            }
        }
        XRecordFreeData(pData);
    }

    [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr pName);
    [DllImport("libX11.so.6")] private static extern int XSync(IntPtr pDisplay, bool pDiscard);
    [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr pDisplay);
    [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr pDisplay);
    [DllImport("libX11.so.6")] private static extern UIntPtr XKeycodeToKeysym(IntPtr pDisplay, byte pKeycode, int pIndex);
    [DllImport("libXtst.so.6")] private static extern IntPtr XRecordAllocRange();
    [DllImport("libXtst.so.6")] private static extern UIntPtr XRecordCreateContext(IntPtr pDisplay, int pFlags, UIntPtr[] pClients, int pClientCount, IntPtr[] pRanges, int pRangeCount);
    [DllImport("libXtst.so.6")] private static extern int XRecordEnableContext(IntPtr pDisplay, UIntPtr pContext, RecordCallback pCallback, IntPtr pClosure);
    [DllImport("libXtst.so.6")] private static extern void XRecordFreeData(IntPtr pData);
    [DllImport("libXtst.so.6")] private static extern int XRecordDisableContext(IntPtr pDisplay, UIntPtr pContext);
}

/// <summary>
/// X keysym to the Windows virtual-key code (System.Windows.Forms.Keys) a low-level hook reports.
/// </summary>
internal static class KeyMap
{
    private static readonly Dictionary<ulong, System.Windows.Forms.Keys> mMap = new Dictionary<ulong, System.Windows.Forms.Keys>
    {
        { 0xff0d, System.Windows.Forms.Keys.Enter }, { 0xff8d, System.Windows.Forms.Keys.Enter },
        { 0xff1b, System.Windows.Forms.Keys.Escape }, { 0xff08, System.Windows.Forms.Keys.Back },
        { 0xff09, System.Windows.Forms.Keys.Tab }, { 0x20, System.Windows.Forms.Keys.Space },
        { 0xffe1, System.Windows.Forms.Keys.LShiftKey }, { 0xffe2, System.Windows.Forms.Keys.RShiftKey },
        { 0xffe3, System.Windows.Forms.Keys.LControlKey }, { 0xffe4, System.Windows.Forms.Keys.RControlKey },
        { 0xffe9, System.Windows.Forms.Keys.LMenu }, { 0xffea, System.Windows.Forms.Keys.RMenu },
        { 0xffe5, System.Windows.Forms.Keys.Capital }, { 0xffeb, System.Windows.Forms.Keys.LWin },
        { 0xffec, System.Windows.Forms.Keys.RWin }, { 0xff67, System.Windows.Forms.Keys.Apps },
        { 0xff51, System.Windows.Forms.Keys.Left }, { 0xff52, System.Windows.Forms.Keys.Up },
        { 0xff53, System.Windows.Forms.Keys.Right }, { 0xff54, System.Windows.Forms.Keys.Down },
        { 0xff50, System.Windows.Forms.Keys.Home }, { 0xff57, System.Windows.Forms.Keys.End },
        { 0xff55, System.Windows.Forms.Keys.PageUp }, { 0xff56, System.Windows.Forms.Keys.PageDown },
        { 0xff63, System.Windows.Forms.Keys.Insert }, { 0xffff, System.Windows.Forms.Keys.Delete },
        { 0x2d, System.Windows.Forms.Keys.OemMinus }, { 0x3d, System.Windows.Forms.Keys.Oemplus },
        { 0x5b, System.Windows.Forms.Keys.OemOpenBrackets }, { 0x5d, System.Windows.Forms.Keys.OemCloseBrackets },
        { 0x3b, System.Windows.Forms.Keys.OemSemicolon }, { 0x27, System.Windows.Forms.Keys.OemQuotes },
        { 0x60, System.Windows.Forms.Keys.Oemtilde }, { 0x5c, System.Windows.Forms.Keys.OemPipe },
        { 0x2c, System.Windows.Forms.Keys.Oemcomma }, { 0x2e, System.Windows.Forms.Keys.OemPeriod },
        { 0x2f, System.Windows.Forms.Keys.OemQuestion }, { 0xffaf, System.Windows.Forms.Keys.Divide },
        { 0xffaa, System.Windows.Forms.Keys.Multiply }, { 0xffad, System.Windows.Forms.Keys.Subtract },
        { 0xffab, System.Windows.Forms.Keys.Add },
    };

    public static System.Windows.Forms.Keys ToKeys(ulong pKeysym)
    {
        if (pKeysym >= 0x61 && pKeysym <= 0x7a) return System.Windows.Forms.Keys.A + (int)(pKeysym - 0x61);
        if (pKeysym >= 0x30 && pKeysym <= 0x39) return System.Windows.Forms.Keys.D0 + (int)(pKeysym - 0x30);
        if (pKeysym >= 0xffbe && pKeysym <= 0xffc9) return System.Windows.Forms.Keys.F1 + (int)(pKeysym - 0xffbe);
        if (pKeysym >= 0xffb0 && pKeysym <= 0xffb9) return System.Windows.Forms.Keys.NumPad0 + (int)(pKeysym - 0xffb0);
        System.Windows.Forms.Keys keys;
        return mMap.TryGetValue(pKeysym, out keys) ? keys : System.Windows.Forms.Keys.None;
    }

    public static bool IsExtended(ulong pKeysym)
    {
        return pKeysym == 0xffe4 || pKeysym == 0xffea || pKeysym == 0xff8d || pKeysym == 0xffaf
            || (pKeysym >= 0xff50 && pKeysym <= 0xff57) || pKeysym == 0xff63 || pKeysym == 0xffff
            || pKeysym == 0xffeb || pKeysym == 0xffec || pKeysym == 0xff67;
    }
}
