/*
 * Gives CheckBoxBase the checkBox_KeyDispShortCut control; WmSetView.View must reference the form
 * before construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class CheckBox_KeyDispShortCut : CheckBoxBase
	{
		public CheckBox_KeyDispShortCut() : base(WmSetView.View.checkBox_KeyDispShortCut)
		{
		}

	}
}
