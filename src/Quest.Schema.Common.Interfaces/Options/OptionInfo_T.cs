/*
 * Typed option that carries a default value and serializes its values through a Formatter<T>.
 * OptionsStorage.Get calls CreateDefault when no value has been set, and OptionsStorageFormatter
 * calls Serialize and Deserialize for each stored value.
 */
using System.IO;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Option with value of <typeparamref name="T"/>
	/// </summary>
	public sealed class OptionInfo<T> : OptionInfo
	{
		#region .ctor
		/// <param name="defaultValue">default value; a default <see cref="OptionsStorage"/> is copied into each storage</param>
		public OptionInfo(OptionGroupInfo group, string name, T defaultValue)
			: base(group, name)
		{
			m_default = defaultValue;
		}
		#endregion .ctor

		#region Fields
		private readonly T m_default;
		private Formatter<T> m_formatter;
		#endregion Fields

		#region Properties
		public T Default
		{
			get { return m_default; }
		}

		private Formatter<T> ValueFormatter
		{
			// The formatter is fetched on first use and kept, so Formatters.GetFormatter<T> is not
			// looked up again on later calls.
			get { return m_formatter ?? (m_formatter = Formatters.GetFormatter<T>()); }
		}
		#endregion Properties

		#region Methods
		internal override object CreateDefault()
		{
			var storage = m_default as OptionsStorage;
			// A default that is an OptionsStorage is cloned, so each storage gets its own nested
			// copy. Changes made through one storage therefore never reach the shared default or
			// any other storage. Any other default is returned as it is.
			return ReferenceEquals(storage, null) ? (object)m_default : storage.Clone();
		}

		internal override void Serialize(object value, BinaryWriter writer)
		{
			// The cast to T fails with InvalidCastException when the value has a different type.
			ValueFormatter.SerializeTo((T)value, writer);
		}

		internal override object Deserialize(BinaryReader reader)
		{
			return ValueFormatter.DeserializeFrom(reader);
		}
		#endregion Methods
	}
}
