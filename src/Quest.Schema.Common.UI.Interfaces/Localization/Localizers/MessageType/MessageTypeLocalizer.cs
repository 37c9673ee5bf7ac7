/*
 * Gives message types a name, taken from the name localizer supplied by the caller, and an icon
 * chosen from four: error, warning, information and success. Six types are handled, so two pairs
 * share icons. Clone builds a new localizer around the same name localizer.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.MessageType;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.MessageType
{
	/// <summary>
	/// Класс Локализатор типов сообщения
	/// </summary>
	public class MessageTypeLocalizer : CachedLocalizerWithNameAndIcon<MessageTypes>
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор типов сообщения
		/// </summary>
		/// <param name="nameLocalizer">Локализатор имени</param>
		public MessageTypeLocalizer(Shared.Localization.ILocalizer<MessageTypes, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}

		#endregion

		#region Override Members

		public override ILocalizerWithNameAndIcon<MessageTypes> Clone()
		{
			return new MessageTypeLocalizer(NameLocalizer);
		}

		public override bool CloneSupported
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return true; }
		}

		/// <summary>
		/// The Add order sets the positions in IcoIndexes: Error 0, Warning 1, Information 2,
		/// Success 3.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Icons.Error);
			list.Add(Icons.Warning);
			list.Add(Icons.Information);
			list.Add(Icons.Success);
		}

		protected override int GetIcoIndexForValue(MessageTypes value)
		{
			switch (value)
			{
				// QuestFailure shows the Error icon, and QuestImpossible, below, shows the Warning
				// icon.
				case MessageTypes.Error:
				case MessageTypes.QuestFailure:
					return IcoIndexes.Error;

				case MessageTypes.Warning:
				case MessageTypes.QuestImpossible:
					return IcoIndexes.Warning;

				case MessageTypes.Information:
					return IcoIndexes.Information;

				case MessageTypes.Success:
					return IcoIndexes.Success;
			}
			// Any message type other than the six handled here throws.
			throw new ApplicationException("Wrong logical branch.");
		}
		#endregion


		#region IconIndexesClass

		public static class IcoIndexes
		{
			public const int Error = 0;
			public const int Warning = 1;
			public const int Information = 2;
			public const int Success = 3;
		}

		#endregion
	}
}
