/*
 * Gives each grid message type a name from the injected name localizer and an icon from the four
 * images that ProtectedFill adds, where the icon index is the type's position in that list.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.GridMessageType
{
	public sealed class GridMessageTypeLocalizer : CachedLocalizerWithNameAndIcon<GridMessageTypes>
	{
		#region Overrides of CachedLocalizer<GridMessageTypes,NameAndIconPair>

		/// <summary>
		/// The clone is a fresh instance that shares the same name localizer object.
		/// </summary>
		public override ILocalizerWithNameAndIcon<GridMessageTypes> Clone()
		{
			return new GridMessageTypeLocalizer(NameLocalizer);
		}

		#endregion

		public GridMessageTypeLocalizer(ILocalizer<GridMessageTypes, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}

		#region Implementation of ICloneable<out ILocalizer<GridMessageTypes,NameAndIconPair>>

		public override bool CloneSupported
		{
			get { return true; }
		}

		#endregion

		/// <summary>
		/// Add order must match IcoIndexes: Error 0, Warning 1, Information 2, SyntaxError 3;
		/// inserting an image shifts every later index.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.GridMessageType.Icons.Error);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.GridMessageType.Icons.Warning);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.GridMessageType.Icons.Information);
			list.Add(Quest.Schema.Common.UI.Interfaces.Localization.Resources.GridMessageType.Icons.SyntaxError);
		}

		/// <summary>
		/// A message type outside these four throws ApplicationException instead of returning an
		/// index.
		/// </summary>
		protected override int GetIcoIndexForValue(GridMessageTypes value)
		{
			switch (value)
			{
				case GridMessageTypes.Error:
					return IcoIndexes.Error;
				case GridMessageTypes.Warning:
					return IcoIndexes.Warning;
				case GridMessageTypes.Information:
					return IcoIndexes.Information;
				case GridMessageTypes.SyntaxError:
					return IcoIndexes.SyntaxError;
				default:
					throw new System.ApplicationException("Wrong logical branch.");
			}
		}

		#region Nested type: IcoIndexes

		/// <summary>
		/// Public, so the indexes are readable outside this class; each must stay equal to its
		/// image's position in ProtectedFill.
		/// </summary>
		public static class IcoIndexes
		{
			public const int Error = 0;
			public const int Warning = 1;
			public const int Information = 2;
			public const int SyntaxError = 3;
		}

		#endregion
	}
}
