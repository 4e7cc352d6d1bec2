/*
 * Finds plugin classes in a folder's DLLs and adds extension methods on Type for querying and
 * creating them. Load scans the folder, loads each assembly and keeps public, non-abstract classes
 * that implement IPlugin. Callers can then filter those types by PluginAssignmentAttribute name
 * and value, create instances, and read version, title and description from the containing
 * assembly. No state is kept between calls; each method works only on the Type it is given.
 */
namespace PluginManager
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Reflection;

	using InterfacesLib;

	public static class Plugin
	{

		/// <summary>
		///   Loads plugins from selected location
		/// </summary>
		/// <param name="path">Path to plugins</param>
		/// <returns>All loaded plugins</returns>
		public static Type[] Load(string path)
		{

			var pluginDirectory = new DirectoryInfo(path);

			// Only the top level of the folder is searched. If GetTypes fails for any one DLL, the
			// exception propagates and the whole load fails rather than skipping that file.
			return pluginDirectory
				.GetFiles("*.dll")
				.Select(f => f.FullName)
				.Select(file => Raport2.Assembly.LoadFile(file))
				.SelectMany(t => GetAssemblyTypes(t))
				.Where(t => t.IsPublic && !t.IsAbstract && t.IsClass)
				.Where(Implements<IPlugin>)
				.ToArray();

		}

		/// <summary>
		///   Gets assembly types...
		/// </summary>
		private static Type[] GetAssemblyTypes(Assembly t)
		{
			try
			{
				return t.GetTypes();
			}
			catch (Exception ex)
			{
				// The path of the failing module is added to the message so the broken plugin file
				// can be identified; the original exception is kept as the inner exception.
				throw new ApplicationException(String.Format("An error occured while loading plugin {0}", t.ManifestModule.FullyQualifiedName), ex);
			}
		}

		/// <summary>
		///   Checks if plugin implements interface
		/// </summary>
		/// <typeparam name="T">Interface to be checked</typeparam>
		public static Boolean Implements<T>(
			this Type plugin) where T : class
		{
			if (plugin == null) { throw new ArgumentNullException("plugin"); }
			// GetInterfaces also lists interfaces inherited from base classes, so a plugin whose
			// base class implements T also matches.
			return plugin.GetInterfaces().Contains(typeof(T));
		}

		/// <summary>
		///   Has attributes...
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="value">Value</param>
		public static Boolean HasAttribute(
			this Type plugin,
			String name,
			Object value)
		{
			if (plugin == null) { throw new ArgumentNullException("plugin"); }
			var attributes = plugin.GetCustomAttributes(typeof(PluginAssignmentAttribute), false) as PluginAssignmentAttribute[];
			var identifiers = from a in attributes where a.Name == name select a.Value;
			// Contains compares with Equals, so a boxed 3 matches an attribute value of 3 (int)
			// but not 3L.
			return identifiers.Contains(value);
		}

		public static Boolean HasAttribute(
			this Type plugin,
			String name)
		{
			if (plugin == null) { throw new ArgumentNullException("plugin"); }
			var attributes = plugin.GetCustomAttributes(typeof(PluginAssignmentAttribute), false) as PluginAssignmentAttribute[];
			var match = attributes.Where(a => a.Name == name).Any();
			return match;
		}

		public static Object[] GetAttributeValues(
			this Type plugin,
			String name)
		{
			if (plugin == null) { throw new ArgumentNullException("plugin"); }
			var attributes = plugin.GetCustomAttributes(typeof(PluginAssignmentAttribute), false) as PluginAssignmentAttribute[];
			var identifiers = from a in attributes where a.Name == name select a.Value;
			return identifiers.ToArray();
		}

		public static T CreateInstance<T>(this Type plugin) where T : class
		{
			if (plugin == null) { throw new ArgumentNullException("plugin"); }
			// The type is looked up by its name within its own assembly; the cast throws if the
			// created object is not a T.
			return (T)plugin.Assembly.CreateInstance(plugin.ToString());
		}

		
		/// <summary>
		///   Gets assembly version
		/// </summary>
		public static string Version(
			this Type type)
		{
			if (type == null) { throw new ArgumentNullException("type");}
						
			return type.Assembly.GetName().Version.ToString();

		}



		/// <summary>
		///   Gets assembly title
		/// </summary>
		public static string Title(
			this Type type)
		{
			if (type == null) { throw new ArgumentNullException("type"); }

			object[] attributes = type.Assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			// The title is used only when exactly one attribute is found; otherwise the class's
			// short name stands in.
			if (attributes.Length == 1) { return ((AssemblyTitleAttribute)attributes[0]).Title; }

			return type.Name;

		}



		/// <summary>
		///   Gets plugin description
		/// </summary>
		public static string Description(
			this Type type)
		{
			if (type == null) { throw new ArgumentNullException("type");}

			object[] attributes = type.Assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			// Without a single description attribute, the empty string is returned rather than
			// null.
			if (attributes.Length == 1) { return ((AssemblyDescriptionAttribute)attributes[0]).Description; }

			return String.Empty;
		}
	}
}
