/*
 * Per-platform service that holds the option definitions of a platform along with four localizers:
 * group names, group descriptions, option names and option descriptions. OptionsStorage and
 * OptionsStorageFormatter reach it by platform through GlobalServices.Get<OptionsService>.
 * OptionsStorageFormatter resolves stored group and option names against its Options collection,
 * so every option a stored storage holds must have been added there before it is read back. The
 * localizers are received and exposed as they are; this class never calls them.
 */
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// Options of a platform with the localizers of their names and descriptions
	/// </summary>
	public class OptionsService : GlobalService
	{
		#region .ctor
		public OptionsService(ILocalizer<OptionGroupInfo, string> groupNameLocalizer, ILocalizer<OptionGroupInfo, string> groupDescriptionLocalizer,
			ILocalizer<OptionInfo, string> optionNameLocalizer, ILocalizer<OptionInfo, string> optionDescriptionLocalizer)
		{
			// The collection starts empty and is filled only through Options.Add. Lookups made
			// while deserializing see only the options added before that point.
			m_options = new OptionInfoCollection();
			m_groupNameLocalizer = groupNameLocalizer;
			m_groupDescriptionLocalizer = groupDescriptionLocalizer;
			m_optionNameLocalizer = optionNameLocalizer;
			m_optionDescriptionLocalizer = optionDescriptionLocalizer;
		}
		#endregion .ctor

		#region Fields
		private readonly OptionInfoCollection m_options;
		private readonly ILocalizer<OptionGroupInfo, string> m_groupNameLocalizer;
		private readonly ILocalizer<OptionGroupInfo, string> m_groupDescriptionLocalizer;
		private readonly ILocalizer<OptionInfo, string> m_optionNameLocalizer;
		private readonly ILocalizer<OptionInfo, string> m_optionDescriptionLocalizer;
		#endregion Fields

		#region Properties
		public OptionInfoCollection Options
		{
			get { return m_options; }
		}

		public ILocalizer<OptionGroupInfo, string> GroupNameLocalizer
		{
			get { return m_groupNameLocalizer; }
		}

		public ILocalizer<OptionGroupInfo, string> GroupDescriptionLocalizer
		{
			get { return m_groupDescriptionLocalizer; }
		}

		public ILocalizer<OptionInfo, string> OptionNameLocalizer
		{
			get { return m_optionNameLocalizer; }
		}

		public ILocalizer<OptionInfo, string> OptionDescriptionLocalizer
		{
			get { return m_optionDescriptionLocalizer; }
		}
		#endregion Properties
	}
}
