/*
 * Hands WmKeyPasteView's textBox_KeyPaste to TextBoxBase; WmKeyPasteModel.form_Load creates one to
 * fill and read the text.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmKeyPaste.View;

namespace WhiteMacro.WmKeyPaste.ViewModel
{
	public class TextKeyPaste : TextBoxBase
	{
		public TextKeyPaste() : base(WmKeyPasteView.View.textBox_KeyPaste)
		{
		}
	}
}
