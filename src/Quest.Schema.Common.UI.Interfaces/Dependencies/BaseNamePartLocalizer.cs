/*
 * Turns a search level into a NamePart whose Value is the level's Index; no resource lookup or
 * translation happens here.
 */
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared.Localization;
using Quest.Shared.WPF.Dependencies;

namespace Quest.Schema.Common.UI.Interfaces.Dependencies {
	public class BaseNamePartLocalizer : Localizer<SearchLevel<string>, NamePart> {
		public override NamePart Localize(SearchLevel<string> value) {
			return new NamePart {
				Value = value.Index
			};
		}
	}
}
