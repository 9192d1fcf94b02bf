// Stand-in for the part of Android that starts an app: a process with a main thread and its Looper,
// the launcher activity created and taken through its lifecycle by the system. When the activity
// finishes (the game's window closed), it is paused, stopped and destroyed, and the process ends.
// The home screen sends it to the background (paused, stopped); an intent for it, such as a tapped
// notification's, brings it back to the front with that intent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace AndroidHost
{
	public sealed class Host
	{
		readonly Type activityType;
		readonly List<string> log = new List<string> ();
		readonly TaskCompletionSource launched = new TaskCompletionSource (TaskCreationOptions.RunContinuationsAsynchronously);
		readonly Instrumentation instrumentation = new Instrumentation ();
		bool resumed, stopped;

		public Host (Type activityType)
		{
			this.activityType = activityType;
		}

		public static void Main ()
		{
			new Host (FindLauncherActivity ()).Run ();
		}

		/// <summary>
		/// Runs on the main thread with the new activity before its OnCreate.
		/// </summary>
		public Action<Activity> BeforeCreate { get; set; }

		public Activity Activity { get; private set; }

		public Looper MainLooper { get; private set; }

		/// <summary>
		/// Completes once the activity is resumed and has window focus.
		/// </summary>
		public Task Launched => launched.Task;

		/// <summary>
		/// The lifecycle calls in the order the host delivered them.
		/// </summary>
		public IReadOnlyList<string> LifecycleLog {
			get { lock (log) return log.ToArray (); }
		}

		public IReadOnlyList<Intent> StartedActivities {
			get { lock (ActivityThread.StartedActivities) return ActivityThread.StartedActivities.ToArray (); }
		}

		public IReadOnlyDictionary<int, (string Title, string Text)> Notifications {
			get { lock (ActivityThread.Notifications) return ActivityThread.Notifications.ToDictionary (n => n.Key, n => (n.Value.Title, n.Value.Text)); }
		}

		/// <summary>
		/// Taps a notification shown: its content intent is sent, and an auto-cancel one goes away.
		/// </summary>
		public void OpenNotification (int id)
		{
			Notification notification;
			lock (ActivityThread.Notifications) {
				notification = ActivityThread.Notifications [id];
				if (notification.AutoCancel)
					ActivityThread.Notifications.Remove (id);
			}
			notification.ContentIntent.Send ();
		}

		/// <summary>
		/// The activity marked [Activity(MainLauncher = true)] in the assemblies beside the program.
		/// </summary>
		public static Type FindLauncherActivity ()
		{
			return Directory.GetFiles (AppContext.BaseDirectory, "*.dll").SelectMany (TypesOf)
				.Single (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
		}

		static Type [] TypesOf (string path)
		{
			try {
				return Assembly.LoadFrom (path).GetTypes ();
			} catch (BadImageFormatException) {
				return Type.EmptyTypes;
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null).ToArray ();
			}
		}

		/// <summary>
		/// Runs the app on the calling thread, its main thread, until the activity is destroyed.
		/// </summary>
		public void Run ()
		{
			Action<Activity> finishing = a => new Handler (MainLooper).Post (TearDown);
			Action<Intent> starting = i => new Handler (MainLooper).Post (() => Bring (i));
			try {
				ActivityThread.StartProcess ();
				Looper.PrepareMainLooper ();
				MainLooper = Looper.MyLooper ();
				ActivityThread.Finishing += finishing;
				ActivityThread.Starting += starting;
				new Handler (MainLooper).Post (Launch);
				Looper.Loop ();
			} catch (Exception e) {
				// An exception out of the main loop ends the process, as on Android.
				launched.TrySetException (e);
				throw;
			} finally {
				ActivityThread.Finishing -= finishing;
				ActivityThread.Starting -= starting;
				MainLooper?.Quit ();
			}
		}

		void Launch ()
		{
			Activity = (Activity) Activator.CreateInstance (activityType);
			Activity.Intent = new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher);
			BeforeCreate?.Invoke (Activity);
			Deliver ("OnCreate", () => instrumentation.CallActivityOnCreate (Activity, null));
			Deliver ("OnStart", () => instrumentation.CallActivityOnStart (Activity));
			Deliver ("OnResume", () => instrumentation.CallActivityOnResume (Activity));
			Deliver ("OnWindowFocusChanged", () => Activity.OnWindowFocusChanged (true));
			resumed = true;
			launched.TrySetResult ();
		}

		/// <summary>
		/// The home screen comes to the front over the activity, or the activity comes back to the
		/// front with a new intent; other apps' activities are only recorded.
		/// </summary>
		void Bring (Intent intent)
		{
			if (intent.Action == Intent.ActionMain && intent.Categories.Contains (Intent.CategoryHome)) {
				Background ();
			} else if (intent.Component != null && intent.Component.IsInstanceOfType (Activity)) {
				if (resumed)
					Deliver ("OnPause", () => instrumentation.CallActivityOnPause (Activity));
				Deliver ("OnNewIntent", () => instrumentation.CallActivityOnNewIntent (Activity, intent));
				if (stopped)
					Deliver ("OnStart", () => instrumentation.CallActivityOnStart (Activity));
				Deliver ("OnResume", () => instrumentation.CallActivityOnResume (Activity));
				resumed = true;
				stopped = false;
			}
		}

		void Background ()
		{
			if (resumed)
				Deliver ("OnPause", () => instrumentation.CallActivityOnPause (Activity));
			if (!stopped)
				Deliver ("OnStop", () => instrumentation.CallActivityOnStop (Activity));
			resumed = false;
			stopped = true;
		}

		void TearDown ()
		{
			Background ();
			Deliver ("OnDestroy", () => instrumentation.CallActivityOnDestroy (Activity));
			MainLooper.Quit ();
		}

		void Deliver (string name, Action call)
		{
			lock (log)
				log.Add (name);
			Console.WriteLine ("ActivityThread: " + activityType.Name + "." + name);
			call ();
		}
	}
}
