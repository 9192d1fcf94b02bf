// Stand-in for the part of Android that starts an app: a process with a main thread and its Looper,
// the launcher activity created and taken through its lifecycle by the system. When the activity
// finishes (the game's window closed), it is paused, stopped and destroyed, and the process ends.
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
			try {
				ActivityThread.StartProcess ();
				Looper.PrepareMainLooper ();
				MainLooper = Looper.MyLooper ();
				ActivityThread.Finishing += finishing;
				new Handler (MainLooper).Post (Launch);
				Looper.Loop ();
			} catch (Exception e) {
				// An exception out of the main loop ends the process, as on Android.
				launched.TrySetException (e);
				throw;
			} finally {
				ActivityThread.Finishing -= finishing;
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
			launched.TrySetResult ();
		}

		void TearDown ()
		{
			Deliver ("OnPause", () => instrumentation.CallActivityOnPause (Activity));
			Deliver ("OnStop", () => instrumentation.CallActivityOnStop (Activity));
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
