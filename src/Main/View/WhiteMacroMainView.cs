/*
 * Forwards the events of the main macro window to a WhiteMacroMainModel and keeps no logic of its
 * own beyond setup. The constructor builds the designer controls, publishes the instance through
 * the static View property, hides the grid, sets the title and gives each of the nine image
 * buttons its state images. Image buttons, main-menu items and context-menu items that do the same
 * job call one shared model method. A change in behaviour therefore belongs in the model, not in
 * several handlers here. Most controls are public fields, so code outside the form can read and
 * change them.
 */
using System;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Common.View;
using WhiteMacro.Data;
using WhiteMacro.Main.Model;

namespace WhiteMacro.Main.View
{
    public partial class WhiteMacroMainView : ViewBase
    {
        /// <summary>
        /// Backing field for View, shared by all code in the process; the most recently constructed
        /// form overwrites it.
        /// </summary>
        private static WhiteMacroMainView view;
        /// <summary>
        /// The model that every handler below calls; it is created with this form as its argument.
        /// </summary>
        private WhiteMacroMainModel model;
        /// <summary>
        /// Public and not assigned anywhere here, so it stays null until outside code sets it.
        /// </summary>
        public WmDtTbl mLoadedData;

        /// <summary>
        /// Returns null until a constructor has passed the assignment after InitializeComponent, so
        /// nothing reached from the designer code can rely on it.
        /// </summary>
        public static WhiteMacroMainView View { get { return WhiteMacroMainView.view; } }
        /// <summary>
        /// Starts at -1, which no grid row index can equal, so it reads as no row chosen until
        /// outside code stores a real index.
        /// </summary>
        public int mMainListSelectedIndex = -1;

        /// <summary>
        /// The designer must build the controls before anything below touches them. The grid and
        /// buttons depend on InitializeComponent having run; the model only keeps this form, and is
        /// made first because the resize and move handlers can already fire while the designer
        /// code scales the form.
        /// </summary>
        public WhiteMacroMainView()
        {
            this.model = new WhiteMacroMainModel(this);

            // Creates every control and hooks up every handler in this file; the statements below
            // touch those controls and would throw on null fields if moved above this call.
            this.InitializeComponent();

            // Set only after the controls exist, so any reader of View sees a fully built form.
            WhiteMacroMainView.view = this;

            // The grid starts hidden, and nothing in this file shows it again.
            WhiteMacroMainView.View.dataGridView.Visible = false;
            // Replaces the title set by the designer with the shared application name.
            WhiteMacroMainView.View.Text = ComCst.AppName;

            // Each image button gets five images in the same order: the H image goes in both the
            // second and third slots, and a flag comes last. Only Play and Record pass true for
            // that flag.
            ImgBtnPlay.SetImage(WhiteMacro.Properties.Resources.Play_N, WhiteMacro.Properties.Resources.Play_H
                                                                      , WhiteMacro.Properties.Resources.Play_H, WhiteMacro.Properties.Resources.Play_D
                                                                      , WhiteMacro.Properties.Resources.Play_A, true);
            ImgBtnRecord.SetImage(WhiteMacro.Properties.Resources.Record_N, WhiteMacro.Properties.Resources.Record_H
                                                                          , WhiteMacro.Properties.Resources.Record_H, WhiteMacro.Properties.Resources.Record_D
                                                                          , WhiteMacro.Properties.Resources.Record_A, true);
            // From here on, every button passes false for the last argument. Otherwise they follow
            // the same pattern as Play and Record.
            ImgBtnTrash.SetImage(WhiteMacro.Properties.Resources.Trash_N, WhiteMacro.Properties.Resources.Trash_H
                                                                        , WhiteMacro.Properties.Resources.Trash_H, WhiteMacro.Properties.Resources.Trash_D
                                                                        , WhiteMacro.Properties.Resources.Trash_A, false);
            ImgBtnStop.SetImage(WhiteMacro.Properties.Resources.Stop_N, WhiteMacro.Properties.Resources.Stop_H
                                                                     , WhiteMacro.Properties.Resources.Stop_H, WhiteMacro.Properties.Resources.Stop_D
                                                                     , WhiteMacro.Properties.Resources.Stop_A, false);
            ImgBtnSet.SetImage(WhiteMacro.Properties.Resources.Set_N, WhiteMacro.Properties.Resources.Set_H
                                                                    , WhiteMacro.Properties.Resources.Set_H, WhiteMacro.Properties.Resources.Set_D
                                                                    , WhiteMacro.Properties.Resources.Set_A, false);
            ImgBtnEdit.SetImage(WhiteMacro.Properties.Resources.Edit_N, WhiteMacro.Properties.Resources.Edit_H
                                                                      , WhiteMacro.Properties.Resources.Edit_H, WhiteMacro.Properties.Resources.Edit_D
                                                                      , WhiteMacro.Properties.Resources.Edit_A, false);
            ImgBtnDetailList.SetImage(WhiteMacro.Properties.Resources.Detail_N, WhiteMacro.Properties.Resources.Detail_H
                                                                              , WhiteMacro.Properties.Resources.Detail_H, WhiteMacro.Properties.Resources.Detail_D
                                                                              , WhiteMacro.Properties.Resources.Detail_A, false);
            ImgBtnMacroList.SetImage(WhiteMacro.Properties.Resources.List_N, WhiteMacro.Properties.Resources.List_H
                                                                           , WhiteMacro.Properties.Resources.List_H, WhiteMacro.Properties.Resources.List_D
                                                                           , WhiteMacro.Properties.Resources.List_A, false);
            ImgBtnEject.SetImage(WhiteMacro.Properties.Resources.Eject_N, WhiteMacro.Properties.Resources.Eject_H
                                                                       , WhiteMacro.Properties.Resources.Eject_H, WhiteMacro.Properties.Resources.Eject_D
                                                                       , WhiteMacro.Properties.Resources.Eject_A, false);

            // Builds a second model bound to the same form and stores it globally. The handlers in
            // this class keep using the private model from the top of the constructor, not this
            // one.
            ComGlobal.gWmMainModel = new WhiteMacroMainModel(WhiteMacroMainView.View);
        }

