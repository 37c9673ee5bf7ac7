/*
 * Localizes dependency types given as uint codes. Names come from DependTypeNameLocalizer unless
 * another name localizer is passed in. ProtectedFill registers ten icons, five Above and five
 * Under variants. GetIcoIndexForValue matches the code exactly against a fixed list to pick one of
 * them.
 */
using System;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.DependTypes
{
	/// <summary>
	/// Класс чтобы локализовать допустимые типы зависимости
	/// </summary>
	public class DependTypeLocalizer : Quest.Common.Forms.Localization.CachedLocalizerWithNameAndIcon<uint>
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор
		/// </summary>
		public DependTypeLocalizer()
			: this(new Quest.Schema.Common.Interfaces.Localization.DependType.DependTypeNameLocalizer())
		{
		}

		/// <summary>
		/// Создать Локализатор
		/// </summary>
		/// <param name="nameLocalizer">Локализатор имени</param>
		public DependTypeLocalizer(Shared.Localization.ILocalizer<uint, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}

		#endregion

		/// <summary>
		/// The Add order fixes the positions: the five Above icons take 0 to 4 and the five Under
		/// icons take 5 to 9, as in IcoIndexes.
		/// </summary>
		protected override void ProtectedFill(Quest.Common.Forms.Localization.ImageHost list)
		{
			list.Add(Resources.DependTypes.Icons.Above);
			list.Add(Resources.DependTypes.Icons.AboveStrong);
			list.Add(Resources.DependTypes.Icons.AboveSoft);
			list.Add(Resources.DependTypes.Icons.AboveStrongBroken);
			list.Add(Resources.DependTypes.Icons.AboveSoftBroken);
			list.Add(Resources.DependTypes.Icons.Under);
			list.Add(Resources.DependTypes.Icons.UnderStrong);
			list.Add(Resources.DependTypes.Icons.UnderSoft);
			list.Add(Resources.DependTypes.Icons.UnderStrongBroken);
			list.Add(Resources.DependTypes.Icons.UnderSoftBroken);
		}

		protected override int GetIcoIndexForValue(uint value)
		{
			// Codes are matched as whole values, not tested bit by bit: 0x10003 gives AboveStrong
			// (1), 0x20805 gives UnderSoftBroken (9), and any code not listed here throws.
			switch (value)
			{
				case 0:
					// Zero gets -1 instead of an icon index.
					return -1;
				case 0x10000u:
					return IcoIndexes.Above;
				case 0x10003u:
					return IcoIndexes.AboveStrong;
				case 0x10005u:
					return IcoIndexes.AboveSoft;
				case 0x10803u:
					return IcoIndexes.AboveStrongBroken;
				case 0x10805u:
					return IcoIndexes.AboveSoftBroken;
				case 0x20000u:
					return IcoIndexes.Under;
				case 0x20003u:
					return IcoIndexes.UnderStrong;
				case 0x20005u:
					return IcoIndexes.UnderSoft;
				case 0x20803u:
					return IcoIndexes.UnderStrongBroken;
				case 0x20805u:
					return IcoIndexes.UnderSoftBroken;
			}
			// Thrown for every code other than the eleven listed above.
			throw new ApplicationException("Wrong logical branch.");
		}


		#region IconIndexesClass

		public static class IcoIndexes
		{
			public const int Above = 0;
			public const int AboveStrong = 1;
			public const int AboveSoft = 2;
			public const int AboveStrongBroken = 3;
			public const int AboveSoftBroken = 4;
			public const int Under = 5;
			public const int UnderStrong = 6;
			public const int UnderSoft = 7;
			public const int UnderStrongBroken = 8;
			public const int UnderSoftBroken = 9;
		}

		#endregion
	}
}
