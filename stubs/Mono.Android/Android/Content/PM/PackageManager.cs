// Stand-in for Mono.Android's Android.Content.PM.PackageManager: the device has only this app
// installed, whose version the manifest gives; any other package is not found.
using System;
using Android.App;

namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
		internal PackageManager ()
		{
		}

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != ActivityThread.PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { VersionName = ActivityThread.VersionName };
		}

		public Intent GetLaunchIntentForPackage (string packageName)
		{
			return packageName == ActivityThread.PackageName ? new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher) : null;
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; internal set; }
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}

	public enum LaunchMode
	{
		SingleInstance = 3,
	}

	public enum ScreenOrientation
	{
		SensorLandscape = 6,
	}

	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400,
	}
}
