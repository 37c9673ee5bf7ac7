/*
 * Abstract option that belongs to a group and has a name. Subclasses supply how a default value is
 * made and how a value is written to and read from a binary stream.
 */
using System.IO;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Option of a group
	/// </summary>
	public abstract class OptionInfo
	{
		#region .ctor
		protected OptionInfo(OptionGroupInfo group, string name)
		{
			m_group = group;
			m_name = name;
		}
		#endregion .ctor

		#region Fields
		private readonly OptionGroupInfo m_group;
		private readonly string m_name;
		#endregion Fields

		#region Properties
		public OptionGroupInfo Group
		{
			get { return m_group; }
		}

		public string Name
		{
			get { return m_name; }
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Get new default value for a storage
		/// </summary>
		internal abstract object CreateDefault();

		/// <summary>
		/// The value arrives untyped; OptionInfo&lt;T&gt; casts it to T, so a value of another type
		/// throws InvalidCastException.
		/// </summary>
		internal abstract void Serialize(object value, BinaryWriter writer);

		/// <summary>
		/// Must read exactly the bytes that Serialize wrote, because OptionsStorageFormatter reads
		/// the values of all options one after another from a single stream.
		/// </summary>
		internal abstract object Deserialize(BinaryReader reader);
		#endregion Methods
	}
}
