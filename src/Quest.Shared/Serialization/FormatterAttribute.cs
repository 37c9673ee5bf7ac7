using System;

namespace Quest.Shared.Serialization
{
	/// <summary>
	/// Names the formatter of the type for <see cref="Formatters.GetFormatter{T}"/>
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class FormatterAttribute : Attribute
	{
		public FormatterAttribute(Type formatterType)
		{
			m_formatterType = formatterType;
		}

		private readonly Type m_formatterType;

		public Type FormatterType
		{
			get { return m_formatterType; }
		}
	}
}
