using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Main.View;
using WhiteMacro.WmShortCut.View;
using WhiteMacro.WmWait.View;
using Xunit;

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Jobs 3 and 4: playback, emergency stop, pause.
    /// </summary>
    public class PlayTests
    {
        private const string ID = "20240101000000001";
        /// <summary>
        /// Rows follow "function/operate/x/y/z"; for KeyInput, x and y are the key code and scan
        /// code, here 65 and 30 for A.
        /// </summary>
        private const string KeyA = "KeyInput/Down/65/30/0", KeyAUp = "KeyInput/Up/65/30/0";

        /// <summary>
        /// A window of another program with a text box to type into.
        /// </summary>
        private static TextBox ShowTarget()
        {
            // The window has a fixed place and size, away from the main window. The Pump lets it
            // show before any screen point is taken from it.
            Form target = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(300, 250), Size = new Size(300, 150), Text = "target" };
            TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            target.Controls.Add(box);
            target.Show();
            TestUi.Pump(200);
            return box;
        }

        private static string ClickOn(TextBox pBox, string pOperate)
        {
            // The point 20,20 in the box's client area is turned into screen coordinates, so the
            // stored click lands inside the text box wherever the frame puts it.
            Point point = pBox.PointToScreen(new Point(20, 20));
            return string.Format("MouseClick/{0}/{1}/{2}/0", pOperate, point.X, point.Y);
        }

        private static long Play(WhiteMacroMainView pView)
        {
            // Time runs from the click on Play until the status is back to NONE, at most 20 s.
            Stopwatch watch = Stopwatch.StartNew();
            pView.ImgBtnPlay.PerformClick();
            TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE, 20000);
            long elapsed = watch.ElapsedMilliseconds;
            // Lets the last injected input reach the target before the caller checks it.
            TestUi.Pump(200);
            return elapsed;
        }

        [Fact]
        public void Play_ClicksAndTypesLoopCountTimes()
        {
            TestUi.Run(() =>
            {
                TextBox box = ShowTarget();
                TestUi.AddMacro(ID, 1, "m", ClickOn(box, "LDown"), ClickOn(box, "LUp"), KeyA, KeyAUp);
                // the second loop's click comes after the double-click time
                DbAc.ExecuteNonQuery(new TblMacroDetail().SqlUpd_WaitTime(ID, "1", "0", 700));
                // Loop count is 2, so the click and the A are played twice and "aa" is expected.
                new TblMacroList().SqlUpd_Set(ID, 2, 1, "右下");
                WhiteMacroMainView view = TestUi.StartMain();
                Point before = view.Location;

                view.ImgBtnPlay.PerformClick();
                Assert.Equal(ComGlobal.FuncStatus.PLAY, ComGlobal.GetFuncStatus());
                Assert.Equal("再生停止", WmShortCutView.View.labOpeTop.Text);
                // While playing, the main window sits at the right edge of the working area. It
                // must return to where it was once playback ends.
                Assert.Equal(Screen.GetWorkingArea(view).Right - view.Width, view.Left);
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE);
                TestUi.Pump(200);

                Assert.Equal("aa", box.Text);
                Assert.Equal(box.PointToScreen(new Point(20, 20)), Cursor.Position);
                Assert.Equal(before, view.Location);
                Assert.Equal("再生開始", WmShortCutView.View.labOpeTop.Text);
                Assert.True(view.ImgBtnRecord.Enabled);
            });
        }

        [Fact]
        public void Play_WaitsEachIntervalDividedBySpeed()
        {
            TestUi.Run(() =>
            {
                TestUi.AddMacro(ID, 1, "m", "MouseClick/Move/10/10/0", "MouseClick/Move/20/20/0", "MouseClick/Move/30/30/0");
                for (int seq = 1; seq <= 3; seq++)
                {
                    DbAc.ExecuteNonQuery(new TblMacroDetail().SqlUpd_WaitTime(ID, seq.ToString(), "0", 400));
                }
                new TblMacroList().SqlUpd_Set(ID, 1, 2, "右下");
                WhiteMacroMainView view = TestUi.StartMain();

                long elapsed = Play(view);

                // Three 400 ms waits at speed 2 take about 3 × 400 / 2 = 600 ms. The 550 bound
                // fails if a wait is skipped (400 ms), and 1150 fails if the speed is ignored
                // (1200 ms).
                Assert.InRange(elapsed, 550, 1150);
                Assert.Equal(new Point(30, 30), Cursor.Position);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmergencyStopOrStopButton_EndsPlaybackBeforeTheNextStep(bool pStopButton)
        {
            TestUi.Run(() =>
            {
                TextBox box = ShowTarget();
                // A click into the box, then ten A press and release pairs that type one "a" each.
                string[] rows = new string[22];
                rows[0] = ClickOn(box, "LDown");
                rows[1] = ClickOn(box, "LUp");
                for (int i = 2; i < rows.Length; i += 2)
                {
                    rows[i] = KeyA;
                    rows[i + 1] = KeyAUp;
                }
                TestUi.AddMacro(ID, 1, "m", rows);
                // Rows 3 to 22 wait 100 ms each, about 2 s in all. The stop at about 600 ms must
                // leave between 1 and 9 letters typed.
                for (int seq = 3; seq <= rows.Length; seq++)
                {
                    DbAc.ExecuteNonQuery(new TblMacroDetail().SqlUpd_WaitTime(ID, seq.ToString(), "0", 100));
                }
                WhiteMacroMainView view = TestUi.StartMain();

                view.ImgBtnPlay.PerformClick();
                TestUi.Pump(600);
                if (pStopButton)
                {
                    Assert.True(view.ImgBtnStop.Enabled);
                    view.ImgBtnStop.PerformClick();
                }
                else
                {
                    // Shift+Esc is the emergency stop key.
                    TestUi.Keys(TestUi.SHIFT, TestUi.SHIFT_SCAN, TestUi.ESC, TestUi.ESC_SCAN);
                }
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE);
                // The count taken at the stop must not grow over the next 500 ms, so no step runs
                // after the stop.
                int typed = box.Text.Length;
                TestUi.Pump(500);

                Assert.InRange(typed, 1, 9);
                Assert.Equal(typed, box.Text.Length);
                Assert.False(view.ImgBtnStop.Enabled);
                // the stop may come between a key's press and release: let the key go
                TestUi.Keys(TestUi.A, TestUi.A_SCAN);
            });
        }

        [Fact]
        public void Pause_WaitsForEnter_ThenGoesOn()
        {
            TestUi.Run(() =>
            {
                TextBox box = ShowTarget();
                // The Pause row comes first, so nothing can be typed until the wait dialog is
                // answered.
                TestUi.AddMacro(ID, 1, "m", "Pause/None/0/0/0", ClickOn(box, "LDown"), ClickOn(box, "LUp"), KeyA, KeyAUp);
                WhiteMacroMainView view = TestUi.StartMain();

                TestUi.OnDialog(dialog =>
                {
                    // The box must still be empty while the dialog is open; Enter then resumes.
                    TestUi.Pump(300);
                    Assert.Equal("", box.Text);
                    TestUi.Keys(TestUi.ENTER, TestUi.ENTER_SCAN);
                });
                Play(view);

                Assert.Equal(WmWaitView.ExitKind.RESUME, WmWaitView.Quit);
                Assert.Equal("a", box.Text);
            });
        }

        [Fact]
        public void Pause_EscInterruptsThePlayback()
        {
            TestUi.Run(() =>
            {
                TextBox box = ShowTarget();
                TestUi.AddMacro(ID, 1, "m", "Pause/None/0/0/0", ClickOn(box, "LDown"), ClickOn(box, "LUp"), KeyA, KeyAUp);
                // Loop count is 2, yet nothing is typed: Esc at the pause ends the whole playback,
                // not only the current loop.
                new TblMacroList().SqlUpd_Set(ID, 2, 1, "右下");
                WhiteMacroMainView view = TestUi.StartMain();

                TestUi.OnDialog(dialog =>
                {
                    TestUi.Pump(300);
                    TestUi.Keys(TestUi.ESC, TestUi.ESC_SCAN);
                });
                Play(view);

                Assert.Equal(WmWaitView.ExitKind.INTERRUPT, WmWaitView.Quit);
                Assert.Equal("", box.Text);
            });
        }

        [Fact]
        public void TextPaste_PastesItsTextIntoAnotherProgram()
        {
            // an xterm whose Ctrl+V pastes the clipboard, writing what it receives to a file
            string received = Path.Combine(Path.GetTempPath(), "wm-paste.txt");
            File.Delete(received);
            // Ctrl+V pastes the clipboard into the terminal. stty -icanon hands each byte to dd at
            // once, and dd exits after 6 bytes, which ends xterm. The window is placed at 300,250,
            // so the click at 400,300 falls inside it.
            Process xterm = Process.Start("xterm", "-T wm-paste -geometry 40x5+300+250 -xrm \"XTerm*VT100.translations: #override Ctrl <Key>v: insert-selection(CLIPBOARD)\" -e sh -c \"stty -icanon; dd bs=1 count=6 of=" + received + "\"");
            try
            {
                // Waits until the window exists, at most 10 s, before the macro clicks into it.
                Process.Start("xdotool", "search --sync --name ^wm-paste$").WaitForExit(10000);
                TestUi.Run(() =>
                {
                    TestUi.AddMacro(ID, 1, "m", "MouseClick/LDown/400/300/0", "MouseClick/LUp/400/300/0", "TextPaste/xyz/0/0/0");
                    WhiteMacroMainView view = TestUi.StartMain();

                    Play(view);
                    // The first play pastes 3 bytes. Row 3 then gets "uvw", and the second play
                    // brings the total to 6, so xterm exits.
                    TestUi.WaitFor(() => File.Exists(received) && new FileInfo(received).Length == 3);
                    DbAc.ExecuteNonQuery(new TblMacroDetail().SqlUpd_TextPaste(ID, "3", "uvw"));
                    Play(view);
                    TestUi.WaitFor(() => xterm.HasExited);
                });
                Assert.Equal("xyzuvw", File.ReadAllText(received));
            }
            finally
            {
                // Kills xterm if a failed step left it waiting for bytes.
                if (!xterm.HasExited) xterm.Kill();
            }
        }

        [Fact]
        public void AppliStart_RunsTheStoredProgram()
        {
            TestUi.Run(() =>
            {
                string script = Path.Combine(Path.GetTempPath(), "wm-appli.sh");
                string done = script + ".done";
                File.Delete(done);
                // The script only creates the .done file, so that file existing proves the program
                // ran.
                File.WriteAllText(script, "#!/bin/sh\ntouch " + done + "\n");
                Process.Start("chmod", "+x " + script).WaitForExit();
                TestUi.AddMacro(ID, 1, "m", "MouseClick/Move/10/10/0");
                // Row 2 runs the program after the move in row 1.
                DbAc.ExecuteNonQuery(new TblMacroDetail().SqlIns_ApliRun(ID, "2", script));
                WhiteMacroMainView view = TestUi.StartMain();

                Play(view);

                TestUi.WaitFor(() => File.Exists(done));
            });
        }
    }
}
