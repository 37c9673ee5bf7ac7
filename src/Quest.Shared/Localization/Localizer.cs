/*
 * Abstract base that lets concrete localizers implement ILocalizer by overriding a single Localize
 * method.
 */
namespace Quest.Shared.Localization
{
	/// <summary>
	/// Base localizer
	/// </summary>
	public abstract class Localizer<TValue, TResult> : ILocalizer<TValue, TResult>
	{
		public abstract TResult Localize(TValue value);
	}
}
