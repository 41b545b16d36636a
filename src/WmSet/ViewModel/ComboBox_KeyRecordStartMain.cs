/*
 * Wraps WmSetView's comboBox_MainKeyRecordStart in ComboBoxBase; WmSetView.View must already be
 * set at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyRecordStartMain : ComboBoxBase
	{
		public ComboBox_KeyRecordStartMain() : base(WmSetView.View.comboBox_MainKeyRecordStart)
		{
		}

	}
}
