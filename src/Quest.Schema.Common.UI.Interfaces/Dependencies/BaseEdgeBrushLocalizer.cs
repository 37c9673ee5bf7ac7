/*
 * Picks the brush for a schema dependency's connecting line from the types of the dependencies it
 * holds, by priority: any broken one gives crimson, else any strong one steel blue, else any soft
 * one yellow-green, else light gray.
 */
using System.Windows.Media;
using Quest.Schema.Common.Interfaces.Model;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Dependencies
{
	/// <summary>
	/// Класс локализует цвет соединительной линии для базовых элементов
	/// </summary>
	public class BaseEdgeBrushLocalizer : Localizer<SchemaDependency, Brush>
	{
		#region Members

		public static readonly Brush BrokenBrash = Brushes.Crimson;
		public static readonly Brush StrongBrash = Brushes.SteelBlue;
		public static readonly Brush SoftBrash = Brushes.YellowGreen;
		public static readonly Brush DefaultBrash = Brushes.LightGray;

		#endregion

		#region Override

		/// <summary>
		/// Локализовать значение <paramref name="value"/>
		/// </summary>
		/// <param name="value">Значение объекта</param>
		/// <returns>Локализованное значение</returns>
		public override Brush Localize(SchemaDependency value)
		{
			var isStrong = false;
			var isSoft = false;
			// A broken entry ends the loop at once, while strong and soft are only flagged,
			// because a later entry may still be broken.
			foreach (var dependency in value.Dependencies)
			{
				if (dependency.Type.IsBroken)
					return BrokenBrash;
				if (dependency.Type.IsStrong)
					isStrong = true;
				if (dependency.Type.IsSoft)
					isSoft = true;
			}

			// Strong wins over soft: entries soft then strong give StrongBrash. An empty
			// Dependencies list falls through to DefaultBrash.
			if (isStrong)
				return StrongBrash;
			if (isSoft)
				return SoftBrash;

			return DefaultBrash;
		}

		#endregion
	}
}
