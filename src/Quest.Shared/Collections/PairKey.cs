/*
 * Value-type dictionary key built from two values. Equality compares both parts with their default
 * comparers, and the hash mixes the two part hashes, so two keys with equal parts find the same
 * entry.
 */
using System.Collections.Generic;

namespace Quest.Shared.Collections
{
	/// <summary>
	/// Dictionary key of two values
	/// </summary>
	public struct PairKey<T1, T2>
	{
		#region .ctor
		public PairKey(T1 first, T2 second)
		{
			m_first = first;
			m_second = second;
		}
		#endregion .ctor

		#region Fields
		private readonly T1 m_first;
		private readonly T2 m_second;
		#endregion Fields

		#region Methods
		public override bool Equals(object obj)
		{
			// Anything that is not a PairKey of the same type arguments, including null, is
			// unequal.
			if (!(obj is PairKey<T1, T2>))
			{
				return false;
			}
			var other = (PairKey<T1, T2>)obj;
			return EqualityComparer<T1>.Default.Equals(m_first, other.m_first) && EqualityComparer<T2>.Default.Equals(m_second, other.m_second);
		}

		public override int GetHashCode()
		{
			// Multiplication binds tighter than XOR, so the first hash is scaled by 397 before
			// mixing and swapped parts usually hash differently. Worked example: part hashes 1 and
			// 2 give 397 ^ 2 = 399, while parts 2 and 1 give 794 ^ 1 = 795. Overflow wraps around
			// in the default unchecked context, and a null part hashes as 0.
			return EqualityComparer<T1>.Default.GetHashCode(m_first) * 397 ^ EqualityComparer<T2>.Default.GetHashCode(m_second);
		}
		#endregion Methods
	}
}
