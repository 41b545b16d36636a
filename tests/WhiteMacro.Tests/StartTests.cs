using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Common.Model;
using WhiteMacro.Main.View;
using WhiteMacro.WmShortCut.View;
using Xunit;

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Jobs 1, 18, 19, 20: start, arrange, ReadMe, quit.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_OpensCompactWindowWithIdleHotkeysShown()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();

                // The program starts folded: compact size, list hidden.
                Assert.Equal(new Size(ComCst.AppWidthCompact, ComCst.AppHeightCompact), view.Size);
                Assert.False(view.dataGridView.Visible);
                WmShortCutView shortCut = WmShortCutView.View;
                Assert.True(shortCut.Visible);
                // The top row shows Shift+F1 to start playback; the bottom row shows Ctrl+F1 to
                // start recording.
                Assert.Equal(new[] { "再生開始", "Shift", "F01", "記録開始", "Ctrl", "F01" },
                             new[] { shortCut.labOpeTop.Text, shortCut.labCtrlTop.Text, shortCut.labKeyTop.Text,
                                     shortCut.labOpeBottom.Text, shortCut.labCtrlBottom.Text, shortCut.labKeyBottom.Text });
                Assert.False(KeyEventPlayStartObserver.GetInstance().IsStop());
            });
        }

        [Fact]
        public void Start_WithoutShortCutDisplay_KeepsShortCutWindowHidden()
        {
            TestUi.Run(() =>
            {
                // The setting is written before the main window is made.
                DbAc.ExecuteNonQuery(new TblInit().GetStrSetItem("WmSet_KeyDispShortCut", "False"));
                TestUi.StartMain();

                Assert.False(WmShortCutView.View.Visible);
            });
        }

        [Fact]
        public void Arrange_MovesWindowToEachCornerAndCentre()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();
                Rectangle area = Screen.GetWorkingArea(view);

                view.Menu_Arrange_RightUp.PerformClick();
                Assert.Equal(new Point(area.Right - view.Width, area.Top), view.Location);
                view.Menu_Arrange_RightDw.PerformClick();
                Assert.Equal(new Point(area.Right - view.Width, area.Bottom - view.Height), view.Location);
                view.Menu_Arrange_LeftUp.PerformClick();
                Assert.Equal(new Point(area.Left, area.Top), view.Location);
                view.Menu_Arrange_LeftDw.PerformClick();
                Assert.Equal(new Point(area.Left, area.Bottom - view.Height), view.Location);
                view.Menu_Arrange_Center.PerformClick();
                // This uses integer division, so an odd leftover pixel goes to the right and
                // bottom.
                Assert.Equal(new Point(area.Left + (area.Width - view.Width) / 2, area.Top + (area.Height - view.Height) / 2), view.Location);

                // the shortcut window follows the main window
                TestUi.Pump(100);
                Assert.Equal(view.Left + 7, WmShortCutView.View.Left);
            });
        }

        [Fact]
        public void Quit_EndsTheProcessWithoutFurtherInput()
        {
            // This test runs the built program as its own process, not through Run, so it resets
            // the database itself.
            TestUi.ResetDataBase();
            Process app = Launch();
            try
            {
                // ファイル(F), then 終了(Q) below it, in the started program's main window
                Process.Start("sh", "-c \"xdotool search --sync --name '^WhiteMacro ' sleep 2 mousemove --window %1 57 16 click 1 sleep 1 mousemove --window %1 75 41 click 1\"").WaitForExit(20000);
                // Quit must end the process within 10 s with no confirmation answered.
                Assert.True(app.WaitForExit(10000));
            }
            finally
            {
                if (!app.HasExited) app.Kill();
            }
        }

        [Fact]
        public void ReadMe_OpensReadMeBesideExe()
        {
            TestUi.Run(() =>
            {
                // An xdg-open script put first on PATH writes down the path it is given instead of
                // opening it.
                string bin = Path.Combine(Path.GetTempPath(), "wm-xdg");
                string log = Path.Combine(bin, "opened.txt");
                Directory.CreateDirectory(bin);
                File.Delete(log);
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + log + "\n");
                Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    WhiteMacroMainView view = TestUi.StartMain();
                    view.Menu_ReadMe.PerformClick();
                    TestUi.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Length > 0);
                }
                finally
                {
                    // PATH is put back even if the wait times out, so later tests find the real
                    // tools.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                // README.txt is resolved against the current directory, where the exe runs.
                Assert.Equal(Path.GetFullPath("README.txt"), File.ReadAllText(log).Trim());
            });
        }

        [Fact]
        public void SecondStart_ShowsRefusalAndExits()
        {
            TestUi.ResetDataBase();
            Process first = Launch();
            try
            {
                // Gives the first copy time to start before the second is launched.
                System.Threading.Thread.Sleep(4000);
                Process second = Launch();
                // the OK of the second copy's refusal box is clicked
                Process.Start("sh", "-c \"xdotool search --sync --name '^OK$' mousemove --window %1 10 10 click 1\"").WaitForExit(20000);
                Assert.True(second.WaitForExit(20000));
                // The refusal ends only the second copy.
                Assert.False(first.HasExited);
            }
            finally
            {
                if (!first.HasExited) first.Kill();
            }
        }

        private static Process Launch()
        {
            ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath("WhiteMacro"), "WhiteMacro.exe") { UseShellExecute = false };
            // Mono maps Windows-style paths (backslashes, letter case) so the program's own paths
            // resolve.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }
    }
}
