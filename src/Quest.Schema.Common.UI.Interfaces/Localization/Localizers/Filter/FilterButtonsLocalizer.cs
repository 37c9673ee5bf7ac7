/*
 * Gives each settings controller button a name, taken from a FilterButtonsNameLocalizer, and an
 * icon index into the image list that ProtectedFill builds.
 */
using Quest.Common.Forms.Localization;
using Quest.Common.Forms.Settings;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter
{
	public sealed class FilterButtonsLocalizer : CachedLocalizerWithNameAndIcon<SettingsControllerButtons>
	{
		#region Overrides of CachedLocalizer<SettingsControllerButtons,NameAndIconPair>

		/// <summary>
		/// Only New, Save, Delete and Edit have icons; any other value, including ExpandCollapse,
		/// which does have a name, throws ApplicationException.
		/// </summary>
		protected override int GetIcoIndexForValue(SettingsControllerButtons value)
		{
			switch (value)
			{
				case SettingsControllerButtons.New:
					return IcoIndexes.New;
				case SettingsControllerButtons.Save:
					return IcoIndexes.Save;
				case SettingsControllerButtons.Delete:
					return IcoIndexes.Delete;
				case SettingsControllerButtons.Edit:
					return IcoIndexes.Edit;
				default:
					throw new System.ApplicationException("Wrong logical branch.");
			}
		}

		/// <summary>
		/// The add order fixes what IcoIndexes point at: Delete maps to 2, the third image,
		/// Filter_Delete, and Edit maps to 3, the fourth image, Filter_Predefined.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter.Icons.Filter_New);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter.Icons.Filter_Save);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter.Icons.Filter_Delete);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter.Icons.Filter_Predefined);
		}

		#endregion

		/// <summary>
		/// Builds its own name localizer instead of using the shared
		/// FilterButtonsNameLocalizer.Instance.
		/// </summary>
		public FilterButtonsLocalizer()
			: base(new FilterButtonsNameLocalizer())
		{
		}

		#region Nested type: IcoIndexes

		/// <summary>
		/// Positions within the list that ProtectedFill fills.
		/// </summary>
		static class IcoIndexes
		{
			public const int New = 0;
			public const int Save = 1;
			public const int Delete = 2;
			public const int Edit = 3;
		}

		#endregion
	}
}
