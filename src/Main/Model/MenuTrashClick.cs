/*
 * Deletes the macros selected in the main grid, asking first only when more than one row is
 * selected. Exec reads the selected macro IDs and hands them to DeleteMacro. DeleteMacro removes
 * each macro's detail rows and header row in one transaction, renumbers the list, reloads the grid
 * and then restores the scroll and cursor positions. TrashMacro runs afterwards even when the user
 * declines.
 */
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Main.ViewModel;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.Model
{
    public class MenuTrashClick
    {
        public MenuTrashClick()
        {
        }

        public void Exec()
        {
            DtGdVwMain dtGdVwMain = new DtGdVwMain();         // 今のDataGridViewを取得

            System.Collections.Generic.List<string> macroIdList = dtGdVwMain.GetSelectedMacroIdList();    // 選択行のMacroIDを取得

            // 複数行を選択している場合は複数削除するか尋ねる
            if (macroIdList.Count > 1)
            {

                // Answering No skips the deletion, but the playback lines are still cleared below.
                DialogResult result = CenterMsgBox.Show(WhiteMacroMainView.View, ComCst.Msg.Waring.MultiDeleteOK, "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == DialogResult.Yes)
                    this.DeleteMacro(macroIdList);
            }
            else
                this.DeleteMacro(macroIdList);

            // カレントマクロが消されていることがあるので、画面上の停止、再生罫線を消す
            ImgBtnMan imgBtnMan = new ImgBtnMan();
            imgBtnMan.TrashMacro();
        }

        private void DeleteMacro(System.Collections.Generic.List<string> pMacroIdList)
        {
            DtGdVwBase dtGdVwBase = new DtGdVwMain();         // 今のDataGridViewを取得

            // 削除後動作
            int gridScrollKeep = dtGdVwBase.GetEnsureVisible();     // GridViewのスクロール位置を保持
            // Both positions are read before DataLoad, because the reload replaces the rows they
            // refer to.
            int gridCursorKeep = dtGdVwBase.GetSelectedIndex();     // GridViewのカーソル位置を保持

            TblMacroDetail tblMacroDetail = new TblMacroDetail();               // 明細TBL抽象
            TblMacroList tblMacroList = new TblMacroList();                     // ヘッダTBL抽象

            System.Collections.Generic.Queue<string> queueSql = new System.Collections.Generic.Queue<string>();      // DeleteのSQL文用Queue

            // DeleteのSQLを生成しQueueへ格納、Queueに複数ファイルのDelete用SQLが格納されます。
            for (int ii = 0; ii < pMacroIdList.Count; ii++)
            {
                // For each ID the detail delete is queued before its header delete, so the
                // transaction removes details first.
                queueSql.Enqueue(tblMacroDetail.SqlDel_Single(pMacroIdList[ii]));     // 明細行を削除する為のSQL構文を生成
                queueSql.Enqueue(tblMacroList.SqlDel_Single(pMacroIdList[ii]));       // ヘッダ行を削除する為のSQL構文を生成
            }

            // SQLの実行
            if (queueSql.Count > 0)
                DbAc.TransactionRun(queueSql);                    // トランザクションで削除を実行

            // This runs even when the ID list was empty and no transaction ran, and it sits
            // outside that transaction.
            tblMacroList.SqlUpd_ReNumbering();  // 削除後の番号を詰める

            dtGdVwBase.DataLoad(null, 0, 0);           // 削除後にDataGridViewを更新する

            // 削除後は削除前に表示できる位置に表示
            if (gridScrollKeep < dtGdVwBase.GetRowsCount())
                dtGdVwBase.SetEnsureVisible(gridScrollKeep);

            // 削除後のカーソル位置を調整
            int gridRecordCount = dtGdVwBase.GetRowsCount();        // GridViewのレコード数

            if (gridRecordCount != 0)   // 明細が0の場合は何もしない
            {

                if (gridRecordCount == 1)       // 明細が１件の場合は上下端処理
                {
                    dtGdVwBase.SetSelectedRow(0);
                    return;
                }

                // For example, with five rows and the cursor on index 4, deleting that row leaves
                // four rows; 4 is not less than 4, so index 3 is selected.
                if (gridCursorKeep < gridRecordCount)       // 削除行より下に行がある場合は削除前と同じ位置
                    dtGdVwBase.SetSelectedRow(gridCursorKeep);
                else
                    dtGdVwBase.SetSelectedRow(gridRecordCount - 1);             // 削除したのが一番下の行の場合は上詰め
            }
        }
    }
}
