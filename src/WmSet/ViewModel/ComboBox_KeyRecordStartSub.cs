/*
 * Passes comboBox_SubKeyRecordStart to ComboBoxBase through the static WmSetView.View, which must
 * be set before construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyRecordStartSub : ComboBoxBase
	{
		public ComboBox_KeyRecordStartSub() : base(WmSetView.View.comboBox_SubKeyRecordStart)
		{
		}

	}
}
