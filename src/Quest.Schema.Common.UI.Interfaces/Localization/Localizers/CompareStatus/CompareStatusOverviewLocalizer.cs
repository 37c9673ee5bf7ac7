/*
 * Comparison-status localizer for the comparison overview. It names statuses with
 * CompareStatusOverviewNameLocalizer and gives None no icon. Every other status keeps the base
 * mapping.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.Localization.CompareStatus;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CompareStatus
{
	/// <summary>
	/// Локализатор статусов сравнения схем(обзор сравнения)
	/// </summary>
	public sealed class CompareStatusOverviewLocalizer : CompareStatusLocalizerBase
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор статусов сравнения схем
		/// </summary>
		public CompareStatusOverviewLocalizer()
			: base(new CompareStatusOverviewNameLocalizer())
		{
		}
		#endregion

		public override bool CloneSupported
		{
			get { return true; }
		}

		public override ILocalizerWithNameAndIcon<CompareStatuses> Clone()
		{
			// Builds a fresh instance, so the clone gets its own new name localizer instead of
			// sharing one.
			return new CompareStatusOverviewLocalizer();
		}

		protected override int GetIcoIndexForValue(CompareStatuses value)
		{
			switch (value)
			{
			case CompareStatuses.None:
				// Returns -1 instead of IcoIndexes.None (0), although the None icon is still added
				// by the inherited ProtectedFill.
				return -1;
			default:
				return base.GetIcoIndexForValue(value);
			}
		}
	}
}
