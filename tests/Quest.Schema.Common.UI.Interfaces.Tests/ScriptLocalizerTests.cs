/*
 * Checks localizers of script-related values: action types reached through a platform's UI
 * service, comment and message types, name-only localizers and the object type localizer. Values
 * without an icon give -1, values without an entry throw ApplicationException, and Clone is
 * checked where a localizer offers it.
 */
using System;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Actions.Contents.Comment;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.ObjectProperties.Objects.Roles;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.Interfaces.Scripter;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ActionType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CommentPrintType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CommentType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.GridMessageType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.MessageType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Modules;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.NullToNotNullValueStrategy;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ObjType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Onions;
using Quest.Shared;
using Quest.Shared.Localization;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class ScriptLocalizerTests
	{
		[Fact]
		public void ActionTypeInfoLocalizerReachesActionTypeLocalizerOfPlatformUIService()
		{
			// The info localizer looks up the SchemaUIService registered for Oracle, so the
			// service is registered before the localizer is created.
			GlobalServices.Register<SchemaUIService>(ProviderPlatforms.Oracle, new TestSchemaUIService());

			var localizer = new ActionTypeInfoLocalizer(ProviderPlatforms.Oracle);

			Assert.Equal(ActionTypes.Drop.ToString(), localizer.Localize(new ActionInfo(ActionTypes.Drop)).Name);
			Assert.Equal(ActionTypeLocalizer.IcoIndexes.Drop, localizer.Localize(new ActionInfo(ActionTypes.Drop)).IcoIndex);
			// Index 99 has no action type entry and throws, and this localizer reports that it
			// cannot be cloned.
			Assert.Throws<ApplicationException>(() => localizer.Localize(new ActionInfo(99)));
			Assert.False(localizer.CloneSupported);
		}

		[Fact]
		public void CommentLocalizersGiveNoIconForNoneAndUndefined()
		{
			// None and Undefined give -1, meaning no icon, while real kinds map to their icon
			// indexes.
			Assert.Equal(-1, new CommentTypeLocalizer().Localize(CommentTypes.None).IcoIndex);
			Assert.Equal(CommentTypeLocalizer.IcoIndexes.Multiline, new CommentTypeLocalizer().Localize(CommentTypes.MultiLine).IcoIndex);
			Assert.Throws<ApplicationException>(() => new CommentTypeLocalizer().Localize((CommentTypes)9));

			Assert.Equal(-1, new CommentPrintTypeLocalizer().Localize(CommentPrintTypes.Undefined).IcoIndex);
			Assert.Equal("Single line", new CommentPrintTypeLocalizer().Localize(CommentPrintTypes.ForcedSingleLine).Name);
			Assert.Equal(CommentPrintTypeLocalizer.IcoIndexes.ForcedMultiline, new CommentPrintTypeLocalizer().Localize(CommentPrintTypes.ForcedMultiLine).IcoIndex);
		}

		[Fact]
		public void MessageTypeLocalizersShareIconsBetweenQuestAndPlainMessages()
		{
			// The inner ToStringLocalizer supplies names, so Success is named by its enum text,
			// through Clone as well.
			var messages = new MessageTypeLocalizer(new ToStringLocalizer<MessageTypes>());
			var gridMessages = new GridMessageTypeLocalizer(new ToStringLocalizer<GridMessageTypes>());

			// Quest failure and impossible messages reuse the plain error and warning icons.
			Assert.Equal(MessageTypeLocalizer.IcoIndexes.Error, messages.Localize(MessageTypes.QuestFailure).IcoIndex);
			Assert.Equal(MessageTypeLocalizer.IcoIndexes.Warning, messages.Localize(MessageTypes.QuestImpossible).IcoIndex);
			Assert.Equal("Success", messages.Clone().Localize(MessageTypes.Success).Name);
			Assert.Equal(GridMessageTypeLocalizer.IcoIndexes.SyntaxError, gridMessages.Localize(GridMessageTypes.SyntaxError).IcoIndex);
			Assert.Throws<ApplicationException>(() => gridMessages.Localize((GridMessageTypes)9));
		}

		[Fact]
		public void NameOnlyLocalizersGiveNamesWithoutIcons()
		{
			Assert.Equal("Delete the rows", new NullToNotNullValueStrategiesLocalizer().Localize(NullToNotNullValueStrategies.DeleteRows).Name);
			Assert.Equal(-1, new NullToNotNullValueStrategiesLocalizer().Clone().Localize(NullToNotNullValueStrategies.DeleteRows).IcoIndex);
			// ModuleRawLocalizer names a module number by its digits and gives no icon, and
			// OnionLocalizer likewise gives none.
			Assert.Equal("3", new ModuleRawLocalizer().Localize(3).Name);
			Assert.Equal(-1, new ModuleRawLocalizer().Localize(3).IcoIndex);
			Assert.Equal(-1, new OnionLocalizer(new ToStringLocalizer<byte>()).Localize(2).IcoIndex);
		}

		[Fact]
		public void ObjTypeByTypeInfoLocalizerLocalizesTypeIndex()
		{
			// Wraps the test service's type localizer to localize a TypeInfo by its index, and
			// Clone on the wrapper throws ApplicationException.
			var localizer = new ObjTypeByTypeInfoLocalizer(new TestSchemaUIService().GetTypeLocalizer());

			Assert.Equal(ActionTypeLocalizer.IcoIndexes.Script, localizer.Localize(new TypeInfo(ActionTypes.Script)).IcoIndex);
			Assert.Throws<ApplicationException>(() => localizer.Clone());
		}
	}
}
