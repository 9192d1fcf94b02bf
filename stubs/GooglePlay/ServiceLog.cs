// Stand-in side only (no SDK counterpart): what the Google-side stand-ins answered, in order,
// printed to the console and kept for tests to read.
using System;
using System.Collections.Generic;

namespace GooglePlay
{
	public static class ServiceLog
	{
		static readonly List<string> lines = new List<string> ();

		public static string [] Lines {
			get { lock (lines) return lines.ToArray (); }
		}

		internal static void Write (string line)
		{
			lock (lines)
				lines.Add (line);
			Console.WriteLine (line);
		}
	}
}
