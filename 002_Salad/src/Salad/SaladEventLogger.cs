using System.Threading.Tasks;

namespace Salad
{
	/// <summary>
	/// Writes the app's events to the Android log under the caller's tag, each line marked with
	/// the app name and version; isError picks the error level over info.
	/// </summary>
	public static class SaladEventLogger
	{
		private static string _appNameAndVersion = "";

		public static void SetAppNameAndVersion(string appNameAndVersion)
		{
			_appNameAndVersion = appNameAndVersion;
		}

		/// <summary>
		/// Returns at once; the line is written on a worker thread.
		/// </summary>
		public static void Log(string tag, string message, bool isError)
		{
			Task.Run(() => LogBlocking(tag, message, isError));
		}

		/// <summary>
		/// Returns once the line is written, for crash handlers that end the process next.
		/// </summary>
		public static void LogBlocking(string tag, string message, bool isError)
		{
			string line = "[" + _appNameAndVersion + "] " + message;
			if (isError)
			{
				Android.Util.Log.Error(tag, line);
			}
			else
			{
				Android.Util.Log.Info(tag, line);
			}
		}
	}
}
