// The harness of the game tests: starts the game as Android does, through the Android host on a
// main thread, and runs test code on that thread between frames. All runs share one main thread,
// since MonoGame keeps to the thread that first used it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.OS;
using AndroidHost;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace Game.Tests
{
	public sealed class GameApp : IDisposable
	{
		static readonly TimeSpan Patience = TimeSpan.FromSeconds (60);
		static readonly BlockingCollection<Action> mainJobs = new BlockingCollection<Action> ();

		static GameApp ()
		{
			new Thread (() => {
				foreach (Action job in mainJobs.GetConsumingEnumerable ())
					job ();
			}) { Name = "main", IsBackground = true }.Start ();
		}

		readonly Host host;
		readonly ManualResetEventSlim ended = new ManualResetEventSlim ();
		Handler handler;
		Exception failure;
		bool disposed;

		GameApp (string dataDir, Action<Mahjong.MainActivity> beforeCreate)
		{
			DataDir = dataDir ?? Directory.CreateTempSubdirectory ("game-tests-").FullName;
			Environment.SetEnvironmentVariable ("ANDROID_APP_DATA", DataDir);
			host = new Host (typeof (Mahjong.MainActivity));
			if (beforeCreate != null)
				host.BeforeCreate = a => beforeCreate ((Mahjong.MainActivity) a);
		}

		/// <summary>
		/// Starts the app with a fresh, empty app-data folder, or the given one. Returns once the
		/// activity is resumed with window focus and the game has drawn its first frame.
		/// </summary>
		public static GameApp Start (string dataDir = null, Action<Mahjong.MainActivity> beforeCreate = null)
		{
			var app = new GameApp (dataDir, beforeCreate);
			mainJobs.Add (() => {
				try {
					app.host.Run ();
				} catch (Exception e) {
					app.failure = e;
				} finally {
					app.ended.Set ();
				}
			});
			try {
				if (!app.host.Launched.Wait (Patience))
					throw new TimeoutException ("The activity was not launched.");
				app.handler = new Handler (app.host.MainLooper);
				// The first frame's update runs before the loop, the next one's draw ends the frame.
				app.RunFrames (3);
			} catch (AggregateException e) {
				app.Dispose ();
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			} catch {
				app.Dispose ();
				throw;
			}
			return app;
		}

		public string DataDir { get; }

		public Mahjong.MainActivity Activity => (Mahjong.MainActivity) host.Activity;

		public Mahjong.MahjongGame Game => Activity.Game;

		public IReadOnlyList<string> LifecycleLog => host.LifecycleLog;

		/// <summary>
		/// The system's side: activities started, notifications shown and tapped.
		/// </summary>
		public Host Host => host;

		public void OnMain (Action action) => OnMain<object> (() => { action (); return null; });

		/// <summary>
		/// Runs the function on the main thread: between two frames while the game runs.
		/// </summary>
		public T OnMain<T> (Func<T> func)
		{
			T result = default;
			Exception error = null;
			var done = new ManualResetEventSlim ();
			if (handler == null || !handler.Post (() => {
				try {
					result = func ();
				} catch (Exception e) {
					error = e;
				} finally {
					done.Set ();
				}
			}))
				throw new InvalidOperationException ("The app has ended.", failure);
			DateTime deadline = DateTime.UtcNow + Patience;
			while (!done.Wait (100)) {
				if (ended.IsSet)
					throw new InvalidOperationException ("The app has ended.", failure);
				if (DateTime.UtcNow > deadline)
					throw new TimeoutException ("The main thread did not run the action.");
			}
			if (error != null)
				ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		/// <summary>
		/// Waits until the condition, checked on the main thread once per frame, holds.
		/// </summary>
		public void WaitUntil (Func<bool> condition, double seconds = 30)
		{
			DateTime deadline = DateTime.UtcNow.AddSeconds (seconds);
			while (!OnMain (condition)) {
				if (DateTime.UtcNow > deadline)
					throw new TimeoutException ("The condition did not hold within " + seconds + " s.");
			}
		}

		public void RunFrames (int count)
		{
			for (int i = 0; i < count; i++)
				OnMain (() => { });
		}

		/// <summary>
		/// Closes the game's window; the host then pauses, stops and destroys the activity, and
		/// the app's run on the main thread ends.
		/// </summary>
		public void Dispose ()
		{
			if (disposed)
				return;
			disposed = true;
			if (!ended.IsSet && handler != null) {
				handler.Post (() => {
					if (host.Activity is Mahjong.MainActivity a && a.Game != null)
						a.Game.Exit ();
					else
						host.Activity?.Finish ();
				});
			}
			if (!ended.Wait (Patience))
				throw new TimeoutException ("The game did not close.");
			if (failure != null)
				ExceptionDispatchInfo.Capture (failure).Throw ();
		}
	}

	/// <summary>
	/// Reads the game's non-public state, as the tests check it.
	/// </summary>
	static class Internals
	{
		/// <summary>
		/// The value of an instance field declared on the object's type or one of its bases.
		/// </summary>
		public static T Field<T> (object o, string name)
		{
			for (Type t = o.GetType (); t != null; t = t.BaseType) {
				FieldInfo f = t.GetField (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null)
					return (T) f.GetValue (o);
			}
			throw new MissingFieldException (o.GetType ().Name, name);
		}

		/// <summary>
		/// The dialog open over a screen, if any.
		/// </summary>
		public static Salad.SaladGameComponent Child (Salad.SaladGameComponent c) => Field<Salad.SaladGameComponent> (c, "ActiveChild");

		static readonly MethodInfo addTouch = typeof (TouchPanel).GetMethod ("AddEvent", BindingFlags.Static | BindingFlags.NonPublic, new [] { typeof (int), typeof (TouchLocationState), typeof (Vector2) });

		/// <summary>
		/// A touch event in window pixels, as the platform hands it to TouchPanel.
		/// </summary>
		public static void Touch (int id, TouchLocationState state, Vector2 position) => addTouch.Invoke (null, new object [] { id, state, position });
	}
}
