/*
 * Wraps WmSetView's comboBox_SubKeyPlayStart in ComboBoxBase; WmSetView.View must already be set
 * at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyPlayStartSub : ComboBoxBase
	{
		public ComboBox_KeyPlayStartSub() : base(WmSetView.View.comboBox_SubKeyPlayStart)
		{
		}

	}
}
