/*
 * Passes comboBox_MainKeyPlayStart to ComboBoxBase through the static WmSetView.View, which must
 * be set before construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_KeyPlayStartMain : ComboBoxBase
	{
		public ComboBox_KeyPlayStartMain() : base(WmSetView.View.comboBox_MainKeyPlayStart)
		{
		}

	}
}
