using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Common.Model;
using WhiteMacro.Data;
using WhiteMacro.Main.View;
using WhiteMacro.Main.ViewModel;
using WhiteMacro.WmEdit.View;
using WhiteMacro.WmEditWaitTime.View;
using WhiteMacro.WmKeyPaste.View;
using WhiteMacro.WmSet.View;
using WhiteMacro.WmShortCut.Model;
using WhiteMacro.WmShortCut.View;

namespace WhiteMacro.Main.Model
{
    /// <summary>
    /// メイン画面のモデル。状態は画面とComGlobalにだけ持つので、インスタンスが複数あっても同じに動く。
    /// </summary>
    public class WhiteMacroMainModel : ModelBase<WhiteMacroMainView>
    {
        public WhiteMacroMainModel(WhiteMacroMainView pView) : base(pView)
        {
        }

        #region フォーム
        public void Form_Load()
        {
            // 起動時はリストを閉じた小さい画面。一覧は非表示のまま読み込み、先頭を選択する
            SetListSize(false);
            new DtGdVwMain().DataLoad(null, 0, 0);
            new ImgBtnMan().Initial();
            ObserverMan.InitialStart();

            // ショートカット表示画面
            WmShortCutView shortCutView = new WmShortCutView(view);
            ComGlobal.gWmShortCutModel = new WmShortCutModel(shortCutView, view);
            if (IsDispShortCut())
            {
                shortCutView.Show(view);
            }
        }

        public void Form_Shown()
        {
            MoveMain();
        }

        public void Form_ResizeBegin()
        {
        }

        public void Form_ResizeEnd()
        {
            MoveMain();
        }

        public void Form_Resize()
        {
            MoveMain();
        }

        public void Form_Closing(FormClosingEventArgs e)
        {
        }

        public void Form_Closed()
        {
            // フックを解放する
            ObserverMan.Final();
        }

        /// <summary>
        /// ショートカット表示画面をメイン画面に付いて行かせる
        /// </summary>
        public void MoveMain()
        {
            if (ComGlobal.gWmShortCutModel != null)
            {
                ComGlobal.gWmShortCutModel.MoveWmShortCut();
            }
        }
        #endregion

        #region メニュー(ファイル・ヘルプ・配置)
        public void Menu_Quit_Click()
        {
            view.Close();
        }

