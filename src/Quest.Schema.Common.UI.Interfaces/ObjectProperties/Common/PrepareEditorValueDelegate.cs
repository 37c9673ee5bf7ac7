using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Prepare value for passing to editor
	/// </summary>
	/// <param name="value">property value holder</param>
	/// <param name="context">property display context</param>
	public delegate object PrepareEditorValueDelegate<TValue>(IPropertyValue<TValue> value, PropertyDisplayContext context);
}
