/*
 * Wraps WmSetView's comboBox_MainKeyRecordStop in ComboBoxBase; WmSetView.View must already be set
 * at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyRecordStopMain : ComboBoxBase
	{
		public ComboBox_KeyRecordStopMain() : base(WmSetView.View.comboBox_MainKeyRecordStop)
		{
		}

	}
}