        /// <summary>
        /// README.txtを関連付けられたプログラムで開く。Mono(Linux)のシェル実行は文書を開かないので、xdg-openに任せる。
        /// </summary>
        public void Menu_ReadMe_Click()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + System.IO.Path.GetFullPath(ComCst.Path.ReadMe.Replace('\\', '/')) + "\"");
            }
            else
            {
                Process.Start(ComCst.Path.ReadMe);
            }
        }

        public void Menu_Arrange_RightUp_Click()
        {
            Arrange(2, 0);
        }

        public void Menu_Arrange_RightDw_Click()
        {
            Arrange(2, 2);
        }

        public void Menu_Arrange_LeftUp_Click()
        {
            Arrange(0, 0);
        }

        public void Menu_Arrange_LeftDw_Click()
        {
            Arrange(0, 2);
        }

        public void Menu_Arrange_Center_Click()
        {
            Arrange(1, 1);
        }

        /// <summary>
        /// 画面を作業領域の端(0:左・上、1:中央、2:右・下)へ移す
        /// </summary>
        private void Arrange(int pHorizontal, int pVertical)
        {
            Rectangle area = Screen.GetWorkingArea(view);
            view.Left = area.Left + (area.Width - view.Width) * pHorizontal / 2;
            view.Top = area.Top + (area.Height - view.Height) * pVertical / 2;
        }
        #endregion

        #region 操作(記録・停止・再生)
        public void Menu_Record_Click()
        {
            if (ComGlobal.GetFuncStatus() != ComGlobal.FuncStatus.NONE)
            {
                return;
            }
            EventRecord.GetInstance().Start();
            new ImgBtnMan().Record();
        }

        public void Menu_Stop_Click()
        {
            // 再生中は緊急停止キーと同じく、次のステップの前で再生を止める
            if (ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.PLAY)
            {
                ComGlobal.SetOnPlayStop(true);
                return;
            }
            if (ComGlobal.GetFuncStatus() != ComGlobal.FuncStatus.RECORD)
            {
                return;
            }
            ImgBtnMan imgBtnMan = new ImgBtnMan();
            imgBtnMan.StopRecord();
            EventRecord.GetInstance().Stop();
            ComGlobal.SetFuncStatus(ComGlobal.FuncStatus.NONE);

            // 新しいマクロ(一覧の最後)を選択し、記録前の位置へ戻す
            int index = (RecordWork.GetRowsCount() > 0) ? int.MaxValue : ComGlobal.GetMainListSelectedIndex();
            new DtGdVwMain().DataLoad(null, index, int.MaxValue);
            ReturnFromPlacePosition();
            imgBtnMan.Initial();
            imgBtnMan.StopRecordComplete();
            ComGlobal.gWmShortCutModel.DispStatus();
        }

        /// <summary>
        /// 記録・再生の開始時：リストを閉じて選択マクロの配置へ移す(元の位置はgAppInfoに残す)
        /// </summary>
        public void MoveToPlacePosition()
        {
            // If the list is open it is closed, so that the window is at its compact size before
            // it is placed and measured.
            ComGlobal.gAppInfo.ListOpen = new FormMain().IsListStatusOpen();
            if (ComGlobal.gAppInfo.ListOpen)
            {
                Menu_Eject_Click();
            }

            ComGlobal.gAppInfo.Top = view.Top;
            ComGlobal.gAppInfo.Left = view.Left;

            switch (new FormMain().GetPlacePosition())
            {
                case "右上":
                    Menu_Arrange_RightUp_Click();  // 位置調整
                    break;
                case "右下":
                    Menu_Arrange_RightDw_Click();  // 位置調整
                    break;
                case "左上":
                    Menu_Arrange_LeftUp_Click();  // 位置調整
                    break;
                case "左下":
                    Menu_Arrange_LeftDw_Click();  // 位置調整
                    break;
            }
        }

        /// <summary>
        /// 記録・再生の終了時：元の位置へ戻し、開いていたリストを開き直す
        /// </summary>
        public void ReturnFromPlacePosition()
        {
            view.Top = ComGlobal.gAppInfo.Top;
            view.Left = ComGlobal.gAppInfo.Left;
            if (ComGlobal.gAppInfo.ListOpen)
            {
                Menu_MacroList_Click();
            }
        }

        public void Menu_Play_Click()
        {
            new PlayStart().Exec();
        }
        #endregion

        #region 操作(一覧・詳細・削除・タイトル変更・設定)
        public void Menu_MacroList_Click()
        {
            // Under Mono, showing the grid selects its first row, so the selection is read before.
            int index = ComGlobal.GetMainListSelectedIndex();
            int top = ComGlobal.GetMainListFirstDisplayIndex();
            SetListSize(true);
            new DtGdVwMain().DataLoad(null, index, top);
            new ImgBtnMan().ListOpen();
        }

        public void Menu_Eject_Click()
        {
            SetListSize(false);
            if (!ComVmFnc.IsMacroList())
            {
                new DtGdVwMain().DataLoad(null, ComGlobal.GetMainListSelectedIndex(), ComGlobal.GetMainListFirstDisplayIndex());
            }
            new ImgBtnMan().ListClose();
        }

        /// <summary>
        /// リストを開いた大きさ、または閉じた小さい画面にする
        /// </summary>
        private void SetListSize(bool pOpen)
        {
            if (pOpen)
            {
                view.ClientSize = new Size(view.dataGridView.Right, view.dataGridView.Bottom);
            }
            else
            {
                view.Size = new Size(ComCst.AppWidthCompact, ComCst.AppHeightCompact);
            }
            new DtGdVwMain().Visible(pOpen);
        }

        public void Menu_DetailList_Click()
        {
            LoadDetail(0, 0);
            new ImgBtnMan().SelectDetailList();
        }

        private void LoadDetail(int pSelectedIndex, int pTopIndex)
        {
            new DtGdVwDetail().DataLoad(new Dictionary<string, string> { { "macro_id", ComGlobal.GetMacroID() } }, pSelectedIndex, pTopIndex);
        }

        public void Menu_Trash_Click()
        {
            new MenuTrashClick().Exec();
        }

        public void Menu_Edit_Click()
        {
            DtGdVwMain dtGdVwMain = new DtGdVwMain();
            int index = dtGdVwMain.GetSelectedIndex();
            string macroID = dtGdVwMain.GetRowData(index, "MacroID");
            int order = int.Parse(dtGdVwMain.GetRowData(index, "Order"));

            using (WmEditView editView = new WmEditView())
            {
                editView.Title = dtGdVwMain.GetRowData(index, "Title");
                editView.Order = order;
                if (editView.ShowDialog(view) != DialogResult.Yes)
                {
                    return;
                }

                // タイトルを変え、指定の順番へ移して番号を詰め直す
                TblMacroList tblMacroList = new TblMacroList();
                tblMacroList.SqlUpd_Title(macroID, editView.Title);
                tblMacroList.SqlUpd_Order(macroID, order, editView.Order);
                tblMacroList.SqlUpd_ReNumbering();
                dtGdVwMain.DataLoad(null, editView.Order - 1, ComGlobal.GetMainListFirstDisplayIndex());
            }
        }

        public void Menu_Set_Click()
        {
            using (WmSetView setView = new WmSetView())
            {
                if (setView.ShowDialog(view) != DialogResult.Yes)
                {
                    return;
                }
            }

            // 変更されたキーを読み直し、ショートカット表示に反映する
            ObserverMan.Reset();
            ComGlobal.gWmShortCutModel.DispStatus();
            ComGlobal.gWmShortCutModel.VisibleForm(IsDispShortCut());
        }

        private bool IsDispShortCut()
        {
            return new TblInit().GetItem("WmSet_KeyDispShortCut") == bool.TrueString;
        }

        /// <summary>
        /// 適用：回数・速度・配置を選択マクロに保存する
        /// </summary>
        public void button_Set_Click()
        {
            string macroID = ComGlobal.GetMacroID();
            if (string.IsNullOrEmpty(macroID))
            {
                return;
            }
            ComGlobal.gLoopCount = (int)view.numericUpDown_InitLoopCount.Value;
            ComGlobal.gPlaySpeed = (float)view.numericUpDown_InitPlaySpeed.Value;
            new TblMacroList().SqlUpd_Set(macroID, ComGlobal.gLoopCount, ComGlobal.gPlaySpeed, view.comboBox_Position.Text);
            if (ComVmFnc.IsMacroList())
            {
                new DtGdVwMain().DataLoad(null, ComGlobal.GetMainListSelectedIndex(), ComGlobal.GetMainListFirstDisplayIndex());
            }
        }
        #endregion

        #region DataGridView
        public void dataGridView_SelectionChanged()
        {
            DtGdVwMain dtGdVwMain = new DtGdVwMain();
            if (!ComVmFnc.IsMacroList())
            {
                return;
            }
            if (dtGdVwMain.GetRowsCount() == 0)
            {
                ComGlobal.SetMacroID(string.Empty);
            }
            if (dtGdVwMain.GetSelectedCount() == 0)
            {
                return;
            }

            // 選択マクロの回数・速度・配置をパネルへ
            int index = dtGdVwMain.GetSelectedIndex();
            ComGlobal.SetMacroID(dtGdVwMain.GetRowData(index, "MacroID"));
            ComGlobal.SetMainListSelectedIndex(index);
            ComGlobal.SetMainListFirstDisplayIndex(dtGdVwMain.GetEnsureVisible());
            ComGlobal.gLoopCount = int.Parse(dtGdVwMain.GetRowData(index, "LoopCount"));
            ComGlobal.gPlaySpeed = float.Parse(dtGdVwMain.GetRowData(index, "PlaySpeed"));
            view.numericUpDown_InitLoopCount.Value = ComGlobal.gLoopCount;
            view.numericUpDown_InitPlaySpeed.Value = (decimal)ComGlobal.gPlaySpeed;
            view.comboBox_Position.SelectedItem = dtGdVwMain.GetRowData(index, "PlacePosition");

            if (ComGlobal.GetFuncStatus() == ComGlobal.FuncStatus.NONE)
            {
                if (dtGdVwMain.GetSelectedCount() > 1)
                {
                    new ImgBtnMan().MultiSelect();
                }
                else
                {
                    new ImgBtnMan().Initial();
                }
            }
        }

        public void dataGridView_DoubleClick()
        {
            if (ComVmFnc.IsMacroList() && view.ImgBtnDetailList.Enabled)
            {
                Menu_DetailList_Click();
            }
        }

        public void dataGridView_KeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && ComVmFnc.IsMacroList() && view.ImgBtnTrash.Enabled)
            {
                Menu_Trash_Click();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 右クリックした行を、コンテキストメニューが開く前に選択する
        /// </summary>
        public void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && !view.dataGridView.Rows[e.RowIndex].Selected)
            {
                view.dataGridView.ClearSelection();
                new DtGdVwDetail().SetSelectedRow(e.RowIndex);
            }
        }

        public void dataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        public void dataGridView_ContextMenuStrip_Opening()
        {
            if (ComVmFnc.IsMacroList())
            {
                // マクロ一覧ではコンテキストメニューを出さない
                view.BeginInvoke(new Action(() => new ContextMenuStripMain().SetVisible(false)));
                return;
            }
            SetEditMenuEnabled();
        }

        public void Menu_EditMacro_DropDownOpening()
        {
            SetEditMenuEnabled();
        }

        /// <summary>
        /// 編集メニューとコンテキストメニューで、選択手順に合う項目だけを活性にする
        /// </summary>
        private void SetEditMenuEnabled()
        {
            DtGdVwDetail dtGdVwDetail = new DtGdVwDetail();
            bool detail = dtGdVwDetail.IsVisible() && !ComVmFnc.IsMacroList() && dtGdVwDetail.GetSelectedCount() != 0;
            bool click = detail && GetStepData("Function") == ComCst.Command.MouseClick;

            foreach (ToolStripMenuItem item in new ToolStripMenuItem[] {
                view.Menu_EditWaitTime, view.Menu_InsertPause, view.Menu_TextPaste, view.Menu_DelCommand, view.Menu_Appli,
                view.ToolStripMenuItem_EditWaitTime, view.ToolStripMenuItem_InsertPause, view.ToolStripMenuItem_TextPaste,
                view.ToolStripMenuItem_DelCommand, view.ToolStripMenuItem_Appli })
            {
                item.Enabled = detail;
            }
            view.Menu_EditMousePos.Enabled = click;
            view.ToolStripMenuItem_EditMousePos.Enabled = click;
        }
        #endregion

        #region 編集(詳細一覧の選択手順)
        public void ToolStripMenuItem_EditWaitTime_Click()
        {
            using (WmEditWaitTimeView waitTimeView = new WmEditWaitTimeView())
            {
                waitTimeView.WaitTime = long.Parse(GetStepData("Interval"));
                if (waitTimeView.ShowDialog(view) != DialogResult.Yes)
                {
                    return;
                }
                DbAc.ExecuteNonQuery(new TblMacroDetail().SqlUpd_WaitTime(ComGlobal.GetMacroID(), GetStepData("FuncSeq"),
                                                                          GetStepData("TimeSeq"), waitTimeView.WaitTime));
            }
            ReloadDetail();
        }

        public void ToolStripMenuItem_InsertPause_Click()
        {
            InsertCommand(new TblMacroDetail().SqlIns_Command(ComGlobal.GetMacroID(), GetStepData("FuncSeq"), ComCst.Command.Pause));
        }

        /// <summary>
        /// テキスト貼付：貼付手順なら文字列を変更、キー入力なら文字列に置換、他は前に挿入する
        /// </summary>
        public void ToolStripMenuItem_TextPaste_Click()
        {
            TblMacroDetail tblMacroDetail = new TblMacroDetail();
            string macroID = ComGlobal.GetMacroID();
            string funcSeq = GetStepData("FuncSeq");
            string function = GetStepData("Function");
            Queue<string> queue = new Queue<string>();

            using (WmKeyPasteView keyPasteView = new WmKeyPasteView())
            {
                if (function == ComCst.Command.TextPaste)
                {
                    keyPasteView.TextPaste = tblMacroDetail.SqlSel_TextPaste(macroID, funcSeq).Rows[0]["operate"].ToString();
                }
                if (keyPasteView.ShowDialog(view) != DialogResult.Yes)
                {
                    return;
                }

                switch (function)
                {
                    case ComCst.Command.TextPaste:
                        queue.Enqueue(tblMacroDetail.SqlUpd_TextPaste(macroID, funcSeq, keyPasteView.TextPaste));
                        break;
                    case ComCst.Command.KeyInput:
                        queue.Enqueue(tblMacroDetail.SqlDel_KeyInput(macroID, funcSeq));
                        queue.Enqueue(tblMacroDetail.SqlIns_TextPaste(macroID, funcSeq, keyPasteView.TextPaste));
                        break;
                    default:
                        InsertCommand(tblMacroDetail.SqlIns_TextPaste(macroID, funcSeq, keyPasteView.TextPaste));
                        return;
                }
            }
            DbAc.TransactionRun(queue);
            ReloadDetail();
        }

        public void ToolStripMenuItem_DelCommand_Click()
        {
            // マクロの最後の手順は削除できない
            if (new DtGdVwDetail().GetRowsCount() <= 1)
            {
                CenterMsgBox.Show(view, ComCst.Msg.Waring.NotPermitDel, ComCst.Msg.Caption.Waring, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DbAc.ExecuteNonQuery(new TblMacroDetail().SqlDel_Command(ComGlobal.GetMacroID(), GetStepData("FuncSeq")));
            ReloadDetail();
        }

        /// <summary>
        /// マウス位置変更：ポインタを元の位置に置いて処理待ち画面を開き、Enter(OK)の時の位置を保存する
        /// </summary>
        public void ToolStripMenuItem_EditMousePos_Click()
        {
            TblMacroDetail tblMacroDetail = new TblMacroDetail();
            string macroID = ComGlobal.GetMacroID();
            string funcSeq = GetStepData("FuncSeq");
            WmDtTbl mousePos = tblMacroDetail.SqlSel_MousePos(macroID, funcSeq);
            Cursor.Position = new Point(Convert.ToInt32(mousePos.Rows[0]["mouse_point_x"]), Convert.ToInt32(mousePos.Rows[0]["mouse_point_y"]));

            if (PlayStart.Pause())
            {
                DbAc.ExecuteNonQuery(tblMacroDetail.SqlUpd_MousePos(macroID, funcSeq, Cursor.Position.X, Cursor.Position.Y));
                ReloadDetail();
            }
        }

        public void ToolStripMenuItem_Appli_Start_Click()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog(view) != DialogResult.OK)
                {
                    return;
                }
                InsertCommand(new TblMacroDetail().SqlIns_ApliRun(ComGlobal.GetMacroID(), GetStepData("FuncSeq"), openFileDialog.FileName));
            }
        }

        public void ToolStripMenuItem_Appli_Quit_Click()
        {
            InsertCommand(new TblMacroDetail().SqlIns_Command(ComGlobal.GetMacroID(), GetStepData("FuncSeq"), ComCst.Command.AppliQuit));
        }

        public void ToolStripMenuItem_Appli_Maximize_Click()
        {
            InsertCommand(new TblMacroDetail().SqlIns_Command(ComGlobal.GetMacroID(), GetStepData("FuncSeq"), ComCst.Command.Maximize));
        }

        public void ToolStripMenuItem_Appli_Minimize_Click()
        {
            InsertCommand(new TblMacroDetail().SqlIns_Command(ComGlobal.GetMacroID(), GetStepData("FuncSeq"), ComCst.Command.Minimize));
        }

        /// <summary>
        /// 選択手順の前に1手順を挿入する(番号をずらしてから挿入、1トランザクション)
        /// </summary>
        private void InsertCommand(string pInsertSql)
        {
            Queue<string> queue = new Queue<string>();
            queue.Enqueue(new TblMacroDetail().SqlUpd_ShiftFuncSeq(ComGlobal.GetMacroID(), GetStepData("FuncSeq")));
            queue.Enqueue(pInsertSql);
            DbAc.TransactionRun(queue);
            ReloadDetail();
        }

        /// <summary>
        /// 詳細一覧の選択手順の値
        /// </summary>
        private string GetStepData(string pColumnName)
        {
            DtGdVwDetail dtGdVwDetail = new DtGdVwDetail();
            return dtGdVwDetail.GetRowData(dtGdVwDetail.GetSelectedIndex(), pColumnName);
        }

        /// <summary>
        /// 詳細一覧を読み直し、同じ行を選択する
        /// </summary>
        private void ReloadDetail()
        {
            DtGdVwDetail dtGdVwDetail = new DtGdVwDetail();
            LoadDetail(dtGdVwDetail.GetSelectedIndex(), dtGdVwDetail.GetEnsureVisible());
        }
        #endregion
    }
}
