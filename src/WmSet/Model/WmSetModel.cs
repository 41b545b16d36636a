/*
 * Backs the settings form: Form_Load reads shortcut keys and startup options through view.mInit,
 * fills the combo boxes and selects the stored entries, and the change handlers keep mKeyInput and
 * mInit in step with the controls. Each Main or Sub change on PlayStart, RecordStart or RecordStop
 * is checked by IsDuplexCheckOK against the combinations in mKeyDuplexCheck, and a clash puts the
 * combo back on the stored value. button_OK_Click queues one set string per setting and runs them
 * in one call to DbAc.TransactionRun. Form_Load must run before any handler, since it creates the
 * state they all use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WhiteMacro.Common;
using WhiteMacro.Common.Model;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.Model
{
	/// <summary>
	/// The dictionaries here turn a combo index into the stored string, so index 0 gives F01 in the
	/// Main dictionary and Shift in the Sub dictionary. The handlers look them up with
	/// GetSelectIndex, so the combo item order must match these keys. view.mInit is the view's
	/// settings reader and is a different thing from the mInit struct of this class.
	/// </summary>
	public class WmSetModel : ModelBase<WmSetView>
	{
		/// <summary>
		/// 重複チェック用ハッシュ.
		/// キー重複チェックの仕様上、[ Key = チェックID, Value = キーの組み合わせ] といった
		/// 作りでハッシュを作成します.
		/// </summary>
		Dictionary<string, string> mKeyDuplexCheck;

		/// <summary>
		/// 重複チェック用リスト
		/// </summary>
		static List<string> mDuplexKeyList = new List<string> { ItemID.PlayStart, ItemID.RecordStart, ItemID.RecordStop};

        /// <summary>
        /// キー入力設定
        /// </summary>
        KeyInput mKeyInput;

        /// <summary>
        /// 起動時初期化用変数.
        /// </summary>
        Init mInit;

        /// <summary>
        /// キー定義ハッシュ(メイン側).
        /// </summary>
        Dictionary<int, string> mKeySetValueMain = new Dictionary<int, string> {
			{ 0, "F01" }, { 1, "F02" }, { 2, "F03" }, { 3, "F04" },
			{ 4, "F05" }, { 5, "F06" }, { 6, "F07" }, { 7, "F08" },
			{ 8, "F09" }, { 9, "F10" }, { 10, "F11" }, { 11, "F12" }
		};

        /// <summary>
        /// キー定義ハッシュ(サブ側).
        /// </summary>
        Dictionary<int, string> mKeySetValueSub = new Dictionary<int, string> {
			{0, "Shift"}, {1, "Ctrl"}, {2, "Alt"}
		};

        /// <summary>
        /// 開始時の位置情報を定義するハッシュ.
        /// </summary>
        Dictionary<int, string> mInitPlacePosition = new Dictionary<int, string> {
			{0, "右上"}, {1, "右下"}, {2, "左上"}, {3, "左下"}
		};

		public WmSetModel(WmSetView pViewModel) : base(pViewModel)
		{
		}

		public void Form_Load()
		{
			// 各メンバ変数初期化
			mKeyInput			= new KeyInput();
			mInit				= new Init();
			// A new dictionary on each load keeps the Add calls at the end from throwing on keys
			// that are already present.
			mKeyDuplexCheck		= new Dictionary<string, string>();

			// 各種コンボボックス初期化.
			view.mKeyPlayStopSub.ClearItem();
			view.mKeyPlayStartMain.ClearItem();
			view.mKeyPlayStartSub.ClearItem();
			view.mKeyRecordStartMain.ClearItem();
			view.mKeyRecordStartSub.ClearItem();
			view.mKeyRecordStopMain.ClearItem();
			view.mKeyRecordStopSub.ClearItem();
			view.mInitPlacePosition.ClearItem();

			// Main combos get ComCst.ComboBoxMainList and Sub combos get ComboBoxSubList; PlayStop
			// has only a Sub combo.
			view.mKeyPlayStopSub.AddItem(ComCst.ComboBoxSubList);
			view.mKeyPlayStartMain.AddItem(ComCst.ComboBoxMainList);
			view.mKeyPlayStartSub.AddItem(ComCst.ComboBoxSubList);
			view.mKeyRecordStartMain.AddItem(ComCst.ComboBoxMainList);
			view.mKeyRecordStartSub.AddItem(ComCst.ComboBoxSubList);
			view.mKeyRecordStopMain.AddItem(ComCst.ComboBoxMainList);
			view.mKeyRecordStopSub.AddItem(ComCst.ComboBoxSubList);
			view.mInitPlacePosition.AddItem(ComCst.ComboBoxPlacePosition);

			// iniから読み取った値を保持.
            // キー入力
			mKeyInput.PlayStop.Sub		= view.mInit.GetItem("WmSet_KeySubPlayStop");
			mKeyInput.PlayStart.Main	= view.mInit.GetItem("WmSet_KeyMainPlayStart");
			mKeyInput.PlayStart.Sub		= view.mInit.GetItem("WmSet_KeySubPlayStart");
			mKeyInput.RecordStart.Main	= view.mInit.GetItem("WmSet_KeyMainRecordStart");
			mKeyInput.RecordStart.Sub	= view.mInit.GetItem("WmSet_KeySubRecordStart");
			mKeyInput.RecordStop.Main	= view.mInit.GetItem("WmSet_KeyMainRecordStop");
			mKeyInput.RecordStop.Sub	= view.mInit.GetItem("WmSet_KeySubRecordStop");
			// bool.Parse accepts True or False in any letter case and throws FormatException on
			// other text; int.Parse and float.Parse below throw on text that is not a number.
			mKeyInput.Display			= bool.Parse(view.mInit.GetItem("WmSet_KeyDispShortCut"));

            // 起動時初期化
			mInit.LoopCount		= int.Parse(view.mInit.GetItem("WmSet_InitLoopCount"));
			// float.Parse uses the current culture, the same one ToString uses when
			// button_OK_Click writes the value back.
			mInit.PlaySpeed		= float.Parse(view.mInit.GetItem("WmSet_InitPlaySpeed"));
			mInit.PlacePosition	= view.mInit.GetItem("WmSet_InitPlacePosition");

			// コンボボックスの初期値セット
			for (int index = 0; index < mKeySetValueSub.Count; index++) {
				// Each loop selects the index whose dictionary value equals the stored string; a
				// stored value that matches no entry leaves the combo's selection as it was.
				if (this.mKeyInput.PlayStop.Sub == mKeySetValueSub[index]) {
					view.mKeyPlayStopSub.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueSub.Count; index++) {
				if (this.mKeyInput.PlayStart.Sub == mKeySetValueSub[index]) {
					view.mKeyPlayStartSub.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueMain.Count; index++) {
				if (this.mKeyInput.PlayStart.Main == mKeySetValueMain[index]) {
					view.mKeyPlayStartMain.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueSub.Count; index++) {
				if (this.mKeyInput.RecordStop.Sub == mKeySetValueSub[index]) {
					view.mKeyRecordStopSub.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueMain.Count; index++) {
				if (this.mKeyInput.RecordStop.Main == mKeySetValueMain[index]) {
					view.mKeyRecordStopMain.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueSub.Count; index++) {
				if (this.mKeyInput.RecordStart.Sub == mKeySetValueSub[index]) {
					view.mKeyRecordStartSub.SetSelectIndex(index);
					break;
				}
			}
			for (int index = 0; index < mKeySetValueMain.Count; index++) {
				if (this.mKeyInput.RecordStart.Main == mKeySetValueMain[index]) {
					view.mKeyRecordStartMain.SetSelectIndex(index);
					break;
				}
			}
			view.mKeyDispShortCut.SetChecked(this.mKeyInput.Display);
			// The numeric controls get their values as text, and button_OK_Click parses that text
			// back.
			view.mInitLoopCount.SetText(mInit.LoopCount.ToString());
			view.mInitPlaySpeed.SetText(mInit.PlaySpeed.ToString());
			for (int index = 0; index < mInitPlacePosition.Count; index++) {
				if (this.mInit.PlacePosition == mInitPlacePosition[index]) {
					view.mInitPlacePosition.SetSelectIndex(index);
					break;
				}
			}

			// ハッシュに値をセット.
			mKeyDuplexCheck.Add(ItemID.PlayStart, MakeIdentify(this.mKeyInput.PlayStart.Main, this.mKeyInput.PlayStart.Sub));
			// All three IDs must be seeded: IsDuplexCheckOK indexes mKeyDuplexCheck for every
			// entry of mDuplexKeyList and throws KeyNotFoundException if one is missing.
			mKeyDuplexCheck.Add(ItemID.RecordStart, MakeIdentify(this.mKeyInput.RecordStart.Main, this.mKeyInput.RecordStart.Sub));
			mKeyDuplexCheck.Add(ItemID.RecordStop, MakeIdentify(this.mKeyInput.RecordStop.Main, this.mKeyInput.RecordStop.Sub));
		}

		/// <summary>
		/// Writes every setting, changed or not, so values untouched since Form_Load are written
		/// back as they were loaded.
		/// </summary>
		public void button_OK_Click()
		{
			// DB反映するのに時間がかかるのでカーソルを変更する.
			Cursor.Current = Cursors.WaitCursor;

			// Read from the controls here because the ValueChanged handlers store nothing.
			mInit.LoopCount = int.Parse(view.mInitLoopCount.GetText());
			mInit.PlaySpeed = float.Parse(view.mInitPlaySpeed.GetText());

			// トランザクションにより速度向上.
			Queue<string> _UpdateQueue = new Queue<string>();
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeySubPlayStop", this.mKeyInput.PlayStop.Sub.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeyMainPlayStart", this.mKeyInput.PlayStart.Main.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeySubPlayStart", this.mKeyInput.PlayStart.Sub.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeyMainRecordStart", this.mKeyInput.RecordStart.Main.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeySubRecordStart", this.mKeyInput.RecordStart.Sub.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeyMainRecordStop", this.mKeyInput.RecordStop.Main.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeySubRecordStop", this.mKeyInput.RecordStop.Sub.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_KeyDispShortCut", this.mKeyInput.Display.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_InitLoopCount", mInit.LoopCount.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_InitPlaySpeed", mInit.PlaySpeed.ToString()));
			_UpdateQueue.Enqueue(view.mInit.GetStrSetItem("WmSet_InitPlacePosition", mInit.PlacePosition.ToString()));
			// The queue holds the eleven GetStrSetItem results in the order they were enqueued.
			DbAc.TransactionRun(_UpdateQueue);

			Cursor.Current = Cursors.Default;

			view.Close();
		}

		public void button_Cancel_Click()
		{
			view.Close();
		}

		/// <summary>
		/// PlayStop has no case in IsDuplexCheckOK's switch, so its key stays empty and never
		/// equals a Main-Sub string, which always contains a hyphen; this change is therefore
		/// always accepted.
		/// </summary>
		public void comboBox_SubKeyPlayStop_SelChagCommit()
		{
			if (IsDuplexCheckOK(ItemID.PlayStop)) {
				this.mKeyInput.PlayStop.Sub = this.mKeySetValueSub[view.mKeyPlayStopSub.GetSelectIndex()];
			}
			else {
				// First throws InvalidOperationException if the stored value is not one of the
				// dictionary's values, for example an ini value that matched nothing in Form_Load.
				int orgIndex = mKeySetValueSub.First(x => x.Value == this.mKeyInput.PlayStop.Sub).Key;
				// mKeyInput was left unchanged, so going back to its index brings the combo into
				// step with it again.
				view.mKeyPlayStopSub.SetSelectIndex(orgIndex);
			}
		}

		/// <summary>
		/// Only the Main half is stored here; IsDuplexCheckOK has already read both PlayStart
		/// combos, so the key it saved includes the current Sub selection.
		/// </summary>
		public void comboBox_MainKeyPlayStart_SelChagCommit()
		{
			if (IsDuplexCheckOK(ItemID.PlayStart)) {
				this.mKeyInput.PlayStart.Main = this.mKeySetValueMain[view.mKeyPlayStartMain.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueMain.First(x => x.Value == this.mKeyInput.PlayStart.Main).Key;
				view.mKeyPlayStartMain.SetSelectIndex(orgIndex);
			}
		}

		public void comboBox_SubKeyPlayStart_SelChagCommit()
		{
			if (IsDuplexCheckOK(ItemID.PlayStart)) {
				this.mKeyInput.PlayStart.Sub = this.mKeySetValueSub[view.mKeyPlayStartSub.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueSub.First(x => x.Value == this.mKeyInput.PlayStart.Sub).Key;
				view.mKeyPlayStartSub.SetSelectIndex(orgIndex);
			}
		}

		/// <summary>
		/// Follows the same pattern as the PlayStart handlers: store the new value when the check
		/// passes, otherwise restore the combo from mKeyInput.
		/// </summary>
		public void comboBox_MainKeyRecordStart_SelChagCommitted()
		{
			if (IsDuplexCheckOK(ItemID.RecordStart)) {
				this.mKeyInput.RecordStart.Main = this.mKeySetValueMain[view.mKeyRecordStartMain.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueMain.First(x => x.Value == this.mKeyInput.RecordStart.Main).Key;
				view.mKeyRecordStartMain.SetSelectIndex(orgIndex);
			}
		}

		/// <summary>
		/// On a rejected change mKeyInput.RecordStart.Sub keeps its old value and the combo is set
		/// back to it.
		/// </summary>
		public void comboBox_SubKeyRecordStart_SelChagCommitted()
		{
			if (IsDuplexCheckOK(ItemID.RecordStart)) {
				this.mKeyInput.RecordStart.Sub = this.mKeySetValueSub[view.mKeyRecordStartSub.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueSub.First(x => x.Value == this.mKeyInput.RecordStart.Sub).Key;
				view.mKeyRecordStartSub.SetSelectIndex(orgIndex);
			}
		}

		/// <summary>
		/// RecordStop's Main and Sub handlers share one entry in mKeyDuplexCheck, so a change to
		/// either half replaces the whole stored combination.
		/// </summary>
		public void comboBox_MainKeyRecordStop_SelChagCommitted()
		{
			if (IsDuplexCheckOK(ItemID.RecordStop)) {
				this.mKeyInput.RecordStop.Main = this.mKeySetValueMain[view.mKeyRecordStopMain.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueMain.First(x => x.Value == this.mKeyInput.RecordStop.Main).Key;
				view.mKeyRecordStopMain.SetSelectIndex(orgIndex);
			}
		}

		public void comboBox_SubKeyRecordStop_SelChagCommitted()
		{
			if (IsDuplexCheckOK(ItemID.RecordStop)) {
				this.mKeyInput.RecordStop.Sub = this.mKeySetValueSub[view.mKeyRecordStopSub.GetSelectIndex()];
			}
			else {
				int orgIndex = mKeySetValueSub.First(x => x.Value == this.mKeyInput.RecordStop.Sub).Key;
				view.mKeyRecordStopSub.SetSelectIndex(orgIndex);
			}
		}

		public void checkBox_KeyDispShortCut_CheckedChanged()
		{
			// Updates only mKeyInput; nothing is saved until button_OK_Click.
			mKeyInput.Display = view.mKeyDispShortCut.GetChecked();
		}

		/// <summary>
		/// Stores nothing, as does the play speed handler below; button_OK_Click reads both
		/// controls' text directly.
		/// </summary>
		public void numericUpDown_InitLoopCount_ValueChanged()
		{
		}

		public void numericUpDown_InitPlaySpeed_ValueChanged()
		{
		}

		public void comboBox_InitPlacePosition_SelectionChangeCommitted()
		{
			// No duplicate check applies here; the selected index maps straight to the position
			// string, so index 1 stores the value under key 1.
			mInit.PlacePosition = mInitPlacePosition[view.mInitPlacePosition.GetSelectIndex()];
		}

		/// <summary>
		/// 入力したキーの重複チェックを行います.
		/// 重複がない場合は結果をハッシュに保存していきます.
		/// メイン-サブで文字列を連結しチェックを行っていきます.
		/// </summary>
		bool IsDuplexCheckOK(string pCheckID)
		{
			// 重複チェック時の比較するキーの作成.
			string _IdentifyKey = string.Empty;
			// The key is built from what both combos of the item show now, not from the stored
			// values, so a change to one half is checked together with the other half as
			// displayed.
			switch (pCheckID) {
				case ItemID.PlayStart: _IdentifyKey = MakeIdentify(mKeySetValueMain[view.mKeyPlayStartMain.GetSelectIndex()], mKeySetValueSub[view.mKeyPlayStartSub.GetSelectIndex()]); break;
				case ItemID.RecordStart: _IdentifyKey = MakeIdentify(mKeySetValueMain[view.mKeyRecordStartMain.GetSelectIndex()], mKeySetValueSub[view.mKeyRecordStartSub.GetSelectIndex()]); break;
				case ItemID.RecordStop: _IdentifyKey = MakeIdentify(mKeySetValueMain[view.mKeyRecordStopMain.GetSelectIndex()], mKeySetValueSub[view.mKeyRecordStopSub.GetSelectIndex()]); break;
			};

			// チェックを開始します.
			bool _IsDuplexCheckOK = true;
			// Every other ID in mDuplexKeyList is compared, and the item's own entry is skipped so
			// it can keep its own combination. Example: PlayStart is stored as F01-Shift; setting
			// RecordStart to F01 with Shift gives F01-Shift, which equals PlayStart's key, so the
			// check fails.
			for(int index = 0; index < mDuplexKeyList.Count; index ++) {
				if(mKeyDuplexCheck[mDuplexKeyList[index]].Equals(_IdentifyKey) && (!mDuplexKeyList[index].Equals(pCheckID))) {
					_IsDuplexCheckOK = false;
					break;
				}
			}

			// チェック結果を判定してリターン.
			if(!_IsDuplexCheckOK) {
				// On failure mKeyDuplexCheck keeps the old key, which matches the value the caller
				// restores to the combo.
				CenterMsgBox.Show(this.view, "キーが重複しています!", "通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else {
				// The new key replaces the stored one before the caller updates mKeyInput, so
				// later checks see it.
				mKeyDuplexCheck[pCheckID] = _IdentifyKey;
			}
			return _IsDuplexCheckOK;
		}

		/// <summary>
		/// Joins Main and Sub with a hyphen; the 00 format has no effect on string arguments, so
		/// F05 and Ctrl give F05-Ctrl.
		/// </summary>
		private string MakeIdentify(string pMain, string pSub) {
			return String.Format("{0:00}-{1:00}", pMain, pSub);
		}

		/// <summary>
		/// キー入力に関する変数群を集約.
		/// </summary>
		private struct KeyInput
		{
			/// <summary>
			/// mKeyInput is a field, so an assignment such as mKeyInput.PlayStart.Main changes the
			/// nested struct in place; going through a property or a local copy would change only a
			/// copy.
			/// </summary>
			public Unit PlayStop;
			public Unit PlayStart;
			public Unit RecordStart;
			public Unit RecordStop;
			public bool Display;
		}

		/// <summary>
		/// メイン-サブキー値の格納用.
		/// </summary>
		private struct Unit
		{
			public string Main;
			public string Sub;
		}

		/// <summary>
		/// コントロールのITEMID
		/// </summary>
		private struct ItemID
		{
			/// <summary>
			/// These values serve as keys in mKeyDuplexCheck and as labels in IsDuplexCheckOK's
			/// switch, so they must stay distinct.
			/// </summary>
			public const string PlayStart = "PlayStart";
			public const string PlayStop = "PlayStop";
			public const string RecordStart = "RecordStart";
			public const string RecordStop = "RecordStop";
		}

        /// <summary>
        /// 起動前初期化用の情報
        /// </summary>
        public struct Init
        {
            public int LoopCount;
            public float PlaySpeed;
            /// <summary>
            /// Holds the position string itself, not the combo index.
            /// </summary>
            public string PlacePosition;
        }
	}
}