        /// <summary>
        /// Load fires once, before the form is first displayed, so the model can prepare state
        /// before the user sees anything.
        /// </summary>
        private void WhiteMacroMainView_Load(object sender, EventArgs e)
        {
            this.model.Form_Load();
        }

        /// <summary>
        /// Shown fires after the first display, later than Load, for work that needs the window on
        /// screen.
        /// </summary>
        private void WhiteMacroMainView_Shown(object sender, EventArgs e)
        {
            this.model.Form_Shown();
        }

        /// <summary>
        /// ResizeBegin and ResizeEnd bracket a user drag of the window edge or title bar. Resize
        /// fires on every size change, including programmatic ones, so the model receives both
        /// kinds of signal.
        /// </summary>
        private void WhiteMacroMainView_ResizeBegin(object sender, EventArgs e)
        {
            this.model.Form_ResizeBegin();
        }

        private void WhiteMacroMainView_ResizeEnd(object sender, EventArgs e)
        {
            this.model.Form_ResizeEnd();
        }

        private void WhiteMacroMainView_Resize(object sender, EventArgs e)
        {
            this.model.Form_Resize();
        }

        /// <summary>
        /// FormClosed follows FormClosing and fires only when the close was not cancelled.
        /// </summary>
        private void WhiteMacroMainView_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.model.Form_Closed();
        }

