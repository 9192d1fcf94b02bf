// Stand-in for Mono.Android's Android.Content.Context and ContextWrapper. Every context of the app
// shares its storage, as on Android: preferences and private files in the app's data folder
// (ANDROID_APP_DATA), assets and resources shipped beside the program.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string PackageName => ActivityThread.PackageName;

		public Context ApplicationContext => ActivityThread.Application;

		public Looper MainLooper => Looper.MainLooper;

		public Resources Resources => Resources.Instance;

		public AssetManager Assets => AssetManager.Instance;

		public PackageManager PackageManager => new PackageManager ();

		public Java.IO.File CacheDir => new Java.IO.File (ActivityThread.DataDir ("cache"));

		public Java.IO.File ExternalCacheDir => new Java.IO.File (ActivityThread.DataDir ("external-cache"));

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return new SharedPreferences (Path.Combine (ActivityThread.DataDir ("shared_prefs"), name + ".xml"));
		}

		public Stream OpenFileInput (string name)
		{
			string path = Path.Combine (ActivityThread.DataDir ("files"), name);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (path + " (No such file or directory)");
			return new FileStream (path, FileMode.Open, FileAccess.Read);
		}

		public Stream OpenFileOutput (string name, FileCreationMode mode)
		{
			return new FileStream (Path.Combine (ActivityThread.DataDir ("files"), name), FileMode.Create, FileAccess.Write);
		}

		/// <summary>
		/// The system records and logs the request; nothing on this machine is opened for it.
		/// </summary>
		public void StartActivity (Intent intent) => ActivityThread.StartActivity (intent);
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public enum FileCreationMode
	{
		Private = 0,
	}
}
