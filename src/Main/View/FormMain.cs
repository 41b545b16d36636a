namespace WhiteMacro.Main.View
{
    /// <summary>
    /// メイン画面の位置と表示状態を扱う
    /// </summary>
    public class FormMain
    {
        /// <summary>
        /// Viewクラス
        /// </summary>
        private WhiteMacroMainView view;

        /// <summary>
        /// Binds to the main view instance that exists at construction, so create this only after
        /// WhiteMacroMainView.View is set.
        /// </summary>
        public FormMain()
        {
            this.view = WhiteMacroMainView.View;
        }

        /// <summary>
        /// リスト(DataGridView)を開いているか
        /// </summary>
        public bool IsListStatusOpen()
        {
            return this.view.dataGridView.Visible;
        }

        /// <summary>
        /// 選択マクロの配置(右上/右下/左上/左下)
        /// </summary>
        public string GetPlacePosition()
        {
            return this.view.comboBox_Position.Text;
        }

        public int GetLeft()
        {
            return this.view.Left;
        }

        public int GetTop()
        {
            return this.view.Top;
        }
    }
}
