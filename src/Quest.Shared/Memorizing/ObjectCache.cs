/*
 * Memoizes a function per key under MemorizeManager's global lock. Each key is computed at most
 * once while that lock is held, and the result is kept for the life of the cache.
 */
using System;
using System.Collections.Generic;

namespace Quest.Shared.Memorizing
{
	/// <summary>
	/// Computes the value of a key once, under the lock of <see cref="MemorizeManager"/>
	/// </summary>
	public sealed class ObjectCache<TKey, TValue>
	{
		#region .ctor
		public ObjectCache(Func<TKey, TValue> method)
		{
			// A null method is rejected at construction, so GetValue never calls a null delegate.
			if (ReferenceEquals(method, null))
			{
				throw new ArgumentNullException("method");
			}
			m_method = method;
			m_values = new Dictionary<TKey, TValue>();
		}
		#endregion .ctor

		#region Fields
		private readonly Func<TKey, TValue> m_method;
		private readonly Dictionary<TKey, TValue> m_values;
		#endregion Fields

		#region Methods
		public TValue GetValue(TKey key)
		{
			// All caches share this one global lock, so computations in different caches never
			// overlap. Because the lock is re-entrant, the method may read other caches on the
			// same thread without deadlocking.
			MemorizeManager.Instance.Lock();
			try
			{
				TValue value;
				if (!m_values.TryGetValue(key, out value))
				{
					// If the method throws, nothing is stored and the lock is still released in
					// finally, so a later call computes the value again.
					value = m_method(key);
					m_values.Add(key, value);
				}
				return value;
			}
			finally
			{
				MemorizeManager.Instance.Unlock();
			}
		}
		#endregion Methods
	}
}
