/*
 * Integer codes of script action kinds, numbered from 0 to 10 without gaps. Because they are const
 * ints, they can be used as case labels.
 */
namespace Quest.Schema.Common.Interfaces.ObjectProperties.Objects.Roles
{
	/// <summary>
	/// Types of the script actions
	/// </summary>
	public abstract class ActionTypes
	{
		#region Constants
		public const int
			Unknown = 0,
			Error = 1,
			Alter = 2,
			Drop = 3,
			Create = 4,
			Print = 5,
			Comment = 6,
			Script = 7,
			If = 8,
			ThenBlock = 9,
			ElseBlock = 10;
		#endregion Constants
	}
}
