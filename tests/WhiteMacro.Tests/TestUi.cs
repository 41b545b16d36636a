using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Main.View;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Test helpers: a fresh database, the program's UI thread, and input made as a user makes it
    /// (through the user32 stand-in, so the X RECORD hooks see it).
    /// </summary>
    internal static class TestUi
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> mQueue = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread mUiThread;

        /// <summary>
        /// Runs the body on the one UI thread of the tests (STA, WinForms synchronization
        /// context), as the program runs on one UI thread, on a fresh database; every form is
        /// closed afterwards.
        /// </summary>
        public static void Run(Action pBody)
        {
            // All tests share one UI thread, made by the first Run. The lock stops two first calls
            // from starting two threads. The thread is a background thread, so it never keeps the
            // test process alive.
            lock (mQueue)
            {
                if (mUiThread == null)
                {
                    mUiThread = new Thread(() =>
                    {
                        // The context is set before any form is made, so posted callbacks come
                        // back to this thread.
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                        foreach (Action action in mQueue.GetConsumingEnumerable())
                        {
                            action();
                        }
                    });
                    mUiThread.IsBackground = true;
                    mUiThread.SetApartmentState(ApartmentState.STA);
                    mUiThread.Start();
                }
            }

            // error is written on the UI thread and read only after done.Wait returns.
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                mQueue.Add(() =>
                {
                    try
                    {
                        // Every test starts on a new database, idle status, and no list selection
                        // or first row left from a previous test.
                        ResetDataBase();
                        ComGlobal.SetFuncStatus(ComGlobal.FuncStatus.NONE);
                        ComGlobal.SetMainListSelectedIndex(-1);
                        ComGlobal.SetMainListFirstDisplayIndex(-1);
                        pBody();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        // Copied to a list first because Close removes forms from OpenForms.
                        // Reversed so the last opened forms, such as dialogs, close before their
                        // owners.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        {
                            form.Close();
                        }
                        // Lets the closings be handled before the next test is queued.
                        Pump(100);
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                // Rethrown on the test thread with the UI thread's stack trace kept.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// mdb/wmdb.db made anew from the shipped schema.
        /// </summary>
        public static void ResetDataBase()
        {
            Directory.CreateDirectory("mdb");
            // File.Delete does nothing when the file is missing, but its folder must exist, hence
            // CreateDirectory. Separators are made '/' for this file system.
            File.Delete(ComCst.Path.DataBase.Replace('\\', '/'));
            using (SQLiteConnection connection = new SQLiteConnection(ComCst.DataBase.conStr))
            {
                connection.Open();
                SQLiteCommand command = connection.CreateCommand();
                // The whole schema script runs as one command.
                command.CommandText = File.ReadAllText("mdb/wmdb.sql");
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The main window as the program starts it.
        /// </summary>
        public static WhiteMacroMainView StartMain()
        {
            WhiteMacroMainView view = new WhiteMacroMainView();
            view.Show();
            // Lets the main window and the shortcut window come up before the test acts.
            Pump(300);
            return view;
        }

        public static void Pump(int pMilliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < pMilliseconds)
            {
                // DoEvents keeps this thread's messages and timers flowing while waiting; the 5 ms
                // sleep avoids a busy loop.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void WaitFor(Func<bool> pCondition, int pTimeout = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!pCondition())
            {
                // Throws once pTimeout ms have passed; a condition already true returns at once.
                if (watch.ElapsedMilliseconds > pTimeout)
                {
                    throw new TimeoutException("condition not met");
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Acts on the next modal dialog (or message box) as soon as it is open.
        /// </summary>
        public static void OnDialog(Action<Form> pAction)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks also run inside a dialog's own modal loop, which is how the open dialog is
                // found. The timer is stopped and disposed before the action, so the action runs
                // only once even if it pumps messages.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    pAction(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box and returns what it said.
        /// </summary>
        public static string[] AnswerMessageBox(DialogResult pResult)
        {
            // This is an array so the caller can read the text after the dialog has been answered;
            // it stays null until then.
            string[] text = new string[1];
            OnDialog(dialog =>
            {
                text[0] = dialog.Text + ":" + string.Join(",", AllControls(dialog).Select(c => c.Text));
                dialog.DialogResult = pResult;
            });
            return text;
        }

        public static T Find<T>(Control pParent, string pName) where T : Control
        {
            // Returns the first control with that name, parents before children. It throws if none
            // has the name or if the type does not match.
            return (T)AllControls(pParent).First(c => c.Name == pName);
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control pParent)
        {
            foreach (Control control in pParent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Stores a macro as a recording leaves it: the list row and one detail row a step
        /// ("function/operate/x/y/z", x and y the key codes of a KeyInput row).
        /// </summary>
        public static string AddMacro(string pMacroID, int pOrder, string pTitle, params string[] pRows)
        {
            TblMacroDetail tblMacroDetail = new TblMacroDetail();
            System.Collections.Generic.Queue<string> queue = new System.Collections.Generic.Queue<string>();
            for (int i = 0; i < pRows.Length; i++)
            {
                // Each row needs five '/' fields, the last three integers, or int.Parse throws.
                // The same numbers fill both the key data and the mouse data.
                string[] part = pRows[i].Split('/');
                TblMacroDetail.MainData main = new TblMacroDetail.MainData
                {
                    macro_id = pMacroID, func_seq = (i + 1).ToString(), time_seq = "0", interval = "10", function = part[0], operate = part[1]
                };
                TblMacroDetail.KeyData key = new TblMacroDetail.KeyData { key_key_code = int.Parse(part[2]), key_scan_code = int.Parse(part[3]) };
                TblMacroDetail.MouseData mouse = new TblMacroDetail.MouseData
                {
                    mouse_point_x = int.Parse(part[2]), mouse_point_y = int.Parse(part[3]), mouse_xbutton_controlled = int.Parse(part[4])
                };
                queue.Enqueue(tblMacroDetail.SqlIns_Data(main, key, mouse));
            }
            // The detail rows go in as one transaction before the list row is added.
            DbAc.TransactionRun(queue);
            new TblMacroList().SqlIns_Data(pMacroID, pOrder, 1, 1, "右下", pTitle);
            return pMacroID;
        }

        public static Data.WmDtTbl Query(string pSql)
        {
            return DbAc.ExecuteRetQuery(pSql);
        }

        /// <summary>
        /// Raises a form's own event handler, as a user's selection or key does.
        /// </summary>
        public static void Call(object pTarget, string pHandler, EventArgs pArgs = null)
        {
            // Finds a non-public instance handler by name and passes the object itself as sender.
            // A wrong name fails with a NullReferenceException.
            pTarget.GetType().GetMethod(pHandler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                   .Invoke(pTarget, new object[] { pTarget, pArgs ?? EventArgs.Empty });
        }

        #region Input as a user makes it
        [DllImport("user32.dll")]
        private static extern bool SetCursorPos(int X, int Y);
        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, UIntPtr dwExtraInfo);
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        public const int A = 65, A_SCAN = 30, ENTER = 13, ENTER_SCAN = 28, ESC = 27, ESC_SCAN = 1;
        public const int SHIFT = 160, SHIFT_SCAN = 42, CTRL = 162, CTRL_SCAN = 29, F01 = 112, F01_SCAN = 59, F02 = 113, F02_SCAN = 60;

        /// <summary>
        /// Presses the keys in order and releases them in reverse, as a hotkey is pressed.
        /// </summary>
        public static void Keys(params int[] pKeyScanPairs)
        {
            // Arguments are key code and scan code pairs. Presses go in order and releases in
            // reverse with flag 2 (key up), 30 ms apart so hooks see them in sequence. An odd
            // count throws.
            for (int i = 0; i < pKeyScanPairs.Length; i += 2)
            {
                keybd_event((byte)pKeyScanPairs[i], (byte)pKeyScanPairs[i + 1], 0, UIntPtr.Zero);
                Pump(30);
            }
            for (int i = pKeyScanPairs.Length - 2; i >= 0; i -= 2)
            {
                keybd_event((byte)pKeyScanPairs[i], (byte)pKeyScanPairs[i + 1], 2, UIntPtr.Zero);
                Pump(30);
            }
            Pump(150);
        }

        public static void MoveTo(int pX, int pY)
        {
            SetCursorPos(pX, pY);
            Pump(100);
        }

        public static void Click(int pX, int pY)
        {
            SetCursorPos(pX, pY);
            // 0x0002 and 0x0004 are left button down and up, at the point set just before.
            mouse_event(0x0002, 0, 0, 0, UIntPtr.Zero);
            mouse_event(0x0004, 0, 0, 0, UIntPtr.Zero);
            Pump(150);
        }

        public static void Drag(int pX1, int pY1, int pX2, int pY2)
        {
            SetCursorPos(pX1, pY1);
            mouse_event(0x0002, 0, 0, 0, UIntPtr.Zero);
            // The pointer moves in four steps to the end point. For example, 200,400 to 450,420
            // passes 262,405, then 325,410, 387,415 and 450,420.
            for (int i = 1; i <= 4; i++)
            {
                Pump(30);
                SetCursorPos(pX1 + (pX2 - pX1) * i / 4, pY1 + (pY2 - pY1) * i / 4);
            }
            mouse_event(0x0004, 0, 0, 0, UIntPtr.Zero);
            Pump(150);
        }

        /// <summary>
        /// Presses or releases a mouse button where the pointer is (mouse_event flags).
        /// </summary>
        public static void Button(uint pFlags)
        {
            mouse_event(pFlags, 0, 0, 0, UIntPtr.Zero);
            Pump(100);
        }

        public static void Wheel(int pX, int pY, int pDelta)
        {
            SetCursorPos(pX, pY);
            // 0x0800 is a wheel turn. The negative delta keeps its bits when cast to uint; -120 is
            // recorded as Down.
            mouse_event(0x0800, 0, 0, (uint)pDelta, UIntPtr.Zero);
            Pump(150);
        }
        #endregion
    }
}
