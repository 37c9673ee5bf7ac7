/*
 * Holds the values set for the options of some groups on one platform. An option with no stored
 * value reports its default. Nested OptionsStorage values are watched, so a change inside them
 * raises this storage's Changed event. Reads go through Get, which creates defaults on demand, and
 * writes go through Set, which raises Changed. SetValue keeps the event subscriptions right when a
 * value is replaced, Clone makes a deep copy, and OptionsStorageFormatter writes and reads the
 * storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quest.Shared;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Values of the options of some groups of a platform
	/// </summary>
	[Formatter(typeof(OptionsStorageFormatter))]
	public sealed class OptionsStorage
	{
		#region .ctor
		public OptionsStorage(ProviderPlatforms platform, params OptionGroupInfo[] groups)
		{
			m_platform = platform;
			m_groups = groups;
			m_values = new Dictionary<OptionInfo, object>();
		}
		#endregion .ctor

		#region Fields
		private readonly ProviderPlatforms m_platform;
		private readonly IList<OptionGroupInfo> m_groups;

		// Values set, and the sub-option storages
		private readonly Dictionary<OptionInfo, object> m_values;
		#endregion Fields

		#region Properties
		public ProviderPlatforms Platform
		{
			get { return m_platform; }
		}

		public IList<OptionGroupInfo> Groups
		{
			get { return m_groups; }
		}

		/// <summary>
		/// Options service of the platform
		/// </summary>
		public OptionsService Service
		{
			get { return GlobalServices.Get<OptionsService>(m_platform); }
		}

		internal IDictionary<OptionInfo, object> Values
		{
			get { return m_values; }
		}
		#endregion Properties

		#region Events
		/// <summary>
		/// Raised when a value of the storage or of its sub-option storages changes
		/// </summary>
		public event EventHandler Changed;
		#endregion Events

		#region Methods
		public bool Contains(IEnumerable<OptionGroupInfo> groups)
		{
			// True when every given group is among this storage's groups; an empty sequence gives
			// true. Groups are compared by OptionGroupInfo's equality, which is reference equality
			// because it does not override Equals.
			return groups.All(m_groups.Contains);
		}

		public T Get<T>(OptionInfo<T> option)
		{
			object value;
			if (!m_values.TryGetValue(option, out value))
			{
				// A plain default is returned but not stored, so it is never serialized. A nested
				// storage default is stored through SetValue so that its later changes persist and
				// reach Changed.
				value = option.CreateDefault();
				if (value is OptionsStorage)
				{
					SetValue(option, value);
				}
			}
			// An unset value-type option comes back as its Default, not as a value that was
			// stored.
			return (T)value;
		}

		public void Set<T>(OptionInfo<T> option, T value)
		{
			SetValue(option, value);
			// Changed is raised after every Set, even when the new value equals the old one.
			OnChanged();
		}

		public void RestoreDefaults()
		{
			foreach (var storage in m_values.Values.OfType<OptionsStorage>())
			{
				// Unsubscribing before the clear stops the discarded nested storages from raising
				// this storage's Changed when they are edited later.
				storage.Changed -= storage_Changed;
			}
			m_values.Clear();
			OnChanged();
		}

		/// <summary>
		/// Stores a value without raising Changed, which lets Clone and deserialization fill a
		/// storage silently.
		/// </summary>
		internal void SetValue(OptionInfo option, object value)
		{
			object old;
			// A replaced nested storage is detached first, so edits to it no longer count as
			// changes of this storage.
			if (m_values.TryGetValue(option, out old) && old is OptionsStorage)
			{
				((OptionsStorage)old).Changed -= storage_Changed;
			}
			m_values[option] = value;
			if (value is OptionsStorage)
			{
				((OptionsStorage)value).Changed += storage_Changed;
			}
		}

		internal OptionsStorage Clone()
		{
			// The groups are copied into a new array, so the clone shares no list with the
			// original.
			var result = new OptionsStorage(m_platform, m_groups.ToArray());
			foreach (var pair in m_values)
			{
				var storage = pair.Value as OptionsStorage;
				// Nested storages are cloned recursively and all other values are copied by
				// reference. SetValue then subscribes the clone to its own nested copies and not
				// to the original's.
				result.SetValue(pair.Key, ReferenceEquals(storage, null) ? pair.Value : storage.Clone());
			}
			return result;
		}

		private void OnChanged()
		{
			// Changed is raised only when a handler is attached; when there is none, the method
			// does nothing.
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Forwards a nested storage's change as a change of this storage, so a change propagates
		/// up through every level of nesting.
		/// </summary>
		private void storage_Changed(object sender, EventArgs e)
		{
			OnChanged();
		}
		#endregion Methods
	}
}
