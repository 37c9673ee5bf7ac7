/*
 * Subclasses implement the reader and writer pair; the Stream overloads wrap a stream in a UTF-8
 * BinaryWriter or BinaryReader and delegate to them.
 */
using System.IO;
using System.Text;

namespace Quest.Shared.Serialization
{
	/// <summary>
	/// Writes and reads values of <typeparamref name="T"/>
	/// </summary>
	public abstract class Formatter<T>
	{
		#region Methods
		public abstract void SerializeTo(T value, BinaryWriter writer);

		public abstract T DeserializeFrom(BinaryReader reader);

		public void SerializeTo(T value, Stream stream)
		{
			// Disposing the writer flushes it, and leaveOpen true keeps the caller's stream open.
			using (var writer = new BinaryWriter(stream, Encoding.UTF8, true))
			{
				SerializeTo(value, writer);
			}
		}

		public T DeserializeFrom(Stream stream)
		{
			using (var reader = new BinaryReader(stream, Encoding.UTF8, true))
			{
				return DeserializeFrom(reader);
			}
		}
		#endregion Methods
	}
}
