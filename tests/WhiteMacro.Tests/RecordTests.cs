using System.Data;
using System.Linq;
using WhiteMacro.Common;
using WhiteMacro.Common.Model;
using WhiteMacro.Main.View;
using WhiteMacro.Main.ViewModel;
using WhiteMacro.WmShortCut.View;
using Xunit;

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Job 2: recording from the global keyboard and mouse.
    /// </summary>
    public class RecordTests
    {
        private static string[] Steps()
        {
            // Gives one "function/operate/x/y/z" string per row: key code and scan code for key
            // rows, the mouse point otherwise. Key rows end with an empty last field because they
            // have no xbutton value.
            return TestUi.Query("select function || '/' || operate || '/' || ifnull(key_key_code, mouse_point_x) || '/' || ifnull(key_scan_code, mouse_point_y)"
                                + " || '/' || ifnull(mouse_xbutton_controlled, '') from macro_detail order by func_seq, time_seq")
                         .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void Record_FromHotkeys_AddsMacroWithClicksDragWheelAndKeys()
        {
            TestUi.Run(() =>
            {
                // Top left keeps the main window away from the points clicked below, since events
                // inside the program's own window are dropped.
                TestUi.StartMain().Menu_Arrange_LeftUp.PerformClick();

                // Ctrl+F1 starts recording and Ctrl+F2 stops it. Neither hotkey shows up in the
                // steps; only the A does.
                TestUi.Keys(TestUi.CTRL, TestUi.CTRL_SCAN, TestUi.F01, TestUi.F01_SCAN);
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.RECORD);
                Assert.Equal("記録停止", WmShortCutView.View.labOpeTop.Text);
                TestUi.Click(300, 300);
                TestUi.Click(400, 350);
                TestUi.Drag(200, 400, 450, 420);
                TestUi.Wheel(450, 420, -120);
                TestUi.Keys(TestUi.A, TestUi.A_SCAN);
                TestUi.Keys(TestUi.CTRL, TestUi.CTRL_SCAN, TestUi.F02, TestUi.F02_SCAN);
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE);

                DataTable list = TestUi.Query("select macro_id from list_data");
                Assert.Equal(1, list.Rows.Count);
                Assert.Equal(list.Rows[0][0].ToString(), ComGlobal.GetMacroID());
                string[] steps = Steps();
                Assert.Equal(new[] { "MouseClick/LDown/300/300/0", "MouseClick/LUp/300/300/0", "MouseClick/LDown/400/350/0", "MouseClick/LUp/400/350/0" }, steps.Take(4));
                Assert.Equal("MouseDrag/LDown/200/400/0", steps[4]);
                // Moves are stored between press and release, so only the first and last drag rows
                // are checked.
                Assert.Equal("MouseDrag/LUp/450/420/0", steps.Last(s => s.StartsWith("MouseDrag")));
                Assert.Contains("MouseWheel/Down/450/420/-120", steps);
                Assert.Equal(new[] { "KeyInput/Down/65/30/", "KeyInput/Up/65/30/" }, steps.Where(s => s.StartsWith("KeyInput")));
                Assert.Equal("再生開始", WmShortCutView.View.labOpeTop.Text);
            });
        }

        [Fact]
        public void Record_DragWithTheRightButtonHeldAndAWheelTurn_TurnsClicksIntoDragAndKeepsTheWheel()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();
                view.Menu_Arrange_LeftUp.PerformClick();

                view.ImgBtnRecord.PerformClick();
                TestUi.MoveTo(300, 400);
                // 0x0008 presses the right button and 0x0002 the left; 0x0004 and 0x0010 release
                // them in reverse order.
                TestUi.Button(0x0008);
                TestUi.Button(0x0002);
                TestUi.MoveTo(320, 400);
                TestUi.MoveTo(340, 400);
                TestUi.MoveTo(360, 400);
                TestUi.Wheel(360, 400, -120);
                TestUi.MoveTo(380, 400);
                TestUi.MoveTo(400, 400);
                TestUi.MoveTo(420, 400);
                TestUi.Button(0x0004);
                TestUi.Button(0x0010);
                view.ImgBtnStop.PerformClick();

                string[] steps = Steps();
                // With both buttons held, the moves turn both presses into drag rows, and the
                // wheel turn in the middle stays a row of its own.
                Assert.Equal(new[] { "MouseDrag/RDown/300/400/0", "MouseDrag/LDown/300/400/0" }, steps.Take(2));
                Assert.Equal(new[] { "MouseDrag/LUp/420/400/0", "MouseDrag/RUp/420/400/0" }, steps.Skip(steps.Length - 2));
                Assert.Equal(new[] { "MouseWheel/Down/360/400/-120" }, steps.Where(s => !s.StartsWith("MouseDrag/")));
            });
        }

        [Fact]
        public void Record_KeepsModifierKeysUsedInsideTheRecording()
        {
            TestUi.Run(() =>
            {
                TestUi.StartMain();

                TestUi.Keys(TestUi.CTRL, TestUi.CTRL_SCAN, TestUi.F01, TestUi.F01_SCAN);
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.RECORD);
                TestUi.Keys(TestUi.CTRL, TestUi.CTRL_SCAN, TestUi.A, TestUi.A_SCAN);
                TestUi.Keys(TestUi.CTRL, TestUi.CTRL_SCAN, TestUi.F02, TestUi.F02_SCAN);
                TestUi.WaitFor(() => ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE);

                // The Ctrl held with A is kept on both sides of it, while the Ctrl of the Ctrl+F1
                // and Ctrl+F2 hotkeys is left out.
                Assert.Equal(new[] { "KeyInput/Down/162/29/", "KeyInput/Down/65/30/", "KeyInput/Up/65/30/", "KeyInput/Up/162/29/" }, Steps());
            });
        }

        [Fact]
        public void Record_FromButtonsWithNoInput_AddsNoMacroAndRearmsHotkeys()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();

                view.ImgBtnRecord.PerformClick();
                Assert.Equal(ComGlobal.FuncStatus.RECORD, ComGlobal.GetFuncStatus());
                // The play-start hotkey is off while recording and must be back on after the stop.
                Assert.True(KeyEventPlayStartObserver.GetInstance().IsStop());
                view.ImgBtnStop.PerformClick();

                Assert.Equal(ComGlobal.FuncStatus.NONE, ComGlobal.GetFuncStatus());
                // A recording with no input adds no list row.
                Assert.Equal(0, TestUi.Query("select * from list_data").Rows.Count);
                Assert.False(KeyEventPlayStartObserver.GetInstance().IsStop());
                Assert.True(view.ImgBtnRecord.Enabled);
            });
        }

        [Fact]
        public void Record_DropsMouseEventsInsideTheProgramsOwnWindow()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();
                view.Menu_Arrange_LeftUp.PerformClick();

                view.ImgBtnRecord.PerformClick();
                // This point is inside the main window; only the click at 400,400 may be stored.
                TestUi.Click(view.Left + 480, view.Top + 5);
                TestUi.Click(400, 400);
                view.ImgBtnStop.PerformClick();

                Assert.Equal(new[] { "MouseClick/LDown/400/400/0", "MouseClick/LUp/400/400/0" }, Steps());
            });
        }

        [Fact]
        public void Record_WithListFolded_SelectsTheNewMacroWhenTheListOpens()
        {
            TestUi.Run(() =>
            {
                TestUi.AddMacro("20240101000000001", 1, "m", "MouseClick/Move/10/10/0");
                WhiteMacroMainView view = TestUi.StartMain();

                view.ImgBtnRecord.PerformClick();
                TestUi.Click(400, 400);
                view.ImgBtnStop.PerformClick();
                // The existing macro has list_order 1, so the new recording gets order 2 and must
                // be index 1 when the list opens.
                string newMacroID = TestUi.Query("select macro_id from list_data where list_order = 2").Rows[0][0].ToString();
                view.ImgBtnMacroList.PerformClick();
                TestUi.Pump(100);

                Assert.Equal(1, new DtGdVwMain().GetSelectedIndex());
                Assert.Equal(newMacroID, ComGlobal.GetMacroID());
            });
        }
    }
}
