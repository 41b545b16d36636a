using System.Data;
using System.Linq;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Main.View;
using WhiteMacro.Main.ViewModel;
using WhiteMacro.WmEditWaitTime.View;
using WhiteMacro.WmKeyPaste.View;
using WhiteMacro.WmWait.View;
using Xunit;

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Jobs 12 to 17: editing the steps of a macro from the detail list.
    /// </summary>
    public class EditTests
    {
        private const string ID = "20240101000000001";

        /// <summary>
        /// A macro of a click, a key and a wheel step, shown in the detail list with the given row
        /// selected.
        /// </summary>
        private static WhiteMacroMainView OpenDetail(int pRow)
        {
            TestUi.AddMacro(ID, 1, "m", "MouseClick/LDown/100/200/0", "KeyInput/Down/65/30/0", "MouseWheel/Up/5/6/120");
            WhiteMacroMainView view = TestUi.StartMain();
            view.ImgBtnMacroList.PerformClick();
            view.ImgBtnDetailList.PerformClick();
            view.dataGridView.ClearSelection();
            new DtGdVwDetail().SetSelectedRow(pRow);
            return view;
        }

        private static string[] Steps()
        {
            return TestUi.Query("select func_seq || ' ' || function || ' ' || operate from macro_detail order by func_seq, time_seq")
                         .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void EditWaitTime_StoresMinutesSecondsAndMilliseconds()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(1);

                TestUi.OnDialog(dialog =>
                {
                    Assert.Equal(10, WmEditWaitTimeView.View.numericUpDown_milliSec.Value);
                    WmEditWaitTimeView.View.numericUpDown_Minute.Value = 1;
                    WmEditWaitTimeView.View.numericUpDown_Second.Value = 2;
                    WmEditWaitTimeView.View.numericUpDown_milliSec.Value = 500;
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.Menu_EditWaitTime.PerformClick();

                Assert.Equal("62500", TestUi.Query("select interval from macro_detail where func_seq = 2").Rows[0][0].ToString());
                Assert.Equal("62500", new DtGdVwDetail().GetSelectedRowData("Interval"));
            });
        }

        [Fact]
        public void InsertPause_InsertsBeforeSelectedStep()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(1);

                view.ToolStripMenuItem_InsertPause.PerformClick();

                Assert.Equal(new[] { "1 MouseClick LDown", "2 Pause None", "4 KeyInput Down", "5 MouseWheel Up" }, Steps());
                Assert.Equal("Pause", new DtGdVwDetail().GetSelectedRowData("Function"));
            });
        }

        [Fact]
        public void TextPaste_OnKeyStep_ReplacesTheKeysWithText()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(1);

                TestUi.OnDialog(dialog =>
                {
                    WmKeyPasteView.View.textBox_KeyPaste.Text = "hello";
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.Menu_TextPaste.PerformClick();

                Assert.Equal(new[] { "1 MouseClick LDown", "2 TextPaste hello", "3 MouseWheel Up" }, Steps());
            });
        }

        [Fact]
        public void TextPaste_EditsTextStep_InsertsBeforeOtherSteps_CancelKeepsAll()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(1);
                TestUi.OnDialog(dialog =>
                {
                    WmKeyPasteView.View.textBox_KeyPaste.Text = "hello";
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ToolStripMenuItem_TextPaste.PerformClick();

                // the text step shows its text and takes the new one
                TestUi.OnDialog(dialog =>
                {
                    Assert.Equal("hello", WmKeyPasteView.View.textBox_KeyPaste.Text);
                    WmKeyPasteView.View.textBox_KeyPaste.Text = "bye";
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ToolStripMenuItem_TextPaste.PerformClick();
                Assert.Equal("2 TextPaste bye", Steps()[1]);

                // any other step gets a text step before it
                view.dataGridView.ClearSelection();
                new DtGdVwDetail().SetSelectedRow(0);
                TestUi.OnDialog(dialog =>
                {
                    WmKeyPasteView.View.textBox_KeyPaste.Text = "first";
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ToolStripMenuItem_TextPaste.PerformClick();
                string[] inserted = { "1 TextPaste first", "3 MouseClick LDown", "4 TextPaste bye", "5 MouseWheel Up" };
                Assert.Equal(inserted, Steps());

                TestUi.OnDialog(dialog =>
                {
                    WmKeyPasteView.View.textBox_KeyPaste.Text = "never";
                    TestUi.Find<Button>(dialog, "button_Cancel").PerformClick();
                });
                view.ToolStripMenuItem_TextPaste.PerformClick();
                Assert.Equal(inserted, Steps());
            });
        }

        [Fact]
        public void DelCommand_DeletesStep_ButNeverTheLastOne()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(0);

                view.Menu_DelCommand.PerformClick();
                view.Menu_DelCommand.PerformClick();
                Assert.Equal(new[] { "3 MouseWheel Up" }, Steps());

                string[] refused = TestUi.AnswerMessageBox(DialogResult.OK);
                view.ToolStripMenuItem_DelCommand.PerformClick();

                Assert.StartsWith(ComCst.Msg.Caption.Waring, refused[0]);
                Assert.Equal(new[] { "3 MouseWheel Up" }, Steps());
            });
        }

        [Fact]
        public void EditMousePos_StoresPointerPositionOnEnter_EscKeepsIt()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(0);

                TestUi.OnDialog(dialog =>
                {
                    Assert.Equal(new System.Drawing.Point(100, 200), Cursor.Position);
                    TestUi.MoveTo(333, 222);
                    TestUi.Keys(TestUi.ENTER, TestUi.ENTER_SCAN);
                });
                view.Menu_EditMousePos.PerformClick();
                Assert.Equal("333|222", string.Join("|", TestUi.Query("select mouse_point_x, mouse_point_y from macro_detail where func_seq = 1").Rows[0].ItemArray));

                TestUi.OnDialog(dialog =>
                {
                    TestUi.MoveTo(50, 60);
                    TestUi.Keys(TestUi.ESC, TestUi.ESC_SCAN);
                });
                view.ToolStripMenuItem_EditMousePos.PerformClick();
                Assert.Equal("333|222", string.Join("|", TestUi.Query("select mouse_point_x, mouse_point_y from macro_detail where func_seq = 1").Rows[0].ItemArray));
            });
        }

        [Fact]
        public void AppliSteps_InsertQuitMaximizeMinimizeBeforeSelectedStep()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(1);

                view.Menu_Appli_Quit.PerformClick();
                view.ToolStripMenuItem_Appli_Maximize.PerformClick();
                view.Menu_Appli_Minimize.PerformClick();

                Assert.Equal(new[] { "1 MouseClick LDown", "2 Minimize None", "4 Maximize None", "6 AppliQuit None", "8 KeyInput Down", "9 MouseWheel Up" }, Steps());
            });
        }

        [Fact]
        public void EditMenus_EnableOnlyTheItemsThatFitTheSelectedStep()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = OpenDetail(0);

                ComGlobal.gWmMainModel.Menu_EditMacro_DropDownOpening();
                Assert.True(view.Menu_EditMousePos.Enabled && view.Menu_InsertPause.Enabled);

                view.dataGridView.ClearSelection();
                new DtGdVwDetail().SetSelectedRow(1);
                ComGlobal.gWmMainModel.dataGridView_ContextMenuStrip_Opening();
                Assert.False(view.ToolStripMenuItem_EditMousePos.Enabled);
                Assert.True(view.ToolStripMenuItem_TextPaste.Enabled);

                view.ImgBtnMacroList.PerformClick();
                ComGlobal.gWmMainModel.Menu_EditMacro_DropDownOpening();
                Assert.False(view.Menu_EditWaitTime.Enabled || view.Menu_DelCommand.Enabled || view.Menu_EditMousePos.Enabled);
            });
        }
    }
}
