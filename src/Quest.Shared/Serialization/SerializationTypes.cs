namespace Quest.Shared.Serialization
{
	/// <summary>
	/// What a serialized block holds
	/// </summary>
	public enum SerializationTypes
	{
		Data
	}
}
