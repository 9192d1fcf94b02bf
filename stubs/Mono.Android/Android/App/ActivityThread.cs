// Stand-in for the system side of an Android app that the app never names: the application object,
// its private data folder and manifest, and what the app asked the system for (activities started,
// notifications). The host in stubs/AndroidHost drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.OS;

namespace Android.App
{
	internal static class ActivityThread
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly object sync = new object ();
		static Application application;
		static XElement manifest;

		internal static Application Application {
			get { lock (sync) return application ??= new Application (); }
		}

		internal static readonly List<Intent> StartedActivities = new List<Intent> ();
		internal static readonly Dictionary<int, Notification> Notifications = new Dictionary<int, Notification> ();

		/// <summary>
		/// Raised when an activity finishes; the host then takes it down.
		/// </summary>
		internal static event Action<Activity> Finishing;

		/// <summary>
		/// Raised for every activity started; the host brings the app's activity to the front or, for
		/// the home screen, sends it to the background.
		/// </summary>
		internal static event Action<Intent> Starting;

		static XElement Manifest => manifest ??= XElement.Load (Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));

		internal static string PackageName => (string) Manifest.Attribute ("package");

		internal static string VersionName => (string) Manifest.Attribute (android + "versionName");

		/// <summary>
		/// A folder of the app's private data (created): under ANDROID_APP_DATA, else under the user's
		/// local application data.
		/// </summary>
		internal static string DataDir (string name)
		{
			string root = Environment.GetEnvironmentVariable ("ANDROID_APP_DATA");
			if (string.IsNullOrEmpty (root))
				root = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), PackageName);
			return Directory.CreateDirectory (Path.Combine (root, name)).FullName;
		}

		/// <summary>
		/// A new process: a new application object and no records.
		/// </summary>
		internal static void StartProcess ()
		{
			lock (sync)
				application = new Application ();
			lock (StartedActivities)
				StartedActivities.Clear ();
			lock (Notifications)
				Notifications.Clear ();
		}

		internal static void StartActivity (Intent intent)
		{
			lock (StartedActivities)
				StartedActivities.Add (intent);
			Console.WriteLine ("ActivityManager: START " + intent);
			Starting?.Invoke (intent);
		}

		internal static void Finish (Activity activity) => Finishing?.Invoke (activity);

		/// <summary>
		/// Runs the action on the main thread's queue, or at once where there is no main looper.
		/// </summary>
		internal static void Post (Action action)
		{
			Looper main = Looper.MainLooper;
			if (main == null)
				action ();
			else
				new Handler (main).Post (action);
		}
	}
}
