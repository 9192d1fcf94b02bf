// Stand-in for Mono.Android's Android.Content.Res.Resources: ids from the app's resource designer
// class (_Microsoft.Android.Resource.Designer.ResourceConstant), texts from Resources/values/strings.xml
// beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources ();

		static Dictionary<string, string> strings;
		static Type designer;

		Resources ()
		{
		}

		/// <summary>
		/// The id of the named resource of a type ("string", "drawable"), or 0 when there is none.
		/// </summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			Type type = Designer?.GetNestedTypes ().FirstOrDefault (t => t.Name.Equals (defType, StringComparison.OrdinalIgnoreCase));
			FieldInfo field = type?.GetField (name, BindingFlags.Public | BindingFlags.Static);
			return field == null ? 0 : (int) field.GetValue (null);
		}

		public string GetString (int id)
		{
			FieldInfo field = Designer?.GetNestedTypes ().FirstOrDefault (t => t.Name == "String")?.GetFields ().FirstOrDefault (f => (int) f.GetValue (null) == id);
			if (field == null || !Strings.TryGetValue (field.Name, out string text))
				throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			return text;
		}

		static Type Designer => designer ??= AppDomain.CurrentDomain.GetAssemblies ()
			.Select (a => a.GetType ("_Microsoft.Android.Resource.Designer.ResourceConstant", false)).FirstOrDefault (t => t != null);

		static Dictionary<string, string> Strings => strings ??= XElement.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "values", "strings.xml"))
			.Elements ("string").ToDictionary (e => (string) e.Attribute ("name"), e => Unescape (e.Value));

		/// <summary>
		/// Android's reading of a string resource: runs of white space become one space, a backslash
		/// escapes the next character (\n and \t are a new line and a tab).
		/// </summary>
		static string Unescape (string text)
		{
			return Regex.Replace (Regex.Replace (text.Trim (), @"\s+", " "), @"\\(.)", m => m.Groups [1].Value == "n" ? "\n" : m.Groups [1].Value == "t" ? "\t" : m.Groups [1].Value);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}
}
