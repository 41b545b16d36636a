/*
 * Base for grids that show macro data. It derives from DataGridView, yet almost every member acts
 * on the view's dataGridView control rather than on the instance itself. ShowData is the load
 * path: it clears rows and columns, lets the subclass rebuild the columns through SetFormat,
 * passes each DataRow to the subclass's SetValue as a name-to-value dictionary, and then restores
 * the scroll position and the selection. The two overrides do act on the instance: the wheel delta
 * is divided by the system's scroll-lines setting, taken as at least 1, so a 120 notch with 3
 * lines arrives as 40, and hovering takes focus when the rows overflow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WhiteMacro.Data;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public abstract class DtGdVwBase : DataGridView
    {
        //------------------------------------------
        // 宣言
        //------------------------------------------

        /// <summary>
        /// Viewクラス
        /// </summary>
        protected WhiteMacroMainView view;


        //------------------------------------------
        // メソッド
        //------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DtGdVwBase() : base()
        {
            // Every grid operation below goes through this view's dataGridView, not through this
            // instance.
            this.view = WhiteMacroMainView.View;
        }


        /// <summary>
        /// マウスホイールのスクロール量を調整する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // マウスホイールのスクロール量を取得(1画面単位の-1と0は1行とみなす)
            int lines = Math.Max(1, SystemInformation.MouseWheelScrollLines);

            // スクロールを書き換える
            MouseEventArgs args = new MouseEventArgs(
                e.Button,
                e.Clicks,
                e.X,
                e.Y,
                e.Delta / lines
            );

            // ホイールを更新
            base.OnMouseWheel(args);
        }

        /// <summary>
        /// マウスホバー時、クリック時と同様の描画をします
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseHover( EventArgs e )
        {
            // Overflow is judged by the template row height times the row count: with 22-pixel
            // rows, 10 rows need 220 pixels, so a 200-pixel-high grid takes focus, while a grid
            // whose rows all fit leaves focus where it is.
            if (this.Height < RowTemplate.Height * this.Rows.Count )
            {
                this.Select();
            }

            base.OnMouseHover(e);
        }
        

        /// <summary>
        /// テキスト表示のDataGridViewItemのフォーマットを定義する
        /// </summary>
        /// <param name="pColumnsName">内容</param>
        /// <param name="pHeaderName">ラベル名</param>
        /// <param name="pWidth">横幅</param>
        /// <param name="pVisible">表示設定True/False</param>
        /// <param name="pAlignment">アライメント</param>
        public void SetTextFormat(string pColumnsName,string pHeaderName, int pWidth, bool pVisible,DataGridViewContentAlignment pAlignment)
        {
            // Each setting after Add looks the column up again by pColumnsName.
            this.view.dataGridView.Columns.Add(pColumnsName, pHeaderName);
            this.view.dataGridView.Columns[pColumnsName].Width = pWidth;
            this.view.dataGridView.Columns[pColumnsName].DefaultCellStyle.Alignment = pAlignment;
            this.view.dataGridView.Columns[pColumnsName].Visible = pVisible;
            // Cells are read-only whatever pVisible is; this limits editing in the grid, not
            // writes from code such as SetItemValue.
            this.view.dataGridView.Columns[pColumnsName].ReadOnly = true;
            this.view.dataGridView.Columns[pColumnsName].DefaultCellStyle.Font = new System.Drawing.Font("メイリオ", 11);
        }

        /// <summary>
        /// 値を入れてから行を加える(加えた時点で選択変更が起きるため)
        /// </summary>
        protected void AddRow(params object[] pValues)
        {
            DataGridViewRow row = new DataGridViewRow();
            // CreateCells builds one cell per grid column and fills them from pValues in column
            // order, so the arguments must follow the order in which SetFormat created the
            // columns.
            row.CreateCells(this.view.dataGridView, pValues);
            this.view.dataGridView.Rows.Add(row);
        }

        /// <summary>
        /// 読み込んだデータを書式から作り直して表示し、指定行を選択する
        /// </summary>
        protected void ShowData(WmDtTbl pData, int pSelectedIndex, int pTopIndex)
        {
            // Because columns are cleared as well as rows, SetFormat must recreate every column
            // before any row is added; rows added before that would find no columns.
            ResetData();
            SetFormat();

            // The source table is stored on the view even when it has no rows.
            this.view.mLoadedData = pData;
            foreach (DataRow row in pData.Rows)
            {
                // Each dictionary is keyed by the DataTable's column names, not by the grid's
                // column names, so SetValue maps between the two.
                SetValue(pData.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row[c]));
            }

            // Both steps below index existing rows, so an empty result leaves the scroll position
            // and the selection untouched.
            if (GetRowsCount() != 0)
            {
                // pTopIndex is clamped to 0..count-1 because FirstDisplayedScrollingRowIndex
                // rejects rows that do not exist: with 5 rows, 9 becomes 4 and -3 becomes 0.
                SetEnsureVisible(Math.Max(0, Math.Min(pTopIndex, GetRowsCount() - 1)));
                // Only the upper bound is clamped here: with 5 rows, 7 becomes 4, while -1 passes
                // through and SetSelectedRow maps it to row 0.
                SetSelectedRow(Math.Min(pSelectedIndex, GetRowsCount() - 1));
            }
        }

        /// <summary>
        /// DataGridViewの名称を返します。
        /// </summary>
        public string GetName()
        {
            return this.view.dataGridView.Name;
        }

        /// <summary>
        /// マクロのデータを全て削除する
        /// </summary>
        public void ClearData()
        {
            // Columns stay, so rows can be added again without calling SetFormat; ResetData is the
            // variant that also drops the columns.
            this.view.dataGridView.Rows.Clear();
        }
        
        /// <summary>
        /// MacroListボタンを押した状態での、マクロのデータを削除する
        /// </summary>
        public void ResetData()
        {
            this.view.dataGridView.Rows.Clear();
            this.view.dataGridView.Columns.Clear();
        }

        /// <summary>
        /// マクロの表示状態を設定する
        /// </summary>
        /// <param name="pOn">表示ON/OFFを指定する</param>
        public void Visible(bool pOn)
        {
            this.view.dataGridView.Visible = pOn;
        }

        /// <summary>
        /// マクロの表示/非表示を返す
        /// </summary>
        /// <returns>表示ON/OFFを戻り値とする</returns>
        public bool IsVisible()
        {
            return this.view.dataGridView.Visible;
        }

        public string GetRowData(int pIndex, string pColumnName)
        {
            // Requires the cell to hold a value, since a null Value makes ToString throw.
            return this.view.dataGridView.Rows[pIndex].Cells[pColumnName].Value.ToString();
        }

        /// <summary>
        /// 現在行の指定カラムの値を取得する
        /// </summary>
        /// <param name="pColumnName">カラム名</param>
        /// <returns>セルの値</returns>
        public string GetSelectedRowData(string pColumnName)
        {
            // Reads the row of the current cell, not SelectedRows; when no cell is current,
            // CurrentRow is null and this call throws.
            return this.view.dataGridView.CurrentRow.Cells[pColumnName].Value.ToString();
        }

        /// <summary>
        /// object.Equals compares the cell's value with the string, so only a cell holding that
        /// same string matches: a cell holding the integer 5 does not match "5".
        /// </summary>
        public string GetDataValueFilter(string pWhereColumnName, string pWhereValue, string pGetColumnName)
        {
            // 戻り値
            string ret = "";

            // 型にキャスト
            List<DataGridViewRow> list 
                = this.view.dataGridView.Rows.Cast<DataGridViewRow>().ToList();

            // 検索(該当行が無い場合は空文字)
            DataGridViewRow row = list.FirstOrDefault(x => Equals(x.Cells[pWhereColumnName].Value, pWhereValue));
            // Convert.ToString turns a null cell into an empty string, so a matching row whose
            // target cell is empty also returns "".
            ret = (row == null) ? ret : Convert.ToString(row.Cells[pGetColumnName].Value);

            return ret;
        }

        /// <summary>
        /// マクロを選択した際の、選択行番号を取得する
        /// </summary>
        /// <returns>行番号</returns>
        public int GetSelectedIndex()
        {
            // -1 is the result when no row is selected.
            int ret = -1;

            if (this.view.dataGridView.SelectedRows.Count != 0)
            {
                // The first entry of SelectedRows; the code does not check that it is the lowest
                // index of a multi-row selection.
                ret = this.view.dataGridView.SelectedRows[0].Index;
            }
            return ret;
        }


        /// <summary>
        /// マクロを選択した際の、最初の選択行番号を取得する
        /// </summary>
        /// <returns>行番号</returns>
        public int GetSelFirstIndex()
        {
            // Unlike GetSelectedIndex, an empty selection ends as 0 rather than -1, because the
            // clamp below also catches the -1 start value. The subtraction gives the top of the
            // block only for a contiguous selection whose SelectedRows[0] is its last row.
            int ret = -1;

            if (this.view.dataGridView.SelectedRows.Count != 0)
            {
                // The selection count less one is subtracted and the result is clamped to 0. For
                // example, index 5 with 2 rows selected gives 4, and index 1 with 3 rows selected
                // gives 0.
                ret = this.view.dataGridView.SelectedRows[0].Index - this.view.dataGridView.SelectedRows.Count + 1;
            }
            if (ret < 0)
            {
                ret = 0;
            }
            return ret;
        }


        /// <summary>
        /// マクロ複数を選択した際の、選択行番号を取得する
        /// </summary>
        /// <returns>行番号のリストを返す</returns>
        public List<int> GetSelectedIndexList()
        {
            List<int> ret = new List<int>();

            // Indices are listed in the order of SelectedRows, without sorting.
            for (int counter = 0; counter < this.view.dataGridView.SelectedRows.Count; counter++)
            {
                ret.Add(this.view.dataGridView.SelectedRows[counter].Index);
            }

            return ret;
        }


        /// <summary>
        /// マクロ複数を選択した際のリストを取得する
        /// </summary>
        /// <returns>リストを返す</returns>
        public List<string> GetSelectedList(string pColumnName)
        {
            List<string> ret = new List<string>();

            for (int counter = 0; counter < this.view.dataGridView.SelectedRows.Count; counter++)
            {
                // Every selected row needs a value in pColumnName; a null cell makes ToString
                // throw.
                ret.Add(this.view.dataGridView.SelectedRows[counter].Cells[pColumnName].Value.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Works like GetSelectedList with the column fixed to "MacroID", so the subclass's
        /// SetFormat must create a column with that name.
        /// </summary>
        public List<string> GetSelectedMacroIdList()
        {
            List<string> ret = new List<string>();

            for (int counter = 0; counter < this.view.dataGridView.SelectedRows.Count; counter++)
            {
                ret.Add(this.view.dataGridView.SelectedRows[counter].Cells["MacroID"].Value.ToString());
            }

            return ret;
        }

        /// <summary>
		/// マクロ一覧のデータを指定カラムで降順にソートする
		/// </summary>
		/// <param name="pColumnName">カラム名</param>
		public void DataSort(string pColumnName)
        {
            // Always sorts in descending order. The column must exist, because
            // Columns[pColumnName] is null for an unknown name.
            this.view.dataGridView.Sort(this.view.dataGridView.Columns[pColumnName], System.ComponentModel.ListSortDirection.Descending);
        }

        /// <summary>
        /// マクロ一覧に表示されているマクロの数を取得する(ロー数)
        /// </summary>
        /// <returns>マクロのロー数</returns>
        public int GetRowsCount()
        {
            // ShowData, SetSelectedLastRow and ImgBtnMan use this count to test for an empty list.
            return this.view.dataGridView.Rows.Count;
        }

        /// <summary>
        /// マクロの選択数を取得する
        /// </summary>
        /// <returns>マクロの選択数</returns>
        public int GetSelectedCount()
        {
            return this.view.dataGridView.SelectedRows.Count;
        }

        /// <summary>
        /// 検索マクロの表示位置を変更する
        /// </summary>
        /// <param name="pRowIndex">行番号(0～)</param>
        public void SetSelectedRow(int pRowIndex)
        {
            // Column index 3 is made current, so the grid needs at least four columns; making a
            // cell current moves the current row before that row is flagged as selected.
            switch (pRowIndex)
            {
                // -1, which GetSelectedIndex returns when nothing is selected, falls back to the
                // first row; both cases still need at least one row.
                case 0:
                case -1:
                    this.view.dataGridView.CurrentCell = this.view.dataGridView.Rows[0].Cells[3];
                    this.view.dataGridView.Rows[0].Selected = true;
                    break;
                default:
                    // Any other value must be a valid row index: for 4, the cell in column 3 of
                    // row 4 becomes current.
                    this.view.dataGridView.CurrentCell = this.view.dataGridView.Rows[pRowIndex].Cells[3];
                    this.view.dataGridView.Rows[pRowIndex].Selected = true;
                    break;
            }
        }

        /// <summary>
        /// 検索マクロ(複数)の表示位置を変更する
        /// </summary>
        /// <param name="pSelectedIndexList">行番号のリスト</param>
        public void SetSelectedRow(List<int> pSelectedIndexList)
        {
            // Rows are only added to the selection: rows already selected stay selected and the
            // current cell does not move.
            for (int counter = 0; counter < pSelectedIndexList.Count; counter++)
            {
                this.view.dataGridView.Rows[pSelectedIndexList[counter]].Selected = true;
            }
        }

        /// <summary>
        /// 最後のマクロを指定した行に指定するメソッド
        /// </summary>
        public void SetSelectedLastRow()
        {
            // With 5 rows this selects index 4.
            int rowIndex = GetRowsCount() - 1;
            // An empty grid has no row to select.
            if (rowIndex < 0)
            {
                return;
            }
            SetSelectedRow(rowIndex);
        }

        /// <summary>
        /// マクロの選択のモードを指定する
        /// </summary>
        /// <param name="pDataGridViewSelectionMode">セレクトモードを指定する</param>
        public void SetSelectionMode(DataGridViewSelectionMode pDataGridViewSelectionMode)
        {
            this.view.dataGridView.SelectionMode = pDataGridViewSelectionMode;
        }

        /// <summary>
        /// 複数選択を可能にするかを指定する
        /// </summary>
        /// <param name="pIsEnabled">複数選択を可能にするか指定する</param>
        public void SetMultiSelect(bool pIsEnabled)
        {
            this.view.dataGridView.MultiSelect = pIsEnabled;
        }

        /// <summary>
        /// マクロに関する情報を設定する
        /// </summary>
        /// <param name="pIndex">選択しているID</param>
        /// <param name="pColumnName">カラム表名</param>
        /// <param name="pValue">格納する値</param>
        public void SetItemValue(int pIndex, string pColumnName,string pValue)
        {
            // The write succeeds even though SetTextFormat makes the columns read-only, because
            // ReadOnly only limits editing in the grid.
            this.view.dataGridView.Rows[pIndex].Cells[pColumnName].Value = pValue;
        }

        /// <summary>
        /// 再描画をする
        /// </summary>
        /// <param name="pIndex">表示領域の左上になるように、指定したindexのアイテムをスクロールする。</param>
        public void SetEnsureVisible(int pIndex)
        {
            // Setting a row index that does not exist throws, which is why ShowData clamps the
            // value before calling this.
            this.view.dataGridView.FirstDisplayedScrollingRowIndex = pIndex;
        }


        /// <summary>
        /// Returns the index of the top visible row, which can be passed back to ShowData as
        /// pTopIndex after a reload.
        /// </summary>
        public int GetEnsureVisible()
        {
            return this.view.dataGridView.FirstDisplayedScrollingRowIndex;
        }
        

        /// <summary>
        /// 指定したセルを現在のセルに設定する
        /// </summary>
        /// <param name="pDataGridViewCell">現在のセルにするセル</param>
        public void SetCurrentCell(DataGridViewCell pDataGridViewCell)
        {
            this.view.dataGridView.CurrentCell = pDataGridViewCell;
        }


        /// <summary>
        /// 指定したセルを取得する
        /// </summary>
        /// <param name="pColumnName">指定するカラム名</param>
        /// <param name="pRowIndex">指定するロー数</param>
        /// <returns>指定したカラムとローのセルを返す</returns>
        public DataGridViewCell GetCurrentCell(string pColumnName , int pRowIndex)
        {
            // The indexer takes the column name first and the row index second.
            return this.view.dataGridView[pColumnName,pRowIndex];
        }


        /// <summary>
        /// スクロールバーが表示されているか否かを取得する
        /// </summary>
        /// <returns>true:表示中 / false:非表示中</returns>
        public bool VScrollBarVisible()
        {
            // The grid's vertical scrollbar is one of its child controls. The first VScrollBar
            // found among them decides the result, and this new instance is only used when none is
            // found.
            VScrollBar scrollBar = new VScrollBar();

            foreach (Control c in this.view.dataGridView.Controls)
            {
                if (c is VScrollBar)
                {
                    scrollBar = (VScrollBar)c;
                    break;
                }
            }

            return scrollBar.Visible;
        }


        /// <summary>
        /// 選択している行の背景色を変更する
        /// </summary>
        /// <param name="pColor">選択されたときの色を指定する</param>
        public void SetSelectionBackColor(Color pColor)
        {
            // DefaultCellStyle is the grid-wide style, so this colour applies to every cell that
            // has no selection colour of its own.
            this.view.dataGridView.DefaultCellStyle.SelectionBackColor = pColor;
        }


        /// <summary>
        /// 選択している行の背景色を取得する
        /// </summary>
        /// <returns>選択されたときの色を返す</returns>
        public Color GetSelectionBackColor()
        {
            return this.view.dataGridView.DefaultCellStyle.SelectionBackColor;
        }


        /// <summary>
        /// Macroデータの表示を行う処理を記述する
        /// </summary>
        /// <param name="pRecord">各マクロの情報を格納したデータ(IDと名称の組み合わせ)</param>
        public abstract void SetValue(Dictionary<string, object> pRecord);

        /// <summary>
        /// Macroデータを表示する際のフォーマットを整形する。
        /// </summary>
        public abstract void SetFormat();

        /// <summary>
        /// Macroのデータを読み込む処理を記述する
        /// </summary>
        /// <param name="pParam">クエリで使う"key: 検索column, value: 検索データ"</param>
        public abstract void DataLoad(Dictionary<string, string> pParam, int pSelectedIndex, int pTopIndex);

        /// <summary>
        /// 指定したマクロのIDを返す
        /// </summary>
        /// <returns>選択されたマクロのIDを戻す</returns>
        public abstract string GetMacroID();
    }
}
