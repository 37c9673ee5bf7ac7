using Quest.Shared.Localization;

namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Localizer of the name and the icon of a value
	/// </summary>
	public interface ILocalizerWithNameAndIcon<T> : ILocalizer<T, NameAndIconPair>
	{
		/// <summary>
		/// Put the icons of the localizer into the host from index 0
		/// </summary>
		void Fill(ImageHost host);

		/// <summary>
		/// Add the icons of the localizer after the icons of the host
		/// </summary>
		void FillAppend(ImageHost host);

		bool CloneSupported { get; }

		ILocalizerWithNameAndIcon<T> Clone();
	}
}
