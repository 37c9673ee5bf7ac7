/*
 * Process-wide lock for memorized objects, exposed as a single instance through a private
 * constructor. It is based on Monitor, so the same thread may take it again while already holding
 * it.
 */
using System.Threading;

namespace Quest.Shared.Memorizing
{
	/// <summary>
	/// Global re-entrant lock of the memorized objects
	/// </summary>
	public sealed class MemorizeManager
	{
		#region .ctor
		private MemorizeManager()
		{
		}

		public static readonly MemorizeManager Instance = new MemorizeManager();
		#endregion .ctor

		#region Fields
		private readonly object m_lock = new object();
		#endregion Fields

		#region Methods
		public void Lock()
		{
			// Each Lock must be matched by an Unlock on the same thread, as ObjectCache does with
			// try/finally; otherwise other threads wait forever.
			Monitor.Enter(m_lock);
		}

		public void Unlock()
		{
			// Exiting on a thread that does not hold the lock throws SynchronizationLockException.
			Monitor.Exit(m_lock);
		}
		#endregion Methods
	}
}
