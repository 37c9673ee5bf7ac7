using Quest.Common.Forms.DE.PropertyGrid;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
	/// <summary>
	/// Value changed event handler
	/// </summary>
	public delegate void ValueChangedAction(OptionsGridContext context, CellValueChangingEventArgs e);
}
