namespace Quest.Shared.WPF.Dependencies
{
	/// <summary>
	/// Part of an object name shown in the dependency graph
	/// </summary>
	public class NamePart
	{
		public string Value { get; set; }
	}
}
