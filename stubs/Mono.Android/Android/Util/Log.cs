// Stand-in for Mono.Android's Android.Util.Log: lines on the console, as logcat shows them.
using System;

namespace Android.Util
{
	public static class Log
	{
		public static int Verbose (string tag, string msg) => Write ('V', tag, msg);

		public static int Info (string tag, string msg) => Write ('I', tag, msg);

		public static int Error (string tag, string msg) => Write ('E', tag, msg);

		static int Write (char priority, string tag, string msg)
		{
			string line = priority + "/" + tag + ": " + msg;
			Console.WriteLine (line);
			return line.Length;
		}
	}
}
