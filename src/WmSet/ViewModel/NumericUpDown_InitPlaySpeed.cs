/*
 * Passes numericUpDown_InitPlaySpeed to NumericUpDownBase through the static WmSetView.View, which
 * must be set before construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class NumericUpDown_InitPlaySpeed : NumericUpDownBase
	{
		public NumericUpDown_InitPlaySpeed() : base(WmSetView.View.numericUpDown_InitPlaySpeed)
		{
		}
	}
}
