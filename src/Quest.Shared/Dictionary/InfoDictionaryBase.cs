/*
 * Named dictionary into which infos are registered once per key. The name is used only in the
 * message of the duplicate-key error.
 */
using System;
using System.Collections.Generic;

namespace Quest.Shared.Dictionary
{
	/// <summary>
	/// Named dictionary of registered infos
	/// </summary>
	public class InfoDictionaryBase<TKey, TInfo>
	{
		#region .ctor
		public InfoDictionaryBase(string name)
		{
			m_name = name;
			m_infos = new Dictionary<TKey, TInfo>();
		}
		#endregion .ctor

		#region Fields
		private readonly string m_name;
		private readonly Dictionary<TKey, TInfo> m_infos;
		#endregion Fields

		#region Properties
		public TInfo this[TKey key]
		{
			// Reads are not locked, and a key that was never registered throws
			// KeyNotFoundException.
			get { return m_infos[key]; }
		}
		#endregion Properties

		#region Methods
		public void Register(TKey key, TInfo info)
		{
			// Registration locks on the dictionary, so the duplicate check and the insertion
			// cannot be split by another Register call.
			lock (m_infos)
			{
				if (m_infos.ContainsKey(key))
				{
					// A second registration of the same key throws; an existing info is never
					// replaced.
					throw new ApplicationException(String.Format("Info with key {0} is already registered in {1}", key, m_name));
				}
				m_infos.Add(key, info);
			}
		}
		#endregion Methods
	}
}
