namespace Quest.Schema.Common.Interfaces.ObjectProperties
{
	/// <summary>
	/// Property of schema objects with value of <typeparamref name="TValue"/>
	/// </summary>
	public sealed class PropertyInfo<TValue> : PropertyInfo
	{
		public PropertyInfo(string name)
			: base(name)
		{
		}
	}
}
