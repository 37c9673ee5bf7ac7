/*
 * Compare-status localizer that takes its name localizer from the caller and supports cloning; it
 * keeps the icon logic of CompareStatusLocalizerBase unchanged.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CompareStatus
{
	/// <summary>
	/// Локализатор статусов сравнения схем
	/// </summary>
	public class CompareStatusLocalizer : CompareStatusLocalizerBase
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор статусов сравнения схем
		/// </summary>
		public CompareStatusLocalizer(ILocalizer<CompareStatuses, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}
		#endregion

		public override bool CloneSupported
		{
			get { return true; }
		}

		public override ILocalizerWithNameAndIcon<CompareStatuses> Clone()
		{
			// The clone is built around the same NameLocalizer instance, so the original and the
			// clone share it.
			return new CompareStatusLocalizer(NameLocalizer);
		}
	}
}
