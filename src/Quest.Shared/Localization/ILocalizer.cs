namespace Quest.Shared.Localization
{
	/// <summary>
	/// Gives a localized result for a value
	/// </summary>
	public interface ILocalizer<in TValue, out TResult>
	{
		TResult Localize(TValue value);
	}
}
