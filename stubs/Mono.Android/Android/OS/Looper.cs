// Stand-in for Mono.Android's Android.OS.Looper: a thread's message queue, run by Loop on that
// thread. Messages are actions ordered by due time (SystemClock.UptimeMillis).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static Looper main;

		readonly object sync = new object ();
		readonly List<Message> queue = new List<Message> ();
		long nextSeq;
		bool quitting;

		Looper ()
		{
			Thread = Thread.CurrentThread;
		}

		internal Thread Thread { get; }

		public static Looper MainLooper => main;

		public static Looper MyLooper () => current;

		public static void Prepare ()
		{
			if (current != null && !current.quitting)
				throw new InvalidOperationException ("Only one Looper may be created per thread");
			current = new Looper ();
		}

		/// <summary>
		/// Makes the calling thread's looper the application's main looper (the host's thread).
		/// </summary>
		public static void PrepareMainLooper ()
		{
			Prepare ();
			main = current;
		}

		/// <summary>
		/// Runs the queue of this thread's looper until Quit. A looper other than the main one has
		/// nothing on the desktop to quit it: it runs what is due and returns.
		/// </summary>
		public static void Loop ()
		{
			Looper me = current ?? throw new InvalidOperationException ("No Looper; Looper.prepare() wasn't called on this thread.");
			if (me != main) {
				me.RunDue ();
				return;
			}
			while (me.Next (out Action action))
				action ();
		}

		public void Quit ()
		{
			lock (sync) {
				quitting = true;
				queue.Clear ();
				Monitor.PulseAll (sync);
			}
		}

		internal bool Enqueue (Action action, long uptimeMillis, object token)
		{
			lock (sync) {
				if (quitting)
					return false;
				var msg = new Message (uptimeMillis, nextSeq++, action, token);
				int i = queue.FindIndex (m => m.When > uptimeMillis);
				queue.Insert (i < 0 ? queue.Count : i, msg);
				Monitor.PulseAll (sync);
				return true;
			}
		}

		internal void Wake ()
		{
			lock (sync)
				Monitor.PulseAll (sync);
		}

		internal void Remove (object token)
		{
			lock (sync)
				queue.RemoveAll (m => Equals (m.Token, token));
		}

		/// <summary>
		/// Runs the messages that are due and were queued before this call, then returns.
		/// </summary>
		internal void RunDue ()
		{
			var due = new List<Message> ();
			lock (sync) {
				long now = SystemClock.UptimeMillis (), last = nextSeq;
				due.AddRange (queue.FindAll (m => m.When <= now && m.Seq < last));
				queue.RemoveAll (due.Contains);
			}
			foreach (Message m in due)
				m.Action ();
		}

		bool Next (out Action action)
		{
			lock (sync) {
				while (!quitting) {
					long now = SystemClock.UptimeMillis ();
					if (queue.Count > 0 && queue [0].When <= now) {
						action = queue [0].Action;
						queue.RemoveAt (0);
						return true;
					}
					Monitor.Wait (sync, queue.Count == 0 ? Timeout.Infinite : (int) Math.Min (queue [0].When - now, int.MaxValue));
				}
			}
			action = null;
			return false;
		}

		record Message (long When, long Seq, Action Action, object Token);
	}
}
