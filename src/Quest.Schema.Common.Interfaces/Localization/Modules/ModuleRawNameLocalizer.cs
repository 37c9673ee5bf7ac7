using System.Globalization;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.Modules
{
	/// <summary>
	/// Raw names of the modules: their numbers
	/// </summary>
	public sealed class ModuleRawNameLocalizer : Localizer<byte, string>
	{
		public override string Localize(byte value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
