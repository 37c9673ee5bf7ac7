namespace Quest.Shared.Localization
{
	/// <summary>
	/// Localizer which names a value by its <see cref="object.ToString"/>
	/// </summary>
	public class ToStringLocalizer<T> : Localizer<T, string>
	{
		public override string Localize(T value)
		{
			return ReferenceEquals(value, null) ? string.Empty : value.ToString();
		}
	}
}
