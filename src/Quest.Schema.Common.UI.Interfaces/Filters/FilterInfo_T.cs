using System.IO;

using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.UI.Interfaces.Filters
{
    /// <summary>
    /// Base filter
    /// </summary>
    public sealed class FilterInfo<T> : FilterInfo
    {
        private readonly Formatter<T> m_valueFormatter;

        public FilterInfo(byte index, InfoDictionaryBase<byte, FilterInfo> dictionary, Shared.ProviderPlatforms platform, string name) : base(index, dictionary, platform, name)
        {
            // The formatter is looked up once here and reused by every Serialize and Deserialize
            // call.
            m_valueFormatter = Formatters.GetFormatter<T>();
        }

        /// <summary>
        /// Write value to stream
        /// </summary>
        /// <param name="value">value to write</param>
        /// <param name="writer">stream writer</param>
        public override void Serialize(object value, BinaryWriter writer)
        {
            // The value must already be a T; any other type throws InvalidCastException, and null
            // throws when T is a value type.
            m_valueFormatter.SerializeTo((T)value, writer);
        }

        /// <summary>
        /// Read value from stream
        /// </summary>
        /// <param name="reader">stream reader</param>
        public override object Deserialize(BinaryReader reader)
        {
            // A value-type T comes back boxed as object.
            return m_valueFormatter.DeserializeFrom(reader);
        }
    }
}
