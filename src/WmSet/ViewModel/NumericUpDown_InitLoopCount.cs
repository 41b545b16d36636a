/*
 * Wraps WmSetView's numericUpDown_InitLoopCount in NumericUpDownBase; WmSetView.View must already
 * be set at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class NumericUpDown_InitLoopCount : NumericUpDownBase
	{
		public NumericUpDown_InitLoopCount() : base(WmSetView.View.numericUpDown_InitLoopCount)
		{
		}
	}
}
