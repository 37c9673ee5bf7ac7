/*
 * Memoizing localizer: the first call for a value computes its result through GetLocalizedItem,
 * and later calls return the stored result. Cached entries are never removed.
 */
using System.Collections.Generic;

namespace Quest.Shared.Localization
{
	/// <summary>
	/// Localizer which computes the result once per value
	/// </summary>
	public abstract class CachedLocalizer<TValue, TResult> : Localizer<TValue, TResult>
	{
		#region Fields
		private readonly Dictionary<TValue, TResult> m_cache = new Dictionary<TValue, TResult>();
		#endregion Fields

		#region Methods
		public override TResult Localize(TValue value)
		{
			TResult result;
			lock (m_cache)
			{
				if (!m_cache.TryGetValue(value, out result))
				{
					// The computation runs inside the lock, so each value is computed at most once
					// even with concurrent callers. A throw adds nothing to the cache, so the next
					// call tries again.
					result = GetLocalizedItem(value);
					m_cache.Add(value, result);
				}
			}
			return result;
		}

		protected abstract TResult GetLocalizedItem(TValue value);
		#endregion Methods
	}
}
