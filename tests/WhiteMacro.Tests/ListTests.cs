using System.Linq;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Main.View;
using WhiteMacro.Main.ViewModel;
using WhiteMacro.WmEdit.View;
using WhiteMacro.WmSet.View;
using WhiteMacro.WmShortCut.View;
using Xunit;

namespace WhiteMacro.Tests
{
    /// <summary>
    /// Jobs 5 to 11: macro list, detail list, delete, title and order, apply, settings.
    /// </summary>
    public class ListTests
    {
        private const string Click = "MouseClick/LDown/700/700/0";

        /// <summary>
        /// Three macros stored out of order; the list shows them by order.
        /// </summary>
        private static WhiteMacroMainView StartWithThreeMacros()
        {
            TestUi.AddMacro("20240101000000002", 2, "second", Click, Click);
            TestUi.AddMacro("20240101000000001", 1, "first", Click);
            TestUi.AddMacro("20240101000000003", 3, "third", Click, Click, Click);
            return TestUi.StartMain();
        }

        private static string[] Column(WhiteMacroMainView pView, string pName)
        {
            return pView.dataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[pName].Value.ToString()).ToArray();
        }

        private static string[] Titles()
        {
            return TestUi.Query("select remarks from list_data order by list_order").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void List_ShowsMacrosInOrder_AndEjectFoldsItAway()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();

                view.ImgBtnMacroList.PerformClick();
                Assert.True(view.dataGridView.Visible);
                Assert.True(view.Height > ComCst.AppHeightCompact);
                Assert.Equal(new[] { "first", "second", "third" }, Column(view, "Title"));
                Assert.Equal(new[] { "1", "2", "3" }, Column(view, "Order"));
                Assert.False(view.Menu_MacroList.Enabled);

                view.Menu_Eject.PerformClick();
                Assert.False(view.dataGridView.Visible);
                Assert.Equal(ComCst.AppHeightCompact, view.Height);
                Assert.True(view.Menu_MacroList.Enabled);
            });
        }

        [Fact]
        public void Detail_ShowsStepsOfSelectedMacro_AndListGoesBack()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                new DtGdVwMain().SetSelectedRow(2);

                view.ImgBtnDetailList.PerformClick();
                Assert.False(ComVmFnc.IsMacroList());
                Assert.Equal(new[] { "1", "2", "3" }, Column(view, "FuncSeq"));
                Assert.False(view.ImgBtnEdit.Enabled);

                view.ImgBtnMacroList.PerformClick();
                Assert.True(ComVmFnc.IsMacroList());
                Assert.Equal("third", new DtGdVwMain().GetSelectedRowData("Title"));
                Assert.True(view.ImgBtnEdit.Enabled);
            });
        }

        [Fact]
        public void Apply_StoresLoopCountSpeedAndPosition_AndListShowsThem()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                new DtGdVwMain().SetSelectedRow(1);
                Assert.Equal("20240101000000002", ComGlobal.GetMacroID());

                view.numericUpDown_InitLoopCount.Value = 3;
                view.numericUpDown_InitPlaySpeed.Value = 1.5m;
                view.comboBox_Position.SelectedItem = "左上";
                view.button_Set.PerformClick();

                Assert.Equal("3|1.5|左上", string.Join("|", TestUi.Query("select loop_count, play_speed, place_position from list_data where list_order = 2").Rows[0].ItemArray));
                Assert.Equal("3", new DtGdVwMain().GetSelectedRowData("LoopCount"));
                Assert.Equal("1.5", new DtGdVwMain().GetSelectedRowData("PlaySpeed"));
                Assert.Equal(3, ComGlobal.gLoopCount);
            });
        }

        [Fact]
        public void Selection_OfSeveralMacros_LeavesOnlyMultiActions()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();

                view.dataGridView.Rows[1].Selected = true;
                TestUi.Pump(50);

                Assert.Equal(2, view.dataGridView.SelectedRows.Count);
                Assert.False(view.ImgBtnPlay.Enabled);
                Assert.False(view.ImgBtnEdit.Enabled);
                Assert.True(view.ImgBtnTrash.Enabled);
            });
        }

        [Fact]
        public void Trash_TwoSelectedMacros_AsksOnceAndRenumbersTheRest()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                view.dataGridView.Rows[1].Selected = true;

                string[] asked = TestUi.AnswerMessageBox(DialogResult.Yes);
                view.ImgBtnTrash.PerformClick();

                Assert.StartsWith("質問", asked[0]);
                Assert.Equal(new[] { "third" }, Titles());
                Assert.Equal("1", TestUi.Query("select list_order from list_data").Rows[0][0].ToString());
                Assert.Equal(0, TestUi.Query("select * from macro_detail where macro_id <> '20240101000000003'").Rows.Count);
                Assert.Equal(new[] { "third" }, Column(view, "Title"));
            });
        }

        [Fact]
        public void Trash_AnsweredNo_KeepsEveryMacro()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                view.dataGridView.Rows[1].Selected = true;

                TestUi.AnswerMessageBox(DialogResult.No);
                view.ImgBtnTrash.PerformClick();

                Assert.Equal(new[] { "first", "second", "third" }, Titles());
            });
        }

        [Fact]
        public void DeleteKey_InMacroList_DeletesSelectedMacro()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                new DtGdVwMain().SetSelectedRow(1);

                ComGlobal.gWmMainModel.dataGridView_KeyDown(new KeyEventArgs(Keys.Delete));

                Assert.Equal(new[] { "first", "third" }, Titles());
                Assert.Equal("1,2", string.Join(",", TestUi.Query("select list_order from list_data order by list_order").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            });
        }

        [Fact]
        public void Edit_RenamesMacroAndMovesItToOrderOne()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();
                new DtGdVwMain().SetSelectedRow(2);

                TestUi.OnDialog(dialog =>
                {
                    Assert.Equal("third", WmEditView.View.textBox_Title.Text);
                    Assert.Equal(3, WmEditView.View.numericUpDown.Value);
                    WmEditView.View.textBox_Title.Text = "renamed";
                    WmEditView.View.numericUpDown.Value = 1;
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ImgBtnEdit.PerformClick();

                Assert.Equal(new[] { "renamed", "first", "second" }, Titles());
                Assert.Equal(new[] { "renamed", "first", "second" }, Column(view, "Title"));
                Assert.Equal("renamed", new DtGdVwMain().GetSelectedRowData("Title"));
            });
        }

        [Fact]
        public void Edit_OrderPastTheEnd_MovesMacroLastAndRenumbers()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();

                TestUi.OnDialog(dialog =>
                {
                    WmEditView.View.numericUpDown.Value = 9;
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ImgBtnEdit.PerformClick();

                Assert.Equal(new[] { "second", "third", "first" }, Titles());
                Assert.Equal("1,2,3", string.Join(",", TestUi.Query("select list_order from list_data order by list_order").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
                Assert.Equal("first", new DtGdVwMain().GetSelectedRowData("Title"));
            });
        }

        [Fact]
        public void Edit_EscapeChangesNothing()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = StartWithThreeMacros();
                view.ImgBtnMacroList.PerformClick();

                TestUi.OnDialog(dialog =>
                {
                    WmEditView.View.textBox_Title.Text = "renamed";
                    WmEditView.View.numericUpDown.Value = 3;
                    TestUi.Call(dialog, "WmEditView_KeyDown", new KeyEventArgs(Keys.Escape));
                });
                view.Menu_EditTitle.PerformClick();

                Assert.Equal(new[] { "first", "second", "third" }, Titles());
            });
        }

        [Fact]
        public void Settings_ChangesPlayStartKey_AndShortCutShowsIt()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();

                TestUi.OnDialog(dialog =>
                {
                    WmSetView.View.comboBox_MainKeyPlayStart.SelectedIndex = 4;
                    TestUi.Call(dialog, "comboBox_MainKeyPlayStart_SelectionChangeCommitted");
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ImgBtnSet.PerformClick();

                Assert.Equal("F05", new TblInit().GetItem("WmSet_KeyMainPlayStart"));
                Assert.Equal("F05", WmShortCutView.View.labKeyTop.Text);
                Assert.Equal(ComGlobal.SpecialKey.F05, ComGlobal.gUnitPlayStart.Special);
            });
        }

        [Fact]
        public void Settings_RefusesKeysThatAnotherActionUses()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();
                string[] refused = new string[1];

                TestUi.OnDialog(dialog =>
                {
                    // record start Ctrl+F01 -> Shift+F01, which is play start
                    refused = TestUi.AnswerMessageBox(DialogResult.OK);
                    WmSetView.View.comboBox_SubKeyRecordStart.SelectedIndex = 0;
                    TestUi.Call(dialog, "comboBox_SubKeyRecordStart_SelectionChangeCommitted");
                    Assert.Equal(1, WmSetView.View.comboBox_SubKeyRecordStart.SelectedIndex);
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ImgBtnSet.PerformClick();

                Assert.StartsWith("通知", refused[0]);
                Assert.Equal("Ctrl", new TblInit().GetItem("WmSet_KeySubRecordStart"));
            });
        }

        [Fact]
        public void Settings_TurningShortCutDisplayOff_HidesShortCutWindow()
        {
            TestUi.Run(() =>
            {
                WhiteMacroMainView view = TestUi.StartMain();

                TestUi.OnDialog(dialog =>
                {
                    WmSetView.View.checkBox_KeyDispShortCut.Checked = false;
                    TestUi.Find<Button>(dialog, "button_OK").PerformClick();
                });
                view.ImgBtnSet.PerformClick();

                Assert.Equal("False", new TblInit().GetItem("WmSet_KeyDispShortCut"));
                Assert.False(WmShortCutView.View.Visible);
            });
        }
    }
}
