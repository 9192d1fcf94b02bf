// Stand-in for Mono.Android's Android.App.Activity: the lifecycle methods the system calls (through
// Instrumentation), which report to the application's lifecycle callbacks as Android's do.
using System;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		Window window;
		bool finishing;

		public Activity ()
		{
		}

		public Application Application => ActivityThread.Application;

		public Intent Intent { get; set; }

		public Window Window => window ??= new Window (this);

		internal View ContentView { get; private set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState) => Application.Dispatch (c => c.OnActivityCreated (this, savedInstanceState));

		protected internal virtual void OnStart () => Application.Dispatch (c => c.OnActivityStarted (this));

		protected internal virtual void OnResume () => Application.Dispatch (c => c.OnActivityResumed (this));

		protected internal virtual void OnPause () => Application.Dispatch (c => c.OnActivityPaused (this));

		protected internal virtual void OnStop () => Application.Dispatch (c => c.OnActivityStopped (this));

		protected internal virtual void OnDestroy () => Application.Dispatch (c => c.OnActivityDestroyed (this));

		protected internal virtual void OnSaveInstanceState (Bundle outState) => Application.Dispatch (c => c.OnActivitySaveInstanceState (this, outState));

		// Hooks: Android's own implementations do nothing.
		protected internal virtual void OnNewIntent (Intent intent) { }

		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnWindowFocusChanged (bool hasFocus) { }

		public bool RequestWindowFeature (WindowFeatures featureId) => Window.RequestFeature (featureId);

		public void SetContentView (View view) => ContentView = view;

		/// <summary>
		/// No activity on this device answers, so the result comes back cancelled, as Android reports
		/// an activity that finished without setting one.
		/// </summary>
		public void StartActivityForResult (Intent intent, int requestCode)
		{
			StartActivity (intent);
			ActivityThread.Post (() => OnActivityResult (requestCode, Result.Canceled, null));
		}

		/// <summary>
		/// Runs the action at once on the main thread; from another thread it is posted there.
		/// </summary>
		public void RunOnUiThread (Action action)
		{
			Looper main = Looper.MainLooper;
			if (main == null || main.Thread == Thread.CurrentThread)
				action ();
			else
				new Handler (main).Post (action);
		}

		public virtual void Finish ()
		{
			if (finishing)
				return;
			finishing = true;
			ActivityThread.Finish (this);
		}
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
