using WhiteMacro.Common.Model;
using WhiteMacro.WmKeyPaste.View;
using WhiteMacro.WmKeyPaste.ViewModel;

namespace WhiteMacro.WmKeyPaste.Model
{
	/// <summary>
	/// Edits the paste text. The caller passes the text in and reads it back through
	/// view.TextPaste.
	/// </summary>
	public class WmKeyPasteModel : ModelBase<WmKeyPasteView>
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public WmKeyPasteModel(WmKeyPasteView pView) : base(pView)
		{

		}

		/// <summary>
		/// Form_Loadイベント.
		/// </summary>
		public void Form_Load()
		{
		}

		/// <summary>
		/// 画面がリサイズされた時.
		/// </summary>
		public void WmKeyPasteView_Resize()
		{
			// Fills the height left below the panel, leaving out the non-client area except one
			// pixel. For example, Height 300, ClientSize.Height 261 and panel height 40 give 300 -
			// 40 - 38 = 222.
			view.textBox_KeyPaste.Height = view.Height - view.panel_KeyPaste.Height
				- (view.Height - view.ClientSize.Height - 1);
		}

		/// <summary>
		/// テキスト欄の初期化.
		/// </summary>
		public void form_Load()
		{
			// The wrapper is created here because it needs the textBox_KeyPaste control to already
			// exist on the view.
			view.mTextKeyPaste = new TextKeyPaste();
			view.mTextKeyPaste.SetText(view.TextPaste);
		}
		/// <summary>
		/// OK ボタン押下時の処理.
		/// </summary>
		public void button_OK_Click()
		{
			// TextPaste changes only on OK. Cancel leaves the caller's text as it was.
			view.TextPaste = view.mTextKeyPaste.GetText();
			view.Close();
		}

		/// <summary>
		/// キャンセル ボタン押下時の処理	.
		/// </summary>
		public void button_Cancel_Click()
		{
			view.Close();
		}
	}
}
