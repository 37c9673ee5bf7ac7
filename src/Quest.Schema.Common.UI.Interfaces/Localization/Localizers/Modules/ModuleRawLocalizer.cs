/*
 * A ModuleLocalizer whose names come from the schema-level ModuleRawNameLocalizer; all other
 * behavior is inherited.
 */
using NSchema = Quest.Schema.Common.Interfaces.Localization.Modules;
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Modules {
	public class ModuleRawLocalizer : ModuleLocalizer {
		public ModuleRawLocalizer()
			: base(new NSchema.ModuleRawNameLocalizer()) {}
	}
}
