/*
 * Sets the enabled and working states of the main view's image buttons for each program state:
 * initial load, recording, playback, stop and multi-selection. Initial, Record, Play, StopPlay and
 * MultiSelect first apply a base table for six buttons through ApplySetting and then override
 * single buttons, so the later calls win. Eject, MacroList and DetailList follow whether FormMain
 * reports the list as open. Edit, Play, Trash and DetailList are turned off when the main grid has
 * no rows. Each instance creates its own button wrappers and a new FormMain, and it builds a new
 * DtGdVwMain each time it needs a row count.
 */
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgBtnMan
    {
        //------------------------------------------
        // 宣言部
        //------------------------------------------

        /// <summary>
        /// 編集ボタンクラス
        /// </summary>
        private ImgBtnEdit mImgBtnEdit = new ImgBtnEdit();

        /// <summary>
        /// プレイボタンクラス
        /// </summary>
        private ImgBtnPlay mImgBtnPlay = new ImgBtnPlay();

        /// <summary>
        /// 詳細ボタンクラス
        /// </summary>
        private ImgBtnDetailList mImgBtnDetailList = new ImgBtnDetailList();

        /// <summary>
        /// ゴミ箱ボタンクラス
        /// </summary>
        private ImgBtnTrash mImgBtnTrash = new ImgBtnTrash();

        /// <summary>
        /// 戻るボタンクラス
        /// </summary>
        private ImgBtnEject mImgBtnEject = new ImgBtnEject();

        /// <summary>
        /// マクロ一覧ボタンクラス
        /// </summary>
        private ImgBtnMacroList mImgBtnMacroList = new ImgBtnMacroList();

        /// <summary>
        /// マクロ記録ボタンクラス
        /// </summary>
        private ImgBtnRecord mImgBtnRecord = new ImgBtnRecord();

        /// <summary>
        /// マクロ停止ボタンクラス
        /// </summary>
        private ImgBtnStop mImgBtnStop = new ImgBtnStop();

        /// <summary>
        /// 設定ボタンクラス
        /// </summary>
        private ImgBtnSet mImgBtnSet = new ImgBtnSet();

        /// <summary>
        /// メインフォーム
        /// </summary>
        private FormMain mMainForm = new FormMain();

        /// <summary>
        /// Picks one column of the table in ApplySetting. Stop is applied by StopPlay and SelMany
        /// by MultiSelect.
        /// </summary>
        private enum Situation
        {
            Initial,
            Record,
            Play,
            Stop,
            SelMany
        }

        public ImgBtnMan() { }
        
        /// <summary>
        /// Order matters here. The Initial table enables Edit, Play and Trash, and the empty-grid
        /// check at the end turns them off again, so with no macros those buttons end up disabled.
        /// </summary>
        public void Initial()
        {
            ApplySetting(Situation.Initial);

            DtGdVwMain dtGdVwMain = new DtGdVwMain();
            // MacroList is enabled exactly when the list is closed, and DetailList and Eject are
            // set the opposite way.
            if (mMainForm.IsListStatusOpen())
            {
                // 詳細ON
                this.mImgBtnDetailList.SetEnabled(true);
                // マクロ一覧OFF
                this.mImgBtnMacroList.SetEnabled(false);
                // 戻るON
                this.mImgBtnEject.SetEnabled(true);
            }
            else
            {
                // マクロ一覧ON
                this.mImgBtnMacroList.SetEnabled(true);
                // 詳細OFF
                this.mImgBtnDetailList.SetEnabled(false);
                // 戻るOFF
                this.mImgBtnEject.SetEnabled(false);
            }
            // DetailList may have just been enabled above; it is turned off again here when no
            // rows exist.
            if( dtGdVwMain.GetRowsCount() == 0 )
            {
                mImgBtnEdit.SetEnabled(false);
                mImgBtnPlay.SetEnabled(false);
                mImgBtnTrash.SetEnabled(false);
                mImgBtnDetailList.SetEnabled(false);
            }
        }

        public void Record()
        {
            // The Record table keeps Record and Stop enabled and turns off Play, Edit, Trash and
            // Set; the lines after it add the working look and close the list navigation.
            ApplySetting(Situation.Record);
            //*マクロ記録は実行中
            this.mImgBtnRecord.SetWorking(true);
            //*戻るは非活性
            this.mImgBtnEject.SetEnabled(false);
            this.mImgBtnMacroList.SetEnabled(false);
        }

        /// <summary>
        /// Does not call ApplySetting, so after Record the buttons Play, Edit, Trash and Set stay
        /// disabled and Stop stays enabled.
        /// </summary>
        public void StopRecord()
        {
            if (mMainForm.IsListStatusOpen())
            {
                //*詳細を活性
                this.mImgBtnDetailList.SetEnabled(true);
                //*マクロ一覧は非活性
                this.mImgBtnMacroList.SetEnabled(false);
                //*戻るは活性
                this.mImgBtnEject.SetEnabled(true);
            }
            else
            {
                //*マクロ一覧を活性
                this.mImgBtnMacroList.SetEnabled(true);
                //*詳細を非活性
                this.mImgBtnDetailList.SetEnabled(false);
                //*戻るは非活性
                this.mImgBtnEject.SetEnabled(false);
            }
            //*マクロ記録を非活性
            this.mImgBtnRecord.SetEnabled(false);
            // Record loses both its enabled state and its working look, while Stop shows as
            // working until StopRecordComplete clears it.
            this.mImgBtnRecord.SetWorking(false);

            //*マクロ停止を実行中
            this.mImgBtnStop.SetWorking(true);
        }

        /// <summary>
        /// Only clears the Stop button's working flag; no enabled state changes.
        /// </summary>
        public void StopRecordComplete()
        {
            this.mImgBtnStop.SetWorking(false);
        }

        public void Play()
        {
            // The Play table leaves Play enabled while it shows the working image, with Stop
            // enabled and Record, Edit, Trash and Set disabled.
            ApplySetting(Situation.Play);
            this.mImgBtnPlay.SetWorking(true);
            this.mImgBtnEject.SetEnabled(false);
            this.mImgBtnDetailList.SetEnabled(false);
            //*マクロ一覧は非活性
            this.mImgBtnMacroList.SetEnabled(false);
        }

        public void StopPlay()
        {
            ApplySetting(Situation.Stop);
            this.mImgBtnPlay.SetWorking(false);
            //*マクロ再生を活性
            this.mImgBtnPlay.SetEnabled(true);
            this.mImgBtnStop.SetEnabled(false);

            // With the list open, Eject is re-enabled; when ComVmFnc.IsMacroList() is false,
            // MacroList is enabled and Edit and Trash, which the Stop table had just enabled, are
            // turned off again. With the list closed, only MacroList is re-enabled and DetailList
            // stays disabled, as Play left it.
            if(mMainForm.IsListStatusOpen())
            {
                // 戻る
                this.mImgBtnEject.SetEnabled(true);

                if (!(ComVmFnc.IsMacroList()))
                {
                    // マクロ一覧
                    this.mImgBtnMacroList.SetEnabled(true);
                    // マクロ編集
                    this.mImgBtnEdit.SetEnabled(false);
                    // マクロ削除
                    this.mImgBtnTrash.SetEnabled(false);
                }
            }
            else
            {
                this.mImgBtnMacroList.SetEnabled(true);
            }
        }

        public void MultiSelect()
        {
            // Only the SelMany table applies: Record, Trash and Set on, Play, Stop and Edit off,
            // and the list-navigation buttons keep their state.
            ApplySetting(Situation.SelMany);
        }

        /// <summary>
        /// Eject and MacroList change every time. DetailList is enabled only when the grid has rows
        /// and is otherwise left as it was.
        /// </summary>
        public void ListOpen()
        {
            this.mImgBtnEject.SetEnabled(true);
            this.mImgBtnMacroList.SetEnabled(false);

            DtGdVwMain dtGdVwMain = new DtGdVwMain();
            if (dtGdVwMain.GetRowsCount() != 0)
            {
                this.mImgBtnDetailList.SetEnabled(true);
            }
        }

        public void ListClose()
        {
            this.mImgBtnEject.SetEnabled(false);
            this.mImgBtnMacroList.SetEnabled(true);
            this.mImgBtnDetailList.SetEnabled(false);
        }

        /// <summary>
        /// MacroList is enabled through SetEnabledForce. Play stays usable while DetailList, Trash
        /// and Edit are turned off.
        /// </summary>
        public void SelectDetailList()
        {
            //*詳細ボタン
                this.mImgBtnDetailList.SetEnabled(false);
            //*マクロ一覧ボタン
                this.mImgBtnMacroList.SetEnabledForce(true);
            //*ゴミ箱
                this.mImgBtnTrash.SetEnabled(false);
            //*編集ボタン
                this.mImgBtnEdit.SetEnabled(false);
            //*再生ボタン
                this.mImgBtnPlay.SetEnabled(true);
        }

        /// <summary>
        /// Acts only once the last macro is gone; while rows remain, no button changes. Eject and
        /// MacroList are then set by list state, the same way Initial sets them.
        /// </summary>
        public void TrashMacro()
        {
            // マクロが存在しない
            DtGdVwMain dtGdVwMain = new DtGdVwMain();
            if (dtGdVwMain.GetRowsCount() == 0)
            {
                mImgBtnEdit.SetEnabled(false);
                mImgBtnPlay.SetEnabled(false);
                mImgBtnDetailList.SetEnabled(false);
                mImgBtnTrash.SetEnabled(false);
                if (mMainForm.IsListStatusOpen())
                {
                    mImgBtnEject.SetEnabled(true);
                    mImgBtnMacroList.SetEnabled(false);
                }
                else
                {
                    mImgBtnEject.SetEnabled(false);
                    mImgBtnMacroList.SetEnabled(true);
                }
            }
        }

        /// <summary>
        /// Sets only Record, Play, Stop, Edit, Trash and Set. Eject, MacroList and DetailList are
        /// never changed here and are left to the callers, and a value outside the five cases
        /// changes nothing.
        /// </summary>
        private void ApplySetting(Situation pSituation)
        {
            switch (pSituation)
            {
                case Situation.Initial:
                    //*マクロ記録
                    this.mImgBtnRecord.SetEnabled(true);
                    //*プレイ
                    this.mImgBtnPlay.SetEnabled(true);
                    //*ストップ
                    this.mImgBtnStop.SetEnabled(false);
                    //*マクロ編集
                    this.mImgBtnEdit.SetEnabled(true);
                    //*マクロ削除
                    this.mImgBtnTrash.SetEnabled(true);
                    //*設定
                    this.mImgBtnSet.SetEnabled(true);
                    break;

                case Situation.Record:
                    //*マクロ記録
                    this.mImgBtnRecord.SetEnabled(true);
                    //*プレイ
                    this.mImgBtnPlay.SetEnabled(false);
                    //*ストップ
                    this.mImgBtnStop.SetEnabled(true);
                    //*マクロ編集
                    this.mImgBtnEdit.SetEnabled(false);
                    //*マクロ削除
                    this.mImgBtnTrash.SetEnabled(false);
                    //*設定
                    this.mImgBtnSet.SetEnabled(false);
                    break;

                case Situation.Play:
                    //*マクロ記録
                    this.mImgBtnRecord.SetEnabled(false);
                    //*プレイ
                    this.mImgBtnPlay.SetEnabled(true);
                    //*ストップ
                    this.mImgBtnStop.SetEnabled(true);
                    //*マクロ編集
                    this.mImgBtnEdit.SetEnabled(false);
                    //*マクロ削除
                    this.mImgBtnTrash.SetEnabled(false);
                    //*設定
                    this.mImgBtnSet.SetEnabled(false);
                    break;

                case Situation.Stop:
                    //*マクロ記録
                    this.mImgBtnRecord.SetEnabled(true);
                    //*プレイ
                    this.mImgBtnPlay.SetEnabled(true);
                    //*ストップ
                    this.mImgBtnStop.SetEnabled(false);
                    //*マクロ編集
                    this.mImgBtnEdit.SetEnabled(true);
                    //*マクロ削除
                    this.mImgBtnTrash.SetEnabled(true);
                    //*設定
                    this.mImgBtnSet.SetEnabled(true);
                    break;

                case Situation.SelMany:
                    //*マクロ記録
                    this.mImgBtnRecord.SetEnabled(true);
                    //*プレイ
                    this.mImgBtnPlay.SetEnabled(false);
                    //*ストップ
                    this.mImgBtnStop.SetEnabled(false);
                    //*マクロ編集
                    this.mImgBtnEdit.SetEnabled(false);
                    //*マクロ削除
                    this.mImgBtnTrash.SetEnabled(true);
                    //*設定
                    this.mImgBtnSet.SetEnabled(true);
                    break;

                default:
                    break;
            }
        }
    }
}
