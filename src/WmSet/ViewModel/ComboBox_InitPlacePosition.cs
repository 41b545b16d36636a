/*
 * Wraps WmSetView's comboBox_InitPlacePosition in ComboBoxBase; WmSetView.View must already be set
 * at construction.
 */
using WhiteMacro.Common.ViewModel;
using WhiteMacro.WmSet.View;

namespace WhiteMacro.WmSet.ViewModel
{
	public class ComboBox_InitPlacePosition : ComboBoxBase
	{
		public ComboBox_InitPlacePosition() : base(WmSetView.View.comboBox_InitPlacePosition)
		{
		}

	}
}
