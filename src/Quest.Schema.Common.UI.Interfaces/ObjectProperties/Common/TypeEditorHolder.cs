/*
 * Holds a reflected constructor taking an EditorDisplayContext, so that an editor of a given type
 * can be created on demand as a DevExpress RepositoryItem.
 */
using System;
using System.Reflection;
using Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors;
using DevExpress.XtraEditors.Repository;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Класс инкапсулирует конструктор редактора
	/// </summary>
	internal sealed class TypeEditorHolder
	{
		#region Members
		// Конструктор
		private readonly ConstructorInfo m_editorConstructor;
		#endregion

		#region Constructors
		/// <summary>
		/// Создать TypeEditorHolder
		/// </summary>
		/// <param name="type">Тип редактора</param>
		public TypeEditorHolder(Type type)
		{	
			if (ReferenceEquals(type, null))
			{
				throw new ArgumentNullException("type");
			}
			// GetConstructor returns null when the type has no public instance constructor for
			// this parameter. That is not rejected here, but it makes CreateEditor throw later.
			m_editorConstructor = type.GetConstructor(new[] { typeof(EditorDisplayContext) });
		}
		#endregion

		/// <summary>
		/// Создать редактор
		/// </summary>
		/// <param name="context">Контекст отображения</param>
		/// <returns></returns>
		public RepositoryItem CreateEditor(EditorDisplayContext context)
		{
			if (ReferenceEquals(m_editorConstructor, null))
				throw new ApplicationException("Try create not initialized property editor");

			// Each call builds a new editor, and the cast throws if the created object is not a
			// RepositoryItem.
			return (RepositoryItem)m_editorConstructor.Invoke(new object[] { context });
		}
	}
}
