/*
 * Keeps the main description of one typed property plus optional per-type overrides;
 * GetDescription returns the override for a type or falls back to the main one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	public sealed class PropertyDescController<TValue> : PropertyDescController
	{
		private readonly PropertyInfo<TValue> m_info;
		private readonly PropertyDesc<TValue> m_mainDesc;
		/// <summary>
		/// Per-type overrides; each type can have at most one.
		/// </summary>
		private readonly Dictionary<Schema.Common.Interfaces.Types.TypeInfo, PropertyDesc<TValue>> m_typedDict;

		/// <summary>
		/// Only info is checked for null; displayName and method go to the main description as
		/// given.
		/// </summary>
		public PropertyDescController(PropertyInfo<TValue> info, string displayName, ConvertValueDelegate<TValue> method)
		{
			if (ReferenceEquals(info, null))
			{
				throw new ArgumentNullException("info");
			}

			m_info = info;
			m_mainDesc = new PropertyDesc<TValue>();
			m_mainDesc.DisplayName = displayName;
			m_mainDesc.SetConvertValueMethod(method);
			m_typedDict = new Dictionary<Schema.Common.Interfaces.Types.TypeInfo, PropertyDesc<TValue>>();
		}

		public override PropertyInfo Info
		{
			get { return m_info; }
		}

		public override PropertyDesc MainDescription
		{
			get { return m_mainDesc; }
		}

		public PropertyDesc<TValue> MainDescriptionRaw
		{
			get { return m_mainDesc; }
		}

		/// <summary>
		/// A type with no override gets the main description object itself, the same instance for
		/// every such type.
		/// </summary>
		public override PropertyDesc GetDescription(Schema.Common.Interfaces.Types.TypeInfo info)
		{
			PropertyDesc<TValue> desc;
			if (!m_typedDict.TryGetValue(info, out desc))
			{
				desc = m_mainDesc;
			}
			return desc;
		}

		/// <summary>
		/// Passes a null converter to the override.
		/// </summary>
		public PropertyDesc<TValue> AddDescription(Schema.Common.Interfaces.Types.TypeInfo info, string displayName)
		{
			return AddDescription(info, displayName, null);
		}

		public PropertyDesc<TValue> AddDescription(Schema.Common.Interfaces.Types.TypeInfo info, string displayName, ConvertValueDelegate<TValue> method)
		{
			return AddDescription(info, GenerateDescription(displayName, method));
		}

		public PropertyDesc<TValue> AddDescription(TypeInfo info, ConvertValueDelegate<TValue> method)
		{
			return AddDescription(info, GenerateDescription(MainDescription.DisplayName, method));
		}

		/// <summary>
		/// Dictionary.Add throws ArgumentException when the type already has an override. Visible
		/// is copied from the main description once, when the override is added.
		/// </summary>
		private PropertyDesc<TValue> AddDescription(TypeInfo info, PropertyDesc<TValue> desc)
		{
			m_typedDict.Add(info, desc);
			desc.Visible = MainDescription.Visible;
			return desc;
		}

		/// <summary>
		/// Cloning the main description carries its other settings into the override before the
		/// name and converter are replaced. A null name throws before any clone is made.
		/// </summary>
		private PropertyDesc<TValue> GenerateDescription(string displayName, ConvertValueDelegate<TValue> method)
		{
			if (ReferenceEquals(displayName, null)) { throw new ArgumentNullException("displayName"); }

			var newDesc = (PropertyDesc<TValue>)MainDescription.Clone();
			newDesc.DisplayName = displayName;
			newDesc.SetConvertValueMethod(method);
			return newDesc;
		}
	}
}
