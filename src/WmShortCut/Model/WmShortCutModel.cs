/*
 * Drives a small shortcut-hint window that sits next to the main window and lists the hotkeys for
 * the current macro state. Form_Load first places the window, then fills it from the global
 * function status: when idle, two rows show the play-start and record-start keys; during play or
 * record, one row shows the matching stop key. Each display method resizes the window and then
 * repositions it, because the chosen position depends on the window's own height. The key bindings
 * are read from shared global units, so the labels reflect whatever those hold at call time.
 */
namespace WhiteMacro.WmShortCut.Model
{
    /// <summary>
    /// WmShortCutのモデルです。
    /// </summary>
    public class WmShortCutModel : WhiteMacro.Common.Model.ModelBase<View.WmShortCutView>
    {
        /// <summary>
        /// ホワイトマクロメインのview
        /// </summary>
        private WhiteMacro.Main.View.WhiteMacroMainView mMainView;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="pView">view</param>
        /// <param name="pMainView">メインview</param>
        public WmShortCutModel(View.WmShortCutView pView, WhiteMacro.Main.View.WhiteMacroMainView pMainView) : base(pView)
        {
            // メインviewの設定
            mMainView = pMainView;
        }


        /// <summary>
        /// ロード時の処理
        /// </summary>
        public void Form_Load()
        {
            // 位置の移動
            MoveWmShortCut();

            // 状態の画面表示
            DispStatus();
        }

        /// <summary>
        /// 状態の画面表示
        /// </summary>
        public void DispStatus()
        {
            // 処理により分岐
            switch (WhiteMacro.Common.ComGlobal.GetFuncStatus())
            {
                // 未選択時
                case WhiteMacro.Common.ComGlobal.FuncStatus.NONE:
                    // A status matching none of the three cases leaves every label, the height and
                    // the position unchanged.
                    DispNone();
                    break;
                // 再生時
                case WhiteMacro.Common.ComGlobal.FuncStatus.PLAY:
                    DispPlay();
                    break;
                // 記録時
                case WhiteMacro.Common.ComGlobal.FuncStatus.RECORD:
                    DispRecord();
                    break;
            }

        }

        /// <summary>
        /// 未選択時の状態の画面表示
        /// </summary>
        public void DispNone()
        {
            // 再生-記録の表示
            view.labOpeTop.Visible = true;
            view.labOpeBottom.Visible = true;
            view.labOpeTop.Text = "再生開始";
            view.labOpeBottom.Text = "記録開始";

            // The modifier and key labels of each row come from the same unit as its operation
            // text, so the top row is play start and the bottom row is record start.
            view.labCtrlTop.Text = GetCtrlStr(Common.ComGlobal.gUnitPlayStart.Control);
            view.labCtrlBottom.Text = GetCtrlStr(Common.ComGlobal.gUnitRecordStart.Control);

            view.labKeyTop.Text = GetSpecialKeyStr(Common.ComGlobal.gUnitPlayStart.Special);
            view.labKeyBottom.Text = GetSpecialKeyStr(Common.ComGlobal.gUnitRecordStart.Special);

            // The two-row layout is 55 pixels high (28 for the first row plus 27 for the second).
            // The single-row states use 28.
            view.Height = 28 + 27;

            // The window must be repositioned after the height change, since its Top is computed
            // from its Height.
            MoveWmShortCut();
        }

        /// <summary>
        /// Turns a modifier value into label text. Any value other than Alt, Ctrl or Shift yields
        /// an empty string, which leaves the label blank.
        /// </summary>
        private string GetCtrlStr(Common.ComGlobal.ControlKey pControlKey)
        {
            string retStr = string.Empty;

            switch (pControlKey)
            {
                case Common.ComGlobal.ControlKey.ALT:
                    retStr = "Alt";
                    break;
                case Common.ComGlobal.ControlKey.CTRL:
                    retStr = "Ctrl";
                    break;
                case Common.ComGlobal.ControlKey.SHIFT:
                    retStr = "Shift";
                    break;
                default:
                    break;
            }

            return retStr;
        }

