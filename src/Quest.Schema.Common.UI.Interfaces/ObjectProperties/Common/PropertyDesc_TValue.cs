using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// How a property with value of <typeparamref name="TValue"/> is displayed
	/// </summary>
	public sealed class PropertyDesc<TValue> : PropertyDesc
	{
		#region Fields
		private ConvertValueDelegate<TValue> m_convertValueMethod;
		#endregion Fields

		#region Methods
		/// <summary>
		/// Set the method which converts values to text; null keeps the method set before
		/// </summary>
		public void SetConvertValueMethod(ConvertValueDelegate<TValue> method)
		{
			// A null method is ignored, so once set, the ToString fallback cannot be restored.
			if (!ReferenceEquals(method, null))
			{
				m_convertValueMethod = method;
			}
		}

		/// <summary>
		/// Convert value to text by the method set, by default by its ToString
		/// </summary>
		public string ConvertValue(IPropertyValue<TValue> value, PropertyDisplayContext context)
		{
			if (!ReferenceEquals(m_convertValueMethod, null))
			{
				return m_convertValueMethod(value, context);
			}
			// A null Value gives an empty string, but value itself must not be null.
			return ReferenceEquals(value.Value, null) ? string.Empty : value.Value.ToString();
		}
		#endregion Methods
	}
}
