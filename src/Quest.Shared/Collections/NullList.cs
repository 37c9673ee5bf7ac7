/*
 * Shared empty list for each element type: a ReadOnlyCollection over a zero-length array. Add and
 * Remove on it throw NotSupportedException, and a single instance is shared by all users of the
 * same T.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quest.Shared.Collections
{
	/// <summary>
	/// Empty read-only list
	/// </summary>
	public static class NullList<T>
	{
		public static readonly IList<T> Instance = new ReadOnlyCollection<T>(new T[0]);
	}
}