        /// <summary>
        /// Turns a special key into label text. Only ESC and F01 to F12 have text, and any other
        /// value yields an empty string.
        /// </summary>
        private string GetSpecialKeyStr(Common.ComGlobal.SpecialKey pSpecialKey)
        {
            string retStr = string.Empty;

            switch (pSpecialKey)
            {
                case Common.ComGlobal.SpecialKey.ESC:
                    retStr = "ESC";
                    break;
                case Common.ComGlobal.SpecialKey.F01:
                    retStr = "F01";
                    break;
                case Common.ComGlobal.SpecialKey.F02:
                    retStr = "F02";
                    break;
                case Common.ComGlobal.SpecialKey.F03:
                    retStr = "F03";
                    break;
                case Common.ComGlobal.SpecialKey.F04:
                    retStr = "F04";
                    break;
                case Common.ComGlobal.SpecialKey.F05:
                    retStr = "F05";
                    break;
                case Common.ComGlobal.SpecialKey.F06:
                    retStr = "F06";
                    break;
                case Common.ComGlobal.SpecialKey.F07:
                    retStr = "F07";
                    break;
                case Common.ComGlobal.SpecialKey.F08:
                    retStr = "F08";
                    break;
                case Common.ComGlobal.SpecialKey.F09:
                    retStr = "F09";
                    break;
                case Common.ComGlobal.SpecialKey.F10:
                    retStr = "F10";
                    break;
                case Common.ComGlobal.SpecialKey.F11:
                    retStr = "F11";
                    break;
                case Common.ComGlobal.SpecialKey.F12:
                    retStr = "F12";
                    break;
            }

            return retStr;
        }


        /// <summary>
        /// 再生時の状態の画面表示
        /// </summary>
        public void DispPlay()
        {
            // 再生-記録の表示
            view.labOpeTop.Visible = true;
            // Only the bottom operation label is hidden and cleared. The bottom modifier and key
            // labels are not rewritten, so they keep the text from the previous display.
            view.labOpeBottom.Visible = false;
            view.labOpeTop.Text = "再生停止";
            view.labOpeBottom.Text = "";

            view.labCtrlTop.Text = GetCtrlStr(Common.ComGlobal.gUnitPlayStop.Control);
            view.labKeyTop.Text = GetSpecialKeyStr(Common.ComGlobal.gUnitPlayStop.Special);

            view.Height = 28;

            MoveWmShortCut();
        }

        /// <summary>
        /// 記録時の状態の画面表示
        /// </summary>
        public void DispRecord()
        {
            // 再生-記録の表示
            view.labOpeTop.Visible = true;
            view.labOpeBottom.Visible = false;
            view.labOpeTop.Text = "記録停止";
            view.labOpeBottom.Text = "";

            view.labCtrlTop.Text = GetCtrlStr(Common.ComGlobal.gUnitRecordStop.Control);
            view.labKeyTop.Text = GetSpecialKeyStr(Common.ComGlobal.gUnitRecordStop.Special);

            view.Height = 28;

            MoveWmShortCut();
        }

        /// <summary>
        /// WmShortCutの位置を移動
        /// </summary>
        public void MoveWmShortCut()
        {
            // The window is placed 5 pixels above the main window and 7 pixels in from its left
            // edge. For example, with the main window's Top at 300 and a height of 55, Top becomes
            // 300 - 55 - 5 = 240.
            view.Top = mMainView.Top - view.Height - 5;
            view.Left = mMainView.Left + 7;

            // When the window would start above the screen's top edge, it moves 5 pixels below the
            // main window instead. For example, with the main window's Top at 20, a window height
            // of 55 gives -40, so with a main window 400 pixels high the new Top is 20 + 400 + 5 =
            // 425.
            if (view.Top < 0)
            {
                view.Top = mMainView.Top + mMainView.Height + 5;
            }
        }

        /// <summary>
        /// 情報フォームの表示・非表示
        /// </summary>
        /// <param name="pEnabled">true:表示、false:非表示</param>
        public void VisibleForm(bool pEnabled)
        {
            // The flag is applied directly to the window's visibility and has no effect on its
            // position or labels.
            if (pEnabled)
            {
                view.Visible = true;
            }
            else
            {
                view.Visible = false;
            }
        }

    }
}
