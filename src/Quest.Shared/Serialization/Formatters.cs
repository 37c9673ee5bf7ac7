using System;
using System.IO;

namespace Quest.Shared.Serialization
{
	/// <summary>
	/// Provides formatters of the known types
	/// </summary>
	public abstract class Formatters
	{
		#region Nested types
		private sealed class Int32Formatter : Formatter<int>
		{
			public override void SerializeTo(int value, BinaryWriter writer)
			{
				writer.Write(value);
			}

			public override int DeserializeFrom(BinaryReader reader)
			{
				return reader.ReadInt32();
			}
		}

		private sealed class EnumFormatter<T> : Formatter<T>
		{
			public override void SerializeTo(T value, BinaryWriter writer)
			{
				writer.Write(Convert.ToInt64(value));
			}

			public override T DeserializeFrom(BinaryReader reader)
			{
				return (T)Enum.ToObject(typeof(T), reader.ReadInt64());
			}
		}
		#endregion Nested types

		#region Methods
		public static Formatter<T> GetFormatter<T>()
		{
			Type type = typeof(T);
			if (type == typeof(int))
			{
				return (Formatter<T>)(object)new Int32Formatter();
			}
			if (type.IsEnum)
			{
				return new EnumFormatter<T>();
			}
			throw new ApplicationException(String.Format("Formatter for type {0} is not found", type));
		}
		#endregion Methods
	}
}
