/*
 * Gives each integer action type an icon on top of the cached name lookup that the base class
 * provides. ProtectedFill adds the images to the host in a fixed order, and GetIcoIndexForValue
 * turns an action type into a position in that order through the IcoIndexes constants. The two
 * must stay aligned, because an index only means something as the position at which its image was
 * added.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.ObjectProperties.Objects.Roles;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.ActionType;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ActionType
{
    public class ActionTypeLocalizer : CachedLocalizerWithNameAndIcon<Int32>
    {
        public ActionTypeLocalizer(ILocalizer<Int32, String> nameLocalizer)
            : base(nameLocalizer)
        { }

        protected override void ProtectedFill(ImageHost host)
        {
            // Order matters: the nth Add becomes image index n, so Icons.Unknown lands at 0 and
            // Icons.ElseBlock at 11, matching the IcoIndexes constants.
            host.Add(Icons.Unknown);
            host.Add(Icons.Error);
            host.Add(Icons.Add);
            host.Add(Icons.Alter);
            host.Add(Icons.Drop);
            host.Add(Icons.Create);
            host.Add(Icons.Print);
            host.Add(Icons.Comment);
            host.Add(Icons.Script);
            host.Add(Icons.If);
            host.Add(Icons.ThenBlock);
            host.Add(Icons.ElseBlock);
        }

        protected override Int32 GetIcoIndexForValue(Int32 value)
        {
            // Values not listed fall through to default and throw. For example, ActionTypes.Error
            // returns 1, the slot where Icons.Error was added.
            switch (value)
            {
                case ActionTypes.Unknown: return IcoIndexes.Unknown;
                case ActionTypes.Error: return IcoIndexes.SyntaxError;

                case ActionTypes.Alter: return IcoIndexes.Alter;
                case ActionTypes.Drop: return IcoIndexes.Drop;
                case ActionTypes.Create: return IcoIndexes.Create;

                case ActionTypes.Print: return IcoIndexes.Print;
                case ActionTypes.Comment: return IcoIndexes.Comment;

                case ActionTypes.Script: return IcoIndexes.Script;

                case ActionTypes.If: return IcoIndexes.If;

                case ActionTypes.ThenBlock: return IcoIndexes.ThenBlock;
                case ActionTypes.ElseBlock: return IcoIndexes.ElseBlock;

                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        /// <summary>
        /// Positions of the images that ProtectedFill adds; changing a constant without reordering
        /// the Add calls shows the wrong icon.
        /// </summary>
        public abstract class IcoIndexes
        {
            public const Int32 Unknown = 0;
            public const Int32 SyntaxError = 1;

            public const Int32 Add = 2;
            public const Int32 Alter = 3;
            public const Int32 Drop = 4;
            public const Int32 Create = 5;
            public const Int32 Print = 6;
            public const Int32 Comment = 7;

            public const Int32 Script = 8;

            public const Int32 If = 9;

            public const Int32 ThenBlock = 10;
            public const Int32 ElseBlock = 11;

            public const Int32 Use = 12;

            /// <summary>
            /// It is protected, so only classes derived from IcoIndexes can read it; it equals the
            /// highest constant, Use.
            /// </summary>
            protected const Int32 lastIndex = 12;
        }
    }
}
