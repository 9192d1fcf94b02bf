// Stand-in for Mono.Android's Android.Content.ISharedPreferences and its editor: one XML file per
// name in the app's data folder, in Android's format; every read sees what was last committed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
	public interface ISharedPreferences
	{
		bool Contains (string key);
		string GetString (string key, string defValue);
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		void Apply ();
		bool Commit ();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly object sync = new object ();
		readonly string path;

		internal SharedPreferences (string path)
		{
			this.path = path;
		}

		public bool Contains (string key) => Read ().ContainsKey (key);

		public string GetString (string key, string defValue) => Read ().TryGetValue (key, out object v) ? (string) v : defValue;

		public bool GetBoolean (string key, bool defValue) => Read ().TryGetValue (key, out object v) ? (bool) v : defValue;

		public ISharedPreferencesEditor Edit () => new Editor (this);

		Dictionary<string, object> Read ()
		{
			lock (sync) {
				if (!File.Exists (path))
					return new Dictionary<string, object> ();
				return XElement.Load (path).Elements ().ToDictionary (e => (string) e.Attribute ("name"),
					e => e.Name == "boolean" ? (object) (bool) e.Attribute ("value") : e.Value);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			internal Editor (SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			public ISharedPreferencesEditor PutString (string key, string value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value)
			{
				changes [key] = value;
				return this;
			}

			public void Apply () => Commit ();

			public bool Commit ()
			{
				lock (sync) {
					Dictionary<string, object> all = prefs.Read ();
					foreach (var c in changes) {
						if (c.Value == null)
							all.Remove (c.Key);
						else
							all [c.Key] = c.Value;
					}
					new XElement ("map", all.Select (p => p.Value is bool b
						? new XElement ("boolean", new XAttribute ("name", p.Key), new XAttribute ("value", b))
						: new XElement ("string", new XAttribute ("name", p.Key), p.Value))).Save (prefs.path);
				}
				return true;
			}
		}
	}
}
