namespace Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues
{
	/// <summary>
	/// Holder of a property value
	/// </summary>
	public interface IPropertyValue<out TValue>
	{
		TValue Value { get; }
	}
}
