/*
 * Base of the search filters, each one put into a dictionary by its byte index. The constructor
 * stores the index, platform and name, then registers the new instance in the given dictionary. So
 * building any subclass also makes it known there. Subclasses define how a filter value is written
 * to and read back from a binary stream. The two must read exactly what was written.
 */
using System.Diagnostics;
using System.IO;

using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.Common.UI.Interfaces.Filters
{
    /// <summary>
    /// Search filter registered in a dictionary by its index
    /// </summary>
    public abstract class FilterInfo
    {
        #region .ctor

        /// <summary>
        /// Registration runs in this base constructor, before any derived constructor body. So the
        /// dictionary already holds the filter while fields that a subclass sets in its own
        /// constructor still have their default values.
        /// </summary>
        protected FilterInfo(byte index, InfoDictionaryBase<byte, FilterInfo> dictionary, ProviderPlatforms platform, string name)
        {
            m_index = index;
            m_platform = platform;
            m_name = name;
            dictionary.Register(index, this);
        }

        #endregion .ctor

        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly byte m_index;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ProviderPlatforms m_platform;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string m_name;
        #endregion Fields

        #region Properties
        public byte Index
        {
            [DebuggerStepThrough]
            get { return m_index; }
        }

        /// <summary>
        /// Platforms the filter serves
        /// </summary>
        public ProviderPlatforms Platform
        {
            [DebuggerStepThrough]
            get { return m_platform; }
        }

        public string Name
        {
            [DebuggerStepThrough]
            get { return m_name; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Write value to stream
        /// </summary>
        public abstract void Serialize(object value, BinaryWriter writer);

        /// <summary>
        /// Read value from stream
        /// </summary>
        public abstract object Deserialize(BinaryReader reader);
        #endregion Methods
    }
}
