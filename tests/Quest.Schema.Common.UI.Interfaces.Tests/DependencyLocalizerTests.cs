/*
 * Checks three dependency-graph localizers: the type localizer's name and icon for a combined
 * value, the modifier localizer's icons, and the name part taken from a search level.
 */
using System;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.UI.Interfaces.Dependencies;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.DependModifiers;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.DependTypes;
using Quest.Shared.Localization;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class DependencyLocalizerTests
	{
		[Fact]
		public void DependTypeLocalizerNamesAndIconsDirectionWithModifiers()
		{
			var localizer = new DependTypeLocalizer();

			Assert.Equal("Under, soft, broken", localizer.Localize(0x20805u).Name);
			Assert.Equal(DependTypeLocalizer.IcoIndexes.UnderSoftBroken, localizer.Localize(0x20805u).IcoIndex);
			// A zero value gives -1 for no icon, and a value the localizer has no entry for throws
			// ApplicationException, as the next line expects.
			Assert.Equal(-1, localizer.Localize(0u).IcoIndex);
			Assert.Throws<ApplicationException>(() => localizer.Localize(0x10001u));
		}

		[Fact]
		public void DependModifierLocalizerGivesIconOfModifier()
		{
			// The inner ToStringLocalizer only supplies names, so the asserts here check icon
			// indexes and refusal.
			var localizer = new DependModifierLocalizer(new ToStringLocalizer<uint>());

			Assert.Equal(0, localizer.Localize(0x800u).IcoIndex);
			Assert.Equal(5, localizer.Localize(8u).IcoIndex);
			Assert.Throws<ApplicationException>(() => localizer.Localize(4u));
		}

		[Fact]
		public void BaseNamePartLocalizerTakesNameOfLevel()
		{
			Assert.Equal("dbo", new BaseNamePartLocalizer().Localize(new SearchLevel<string>("dbo", 0)).Value);
		}
	}
}
