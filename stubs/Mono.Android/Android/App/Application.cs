// Stand-in for Mono.Android's Android.App.Application (the app's own context, which works with no
// activity, and the activity lifecycle callbacks registered with it) and Service.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public static Context Context => ActivityThread.Application;

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		internal void Dispatch (Action<IActivityLifecycleCallbacks> call)
		{
			IActivityLifecycleCallbacks [] all;
			lock (callbacks)
				all = callbacks.ToArray ();
			foreach (IActivityLifecycleCallbacks c in all)
				call (c);
		}

		public interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	public class Service : ContextWrapper
	{
	}
}
