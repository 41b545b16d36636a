/*
 * Gives ComboBoxBase the comboBox_SubKeyRecordStop control, which WmSetView.View must already
 * expose at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyRecordStopSub : ComboBoxBase
	{
		public ComboBox_KeyRecordStopSub() : base(WmSetView.View.comboBox_SubKeyRecordStop)
		{
		}

	}
}
