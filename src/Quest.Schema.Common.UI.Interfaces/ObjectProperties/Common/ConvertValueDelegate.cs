using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Convert property value to string
	/// </summary>
	/// <param name="value">property value holder</param>
	/// <param name="context">property display context</param>
	public delegate string ConvertValueDelegate<TValue>(IPropertyValue<TValue> value, PropertyDisplayContext context);
}
