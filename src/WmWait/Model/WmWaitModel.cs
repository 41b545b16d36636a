using WhiteMacro.WmWait.View;

namespace WhiteMacro.WmWait.Model
{
    public class WmWaitModel :WhiteMacro.Common.Model.ModelBase<WhiteMacro.WmWait.View.WmWaitView>
    {
        // コンストラクタ
        public WmWaitModel(WmWaitView pViewModel) : base(pViewModel)
        { }

        #region イベントハンドラ関係
        public void WmWaitView_Load()
        {
            this.view.Activate();

            // タイマ起動
            this.view.timerActive.Enabled = true;
        }

        /// <summary>
        /// Whenever focus leaves, the dialog grabs it back so it stays in front.
        /// </summary>
        public void WmWaitView_Deactivate()
        {
            this.view.Activate();
        }

        public void button_OK()
        {
            // Stores the resume choice in the static Quit field on the view.
            WmWaitView.Quit = WmWaitView.ExitKind.RESUME;
        }

        /// <summary>
        /// The timer repeats activation in case the deactivate handler alone does not keep the
        /// dialog in front.
        /// </summary>
        public void timerActive_Tick()
        {
            this.view.Activate();
        }
        #endregion
    }
}
