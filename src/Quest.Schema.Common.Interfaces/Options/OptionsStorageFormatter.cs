/*
 * Binary format of OptionsStorage: the platform as an int, the count and names of its groups, then
 * the count of stored values, each written as group name, option name and the value bytes produced
 * by that option. Only the options held in Values are written, so defaults that were never set are
 * not stored.
 */
using System.IO;
using System.Linq;
using Quest.Shared;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Writes the platform, the groups and the values of a storage, options by their names
	/// </summary>
	public sealed class OptionsStorageFormatter : Formatter<OptionsStorage>
	{
		public override void SerializeTo(OptionsStorage value, BinaryWriter writer)
		{
			// Platform, groups and values are written in a fixed order, and DeserializeFrom reads
			// them back in exactly that order.
			writer.Write((int)value.Platform);
			writer.Write(value.Groups.Count);
			foreach (var group in value.Groups)
			{
				writer.Write(group.Name);
			}
			writer.Write(value.Values.Count);
			foreach (var pair in value.Values)
			{
				writer.Write(pair.Key.Group.Name);
				writer.Write(pair.Key.Name);
				pair.Key.Serialize(pair.Value, writer);
			}
		}

		public override OptionsStorage DeserializeFrom(BinaryReader reader)
		{
			var platform = (ProviderPlatforms)reader.ReadInt32();
			// The platform's OptionsService has to be registered and filled before reading,
			// because every stored name is resolved against its options.
			var options = GlobalServices.Get<OptionsService>(platform).Options;
			var groups = new OptionGroupInfo[reader.ReadInt32()];
			for (int i = 0; i < groups.Length; i++)
			{
				// A group name that matches no option of the platform makes FindGroup throw, and
				// the whole read stops.
				groups[i] = options.FindGroup(reader.ReadString());
			}
			var result = new OptionsStorage(platform, groups);
			for (int count = reader.ReadInt32(); count > 0; count--)
			{
				var group = options.FindGroup(reader.ReadString());
				string name = reader.ReadString();
				// Options are matched by name within their group, and First throws when the stored
				// name no longer exists.
				var option = options.GetGroup(group).First(info => info.Name == name);
				// The option reads its own value bytes. If a value is not read back in full, the
				// next group name is read from the wrong position.
				result.SetValue(option, option.Deserialize(reader));
			}
			return result;
		}
	}
}
