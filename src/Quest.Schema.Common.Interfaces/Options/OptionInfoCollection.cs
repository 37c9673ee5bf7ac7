/*
 * Flat list of option definitions that can be searched by group.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Options of a platform by their groups
	/// </summary>
	public sealed class OptionInfoCollection
	{
		#region Fields
		private readonly List<OptionInfo> m_options = new List<OptionInfo>();
		#endregion Fields

		#region Methods
		public void Add(OptionInfo option)
		{
			m_options.Add(option);
		}

		public IList<OptionInfo> GetGroup(OptionGroupInfo group)
		{
			// Groups are matched by reference, so a different OptionGroupInfo instance with the
			// same name matches no options.
			return m_options.FindAll(option => ReferenceEquals(option.Group, group));
		}

		internal OptionGroupInfo FindGroup(string name)
		{
			// Finds a group only through the options that belong to it. A name with no matching
			// option, including a group that has no options, makes First throw
			// InvalidOperationException.
			return m_options.Select(option => option.Group).First(group => group.Name == name);
		}
		#endregion Methods
	}
}
