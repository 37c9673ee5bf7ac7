/*
 * Wraps a raw dependency code and reads its modifier flags from it. Bit 0x800 marks the dependency
 * as broken, and the low three bits hold its strength, where 3 means strong and 5 means soft.
 */
namespace Quest.Schema.Common.Interfaces.Model
{
	/// <summary>
	/// Type of a dependency: direction and modifiers
	/// </summary>
	public struct DependType
	{
		#region Constants
		public const uint
			Broken = 0x800,
			Strong = 3,
			Soft = 5;

		/// <summary>
		/// Strong and Soft are compared only after masking to the low three bits. For example,
		/// 0x20805 &amp; 7 = 5 reads as soft, and the direction and broken bits have no effect on
		/// the result.
		/// </summary>
		private const uint StrengthMask = 7;
		#endregion Constants

		#region .ctor
		public DependType(uint value)
		{
			m_value = value;
		}
		#endregion .ctor

		#region Fields
		private readonly uint m_value;
		#endregion Fields

		#region Properties
		public uint Value
		{
			get { return m_value; }
		}

		public bool IsBroken
		{
			get { return (m_value & Broken) == Broken; }
		}

		public bool IsStrong
		{
			get { return (m_value & StrengthMask) == Strong; }
		}

		public bool IsSoft
		{
			get { return (m_value & StrengthMask) == Soft; }
		}
		#endregion Properties
	}
}
