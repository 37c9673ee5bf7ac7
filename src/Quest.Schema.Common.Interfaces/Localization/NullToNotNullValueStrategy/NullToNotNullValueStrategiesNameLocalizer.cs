/*
 * Gives the display text of each NullToNotNullValueStrategies option. The option decides what
 * happens to null values in a column that becomes not null.
 */
using System;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.NullToNotNullValueStrategy
{
	/// <summary>
	/// Names of the null to not null value strategies
	/// </summary>
	public sealed class NullToNotNullValueStrategiesNameLocalizer : Localizer<NullToNotNullValueStrategies, string>
	{
		public override string Localize(NullToNotNullValueStrategies value)
		{
			switch (value)
			{
				// None leaves the rows untouched, which is why it is shown as doing nothing rather
				// than by its member name.
				case NullToNotNullValueStrategies.None:
					return "Do nothing";
				case NullToNotNullValueStrategies.UseDefaultValue:
					return "Use the default value";
				case NullToNotNullValueStrategies.DeleteRows:
					return "Delete the rows";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
