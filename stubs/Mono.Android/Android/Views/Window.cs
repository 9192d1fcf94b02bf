// Stand-in for Mono.Android's Android.Views.Window and its insets controller: the activity's window
// state (flags, features, hidden system bars); the desktop window itself is MonoGame's.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public sealed class Window : Java.Lang.Object
	{
		readonly HashSet<WindowFeatures> features = new HashSet<WindowFeatures> ();

		internal Window (Context context)
		{
			DecorView = new View (context);
		}

		internal WindowManagerFlags Flags { get; private set; }

		internal bool DecorFitsSystemWindows { get; private set; } = true;

		public IWindowInsetsController InsetsController { get; } = new WindowInsetsController ();

		public View DecorView { get; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;

		public bool RequestFeature (WindowFeatures featureId)
		{
			features.Add (featureId);
			return true;
		}

		public void SetDecorFitsSystemWindows (bool decorFitsSystemWindows) => DecorFitsSystemWindows = decorFitsSystemWindows;

		sealed class WindowInsetsController : Java.Lang.Object, IWindowInsetsController
		{
			internal int Hidden { get; private set; }

			public int SystemBarsBehavior { get; set; }

			public void Hide (int types) => Hidden |= types;
		}
	}

	public interface IWindowInsetsController
	{
		void Hide (int types);
		int SystemBarsBehavior { get; set; }
	}

	public class WindowInsets : Java.Lang.Object
	{
		public static class Type
		{
			public static int StatusBars () => 1;

			public static int NavigationBars () => 2;
		}
	}

	public enum WindowInsetsControllerBehavior
	{
		ShowTransientBarsBySwipe = 2,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 0x80,
		Fullscreen = 0x400,
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}
}