        /// <summary>
        /// The event args are passed through because their Cancel property is the only way to keep
        /// the form open from this event.
        /// </summary>
        private void WhiteMacroMainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.model.Form_Closing(e);
        }

        /// <summary>
        /// The image buttons call the same model methods as the matching Operate menu items.
        /// Clicking the Record button and choosing the Record menu item therefore behave the same.
        /// </summary>
        private void ImgBtnRecord_Click(object sender, EventArgs e)
        {
            this.model.Menu_Record_Click();
        }

        private void ImgBtnTrash_Click(object sender, EventArgs e)
        {
            this.model.Menu_Trash_Click();
        }

        private void ImgBtnPlay_Click(object sender, EventArgs e)
        {
            this.model.Menu_Play_Click();
        }

        private void ImgBtnStop_Click(object sender, EventArgs e)
        {
            this.model.Menu_Stop_Click();
        }

        /// <summary>
        /// Shares Menu_Edit_Click with the title-edit menu item, which the designer wires to
        /// Menu_Edit_Click below.
        /// </summary>
        private void ImgBtnEdit_Click(object sender, EventArgs e)
        {
            this.model.Menu_Edit_Click();
        }

        private void ImgBtnDetailList_Click(object sender, EventArgs e)
        {
            this.model.Menu_DetailList_Click();
        }

        private void ImgBtnMacroList_Click(object sender, EventArgs e)
        {
            this.model.Menu_MacroList_Click();
        }

        private void ImgBtnEject_Click(object sender, EventArgs e)
        {
            this.model.Menu_Eject_Click();
        }

        private void ImgBtnSet_Click(object sender, EventArgs e)
        {
            this.model.Menu_Set_Click();
        }

        private void Menu_Quit_Click(object sender, EventArgs e)
        {
            this.model.Menu_Quit_Click();
        }

        private void Menu_Record_Click(object sender, EventArgs e)
        {
            this.model.Menu_Record_Click();
        }

        private void Menu_Trash_Click(object sender, EventArgs e)
        {
            this.model.Menu_Trash_Click();
        }

        private void Menu_Play_Click(object sender, EventArgs e)
        {
            this.model.Menu_Play_Click();
        }

        private void Menu_Stop_Click(object sender, EventArgs e)
        {
            this.model.Menu_Stop_Click();
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            this.model.Menu_Edit_Click();
        }

        private void Menu_DetailList_Click(object sender, EventArgs e)
        {
            this.model.Menu_DetailList_Click();
        }

        private void Menu_MacroList_Click(object sender, EventArgs e)
        {
            this.model.Menu_MacroList_Click();
        }

        private void Menu_Eject_Click(object sender, EventArgs e)
        {
            this.model.Menu_Eject_Click();
        }

        private void Menu_Set_Click(object sender, EventArgs e)
        {
            this.model.Menu_Set_Click();
        }

        private void Menu_ReadMe_Click(object sender, EventArgs e)
        {
            this.model.Menu_ReadMe_Click();
        }

        /// <summary>
        /// The main Edit menu items reuse the context-menu methods of the model. A main-menu action
        /// and its right-click counterpart run the same code.
        /// </summary>
        private void Menu_EditWaitTime_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_EditWaitTime_Click();
        }

        private void Menu_DelCommand_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_DelCommand_Click();
        }

        private void Menu_EditMousePos_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_EditMousePos_Click();
        }

        private void Menu_InsertPause_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_InsertPause_Click();
        }

        /// <summary>
        /// Runs just before the Edit drop-down appears, the point at which the model can adjust its
        /// items for the current state.
        /// </summary>
        private void Menu_EditMacro_DropDownOpening(object sender, EventArgs e)
        {
            this.model.Menu_EditMacro_DropDownOpening();
        }

        private void Menu_Arrange_LeftUp_Click(object sender, EventArgs e)
        {
            this.model.Menu_Arrange_LeftUp_Click();
        }

        private void Menu_Arrange_LeftDw_Click(object sender, EventArgs e)
        {
            this.model.Menu_Arrange_LeftDw_Click();
        }

        private void Menu_Arrange_RightUp_Click(object sender, EventArgs e)
        {
            this.model.Menu_Arrange_RightUp_Click();
        }

        private void Menu_Arrange_RightDw_Click(object sender, EventArgs e)
        {
            this.model.Menu_Arrange_RightDw_Click();
        }

        private void Menu_Arrange_Center_Click(object sender, EventArgs e)
        {
            this.model.Menu_Arrange_Center_Click();
        }

        /// <summary>
        /// Grid events pass only what the model needs. Selection and double-click send nothing, key
        /// and mouse events send their args.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.model.dataGridView_SelectionChanged();
        }

        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            this.model.dataGridView_DoubleClick();
        }

        /// <summary>
        /// The key args go through so the model can read the pressed key and set Handled or
        /// SuppressKeyPress.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            this.model.dataGridView_KeyDown(e);
        }

        /// <summary>
        /// Sender and args are both passed, so the model can read the clicked row, column and mouse
        /// button. A header click gives -1 as the row or column index.
        /// </summary>
        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.model.dataGridView_CellMouseDown(sender, e);
        }

        private void dataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.model.dataGridView_CellMouseUp(sender, e);
        }

        /// <summary>
        /// The designer attaches this to a CancelEventHandler. Because the args are dropped here,
        /// the model cannot cancel the menu from opening through this call.
        /// </summary>
        private void dataGridView_ContextMenuStrip_Opening(object sender, EventArgs e)
        {
            this.model.dataGridView_ContextMenuStrip_Opening();
        }

        private void ToolStripMenuItem_EditWaitTime_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_EditWaitTime_Click();
        }

        private void ToolStripMenuItem_InsertPause_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_InsertPause_Click();
        }

        /// <summary>
        /// Besides the context menu, the main Edit menu's text-paste item is wired directly to this
        /// handler in the designer.
        /// </summary>
        private void ToolStripMenuItem_TextPaste_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_TextPaste_Click();
        }

        private void ToolStripMenuItem_EditMousePos_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_EditMousePos_Click();
        }

        private void ToolStripMenuItem_DelCommand_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_DelCommand_Click();
        }

        /// <summary>
        /// The four application-operation handlers serve both the context submenu and the main Edit
        /// submenu, since the designer wires both sets of items to them.
        /// </summary>
        private void ToolStripMenuItem_Appli_Start_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_Appli_Start_Click();
        }

        private void ToolStripMenuItem_Appli_Quit_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_Appli_Quit_Click();
        }

        private void ToolStripMenuItem_Appli_Maximize_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_Appli_Maximize_Click();
        }

        private void ToolStripMenuItem_Appli_Minimize_Click(object sender, EventArgs e)
        {
            this.model.ToolStripMenuItem_Appli_Minimize_Click();
        }

        /// <summary>
        /// The model reads the loop count (1 to 999), the speed (1.0 to 2.0 in 0.1 steps) and the
        /// position choice through the public fields of this form.
        /// </summary>
        private void button_Set_Click(object sender, EventArgs e)
        {
            this.model.button_Set_Click();
        }

        /// <summary>
        /// Move fires on every change of the form's location, including ones made by code, so
        /// MoveMain can run many times during a single drag.
        /// </summary>
        private void WhiteMacroMainView_Move(object sender, EventArgs e)
        {
            this.model.MoveMain();
        }
    }
}
