// Stand-in for Java.Interop.TypeManager of Mono.Android: the table from Java class names to the
// managed types that bind them, filled by the bindings' __TypeRegistrations.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string [] packageNames, Converter<string, Type> [] lookups)
		{
			lock (packages) {
				for (int i = 0; i < packageNames.Length; i++)
					packages [packageNames [i]] = lookups [i];
			}
		}

		/// <summary>
		/// The managed type name mapped to a Java type in a table of "java/type:Managed.Type" entries.
		/// </summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}

		/// <summary>
		/// The managed type registered for a Java class through RegisterPackages, or null.
		/// </summary>
		internal static Type GetRegisteredType (string javaClass)
		{
			int slash = javaClass.LastIndexOf ('/');
			if (slash < 0)
				return null;
			Converter<string, Type> lookup;
			lock (packages) {
				if (!packages.TryGetValue (javaClass.Substring (0, slash), out lookup))
					return null;
			}
			return lookup (javaClass);
		}
	}
}
