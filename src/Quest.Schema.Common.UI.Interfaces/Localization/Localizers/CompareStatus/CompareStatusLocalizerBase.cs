/*
 * Maps schema comparison statuses to a name and an icon. Names come from the name localizer passed
 * in, and ProtectedFill registers the seven status icons. GetIcoIndexForValue turns each status
 * into the matching IcoIndexes constant. Derived classes may override that choice, as the overview
 * localizer does for None.
 */
using System;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.Localization.CompareStatus;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.CompareStatus;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CompareStatus
{
	/// <summary>
	/// Локализатор статусов сравнения схем
	/// </summary>
	public class CompareStatusLocalizerBase : Quest.Common.Forms.Localization.CachedLocalizerWithNameAndIcon<CompareStatuses>
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор статусов сравнения схем
		/// </summary>
		/// <param name="nameLocalizer">Локализатор имени</param>
		public CompareStatusLocalizerBase(Shared.Localization.ILocalizer<CompareStatuses, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}

		#endregion

		protected override void ProtectedFill(Quest.Common.Forms.Localization.ImageHost host)
		{
			// The Add order sets the positions named by IcoIndexes, from None at 0 through
			// Incomparable at 6.
			host.Add(Icons.None);
			host.Add(Icons.Equal);
			host.Add(Icons.NonEqual);
			host.Add(Icons.Added);
			host.Add(Icons.Removed);
			host.Add(Icons.Ignored);
			host.Add(Icons.Incomparable);
		}

		protected override int GetIcoIndexForValue(CompareStatuses value)
		{
			switch (value)
			{
			case CompareStatuses.None:
				return IcoIndexes.None;
			case CompareStatuses.Equal:
				return IcoIndexes.Equal;
			case CompareStatuses.NonEqual:
				return IcoIndexes.NonEqual;
			case CompareStatuses.Added:
				return IcoIndexes.Added;
			case CompareStatuses.Removed:
				return IcoIndexes.Removed;
			case CompareStatuses.Ignored:
				return IcoIndexes.Ignored;
			case CompareStatuses.Incomparable:
				return IcoIndexes.Incomparable;
			// Any value other than the seven listed statuses throws, for example an undefined
			// integer cast to CompareStatuses.
			default:
				throw new ApplicationException("Wrong logical branch.");
			}
		}

		#region IconIndexesClass

		/// <summary>
		/// Values 0 to 6 line up with the Add calls in ProtectedFill, so both must change together.
		/// </summary>
		public static class IcoIndexes
		{
			public const int None = 0;
			public const int Equal = 1;
			public const int NonEqual = 2;
			public const int Added = 3;
			public const int Removed = 4;
			public const int Ignored = 5;
			public const int Incomparable = 6;
		}

		#endregion
	}
}
