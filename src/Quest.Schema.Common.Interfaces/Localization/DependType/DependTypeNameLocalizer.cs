/*
 * Names a raw dependency code by matching exact whole values. Each code is a direction part,
 * 0x10000 named above or 0x20000 named under, combined with the modifier bits that DependType
 * reads.
 */
using System;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.DependType
{
	/// <summary>
	/// Names of the dependency types
	/// </summary>
	public sealed class DependTypeNameLocalizer : Localizer<uint, string>
	{
		public override string Localize(uint value)
		{
			switch (value)
			{
				case 0u:
					return "None";
				case 0x10000u:
					return "Above";
				// Worked example: 0x10805 & 0x800 equals DependType.Broken and 0x10805 & 7 equals
				// 5, which is DependType.Soft, so it is named "Above, soft, broken". A code with
				// any other combination of bits, such as 0x10800, reaches the default branch and
				// throws.
				case 0x10003u:
					return "Above, strong";
				case 0x10005u:
					return "Above, soft";
				case 0x10803u:
					return "Above, strong, broken";
				case 0x10805u:
					return "Above, soft, broken";
				case 0x20000u:
					return "Under";
				case 0x20003u:
					return "Under, strong";
				case 0x20005u:
					return "Under, soft";
				case 0x20803u:
					return "Under, strong, broken";
				case 0x20805u:
					return "Under, soft, broken";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
