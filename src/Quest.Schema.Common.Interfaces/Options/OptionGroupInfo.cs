/*
 * Immutable, named group of options. OptionInfoCollection finds a group by comparing this Name
 * with a string, which is how OptionsStorageFormatter turns stored group names back into groups.
 */
namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Group of options
	/// </summary>
	public sealed class OptionGroupInfo
	{
		#region .ctor
		public OptionGroupInfo(string name)
		{
			m_name = name;
		}
		#endregion .ctor

		#region Fields
		private readonly string m_name;
		#endregion Fields

		#region Properties
		public string Name
		{
			get { return m_name; }
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Returns only the name, so a group shown as text, for example through ToStringLocalizer,
		/// appears under its name.
		/// </summary>
		public override string ToString()
		{
			return m_name;
		}
		#endregion Methods
	}
}
