/*
 * Gives ComboBoxBase the comboBox_SubKeyPlayStop control, which WmSetView.View must already expose
 * at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyPlayStopSub : ComboBoxBase
	{
		public ComboBox_KeyPlayStopSub() : base(WmSetView.View.comboBox_SubKeyPlayStop)
		{
		}

	}
}
