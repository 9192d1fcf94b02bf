// Stand-in for Mono.Android's Android.OS.Bundle: a map of keys to values.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string GetString (string key) => values.TryGetValue (key, out object v) ? v as string : null;

		public void PutString (string key, string value) => values [key] = value;

		public void PutInt (string key, int value) => values [key] = value;

		public override string ToString () => "Bundle[{" + string.Join (", ", values.Select (p => p.Key + "=" + p.Value)) + "}]";
	}
}
