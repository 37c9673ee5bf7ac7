using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Property holder
	/// </summary>
	public interface IPropertyHolder
	{
		/// <summary>
		/// Get property by info
		/// </summary>
		/// <param name="info">property info</param>
		/// <param name="value">property value holder</param>
		bool TryGetProperty<TValue>(PropertyInfo<TValue> info, out IPropertyValue<TValue> value);
	}
}
