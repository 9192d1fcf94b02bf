// Stand-in for Mono.Android's Android.Content.Intent: action, data, target component, flags,
// categories and extras, as the system reads them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();
		readonly List<string> categories = new List<string> ();
		string type;

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri) : this (action)
		{
			Data = uri;
		}

		public Intent (Context packageContext, System.Type type)
		{
			Component = type;
		}

		public string Action { get; }

		public Android.Net.Uri Data { get; }

		public ICollection<string> Categories => categories;

		public ActivityFlags Flags { get; private set; }

		internal System.Type Component { get; }

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}

		public Intent SetType (string type)
		{
			this.type = type;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, string [] value)
		{
			extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name) => extras.TryGetValue (name, out object v) ? v as string : null;

		/// <summary>
		/// Whether both intents match the same intent filter: action, data, type, component and
		/// categories (extras do not count).
		/// </summary>
		public bool FilterEquals (Intent other)
		{
			return other != null && other.Action == Action && other.Data?.ToString () == Data?.ToString () && other.type == type
				&& other.Component == Component && other.categories.SequenceEqual (categories);
		}

		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null)
				parts.Add ("act=" + Action);
			if (categories.Count > 0)
				parts.Add ("cat=[" + string.Join (",", categories) + "]");
			if (Data != null)
				parts.Add ("dat=" + Data);
			if (type != null)
				parts.Add ("typ=" + type);
			if (Flags != 0)
				parts.Add ("flg=0x" + ((int) Flags).ToString ("x"));
			if (Component != null)
				parts.Add ("cmp=" + Component.FullName);
			foreach (var e in extras)
				parts.Add (e.Key + "=" + (e.Value is string [] a ? "[" + string.Join (",", a) + "]" : e.Value));
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		NewTask = 0x10000000,
	}
}
