/*
 * Picks a formatter for a type in a fixed order: int, bool, string and DateTime first, then any
 * enum, then the class named by a FormatterAttribute on the type, and otherwise throws. Each call
 * builds a new formatter.
 */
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
		private sealed class DelegateFormatter<T> : Formatter<T>
		{
			public DelegateFormatter(Action<BinaryWriter, T> write, Func<BinaryReader, T> read)
			{
				m_write = write;
				m_read = read;
			}

			private readonly Action<BinaryWriter, T> m_write;
			private readonly Func<BinaryReader, T> m_read;

			public override void SerializeTo(T value, BinaryWriter writer)
			{
				m_write(writer, value);
			}

			public override T DeserializeFrom(BinaryReader reader)
			{
				return m_read(reader);
			}
		}

		private sealed class EnumFormatter<T> : Formatter<T>
		{
			public override void SerializeTo(T value, BinaryWriter writer)
			{
				// Convert.ToInt64 widens any underlying enum type, so every enum value is written
				// as eight bytes.
				writer.Write(Convert.ToInt64(value));
			}

			public override T DeserializeFrom(BinaryReader reader)
			{
				// Enum.ToObject turns the read long back into T, even for values with no named
				// member, such as combined flags.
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
				// The cast goes through object because DelegateFormatter<int> does not convert to
				// Formatter<T> directly; it succeeds since T is int here.
				return (Formatter<T>)(object)new DelegateFormatter<int>((writer, value) => writer.Write(value), reader => reader.ReadInt32());
			}
			if (type == typeof(bool))
			{
				return (Formatter<T>)(object)new DelegateFormatter<bool>((writer, value) => writer.Write(value), reader => reader.ReadBoolean());
			}
			if (type == typeof(string))
			{
				return (Formatter<T>)(object)new DelegateFormatter<string>((writer, value) => writer.Write(value), reader => reader.ReadString());
			}
			if (type == typeof(DateTime))
			{
				// ToBinary packs the DateTime Kind with its ticks, so FromBinary restores both.
				return (Formatter<T>)(object)new DelegateFormatter<DateTime>((writer, value) => writer.Write(value.ToBinary()), reader => DateTime.FromBinary(reader.ReadInt64()));
			}
			if (type.IsEnum)
			{
				return new EnumFormatter<T>();
			}
			var attribute = (FormatterAttribute)Attribute.GetCustomAttribute(type, typeof(FormatterAttribute));
			if (!ReferenceEquals(attribute, null))
			{
				// The named type needs a public parameterless constructor and must derive from
				// Formatter<T>, or this line throws.
				return (Formatter<T>)Activator.CreateInstance(attribute.FormatterType);
			}
			throw new ApplicationException(String.Format("Formatter for type {0} is not found", type));
		}
		#endregion Methods
	}
}
