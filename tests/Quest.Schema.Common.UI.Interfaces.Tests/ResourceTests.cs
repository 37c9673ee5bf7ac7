/*
 * Loads every type of the UI library whose namespace contains ".Localization.Resources.", expects
 * nineteen of them, and reads each static non-public Icon or string property. Each must give a
 * value, and icons must be 16 pixels wide.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Quest.Schema.Common.UI.Interfaces.Filters;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class ResourceTests
	{
		[Fact]
		public void EveryIconAndStringOfTheLocalizersLoadsFromItsResource()
		{
			Type[] types;
			try
			{
				types = typeof(FilterInfo).Assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// the WPF localizers don't load on Mono
				types = e.Types;
			}
			// When GetTypes fails, e.Types holds null for each type that did not load, so those
			// nulls are filtered out here.
			var resources = types
				.Where(type => type != null && type.Namespace != null && type.Namespace.Contains(".Localization.Resources."))
				.ToList();
			Assert.Equal(19, resources.Count);

			foreach (var property in resources.SelectMany(type => type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
				.Where(property => property.PropertyType == typeof(Icon) || property.PropertyType == typeof(string)))
			{
				object value = property.GetValue(null);
				Assert.True(value != null, property.DeclaringType.FullName + "." + property.Name);
				var icon = value as Icon;
				if (icon != null)
				{
					Assert.Equal(16, icon.Width);
				}
			}
		}
	}
}
