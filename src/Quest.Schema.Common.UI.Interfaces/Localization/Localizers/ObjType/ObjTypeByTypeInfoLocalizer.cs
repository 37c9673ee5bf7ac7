using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ObjType
{
	/// <summary>
	/// Класс Локализатор имени и иконки об объекте типа ObjType
	/// </summary>
	public class ObjTypeByTypeInfoLocalizer : Localizer<TypeInfo, NameAndIconPair>, ILocalizerWithNameAndIcon<TypeInfo>
	{
		#region Members
		/// <summary>
		/// TypeInfo is localized through its Index by this wrapped localizer, and icon filling goes
		/// to it too.
		/// </summary>
		private readonly ILocalizerWithNameAndIcon<int> m_localizer;
		#endregion
		#region Constructors
		/// <summary>
		/// The localizer is not checked for null. A null fails only on first use.
		/// </summary>
		public ObjTypeByTypeInfoLocalizer(ILocalizerWithNameAndIcon<int> localizer)
		{
			m_localizer = localizer;
		}
		#endregion
		#region Override

		/// <summary>
		/// Локализовать значение <paramref name="value"/>
		/// </summary>
		/// <param name="value">Значение объекта</param>
		/// <returns>Локализованное значение</returns>
		public override NameAndIconPair Localize(TypeInfo value)
		{
			return m_localizer.Localize(value.Index);
		}

		public void Fill(ImageHost list)
		{
			m_localizer.Fill(list);
		}

		public void FillAppend(ImageHost list)
		{
			m_localizer.FillAppend(list);
		}

		/// <summary>
		/// Поддерживается клонирование локализатора.
		/// </summary>
		/// <returns><value>TRUE</value>, если поддерживается метод <see cref="Clone"/>, иначе <value>FALSE</value></returns>
		public bool CloneSupported
		{
			// Callers must check this before calling Clone, because Clone always throws here.
			get { return false; }
		}

		/// <summary>
		/// Клонировать локализатор.
		/// </summary>
		/// <returns>Клонированный локализатор</returns>
		public ILocalizerWithNameAndIcon<TypeInfo> Clone()
		{
			throw new ApplicationException("Clone method doesn't supported for localizer");
		}
		#endregion

	}
}
