using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.OS;
using Charon;
using Firebase.Messaging;
using LORVIVIO.Reminder;
using Mahjong;
using Mahjong.Screens;
using Salad;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Reminder notifications, the Charon log they write to, and push notifications, from the
	/// game's start.
	/// </summary>
	public class NotificationsTests
	{
		const int ReminderId = 1337;
		const long Day = 24 * 60 * 60 * 1000L;

		static readonly string [] Messages = {
			"Your tiles are waiting. Come back for a game!",
			"A new daily puzzle is ready.",
			"Take a break and match a few tiles.",
			"Your free daily gift is waiting.",
			"Can you beat your best time today?",
			"New levels are waiting to be unlocked.",
		};

		static GameApp Start ()
		{
			GameApp app = GameApp.Start (beforeCreate: a => a.LogPercent = 0);
			app.WaitUntil (() => AssetHelper.Loaded);
			return app;
		}

		/// <summary>
		/// The player leaves for the home screen through the main menu's exit dialog.
		/// </summary>
		static void GoHome (GameApp app)
		{
			var menu = (MainMenu) app.Game ["mainMenu"];
			var exit = (ExitConfirmDialog) typeof (MainMenu).GetField ("_exitDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (menu);
			app.OnMain (() => exit.ButtonSelected (ConfirmDialog.ButtonIndexes.OK_BUTTON));
			app.WaitUntil (() => app.LifecycleLog.Last () == "OnStop");
		}

		/// <summary>
		/// Lets the time pass; a new day brings a new daily puzzle, which the reminder tells of.
		/// </summary>
		static void Pass (GameApp app, long millis)
		{
			app.OnMain (() => AppSettingsManager.AppSettings.DailyPuzzleTimer = DateTime.Today.AddDays (-1));
			SystemClock.AdvanceBy (millis);
			app.RunFrames (2);
		}

		static string Reminder (GameApp app) => app.Host.Notifications.TryGetValue (ReminderId, out var n) ? n.Title + ": " + n.Text : null;

		[GameFact]
		public void Reminder_SetWhenTheGameGoesToTheBackgroundShowsWhenDueRotatingItsMessagesButNotWhileVisible ()
		{
			using var charon = new CharonServer ("YOUR_API_KEY", 8000);
			using GameApp app = Start ();
			GoHome (app);

			Pass (app, Day - 60000);
			Assert.Null (Reminder (app));
			var shown = new List<string> ();
			for (int i = 0; i < 7; i++) {
				Pass (app, i == 0 ? 60000 : 2 * Day);
				// Each reminder replaces the one before, never with the same message.
				app.WaitUntil (() => Reminder (app) != null && Reminder (app) != shown.LastOrDefault ());
				shown.Add (Reminder (app));
			}
			Assert.Equal (Messages.Select (m => "Mahjong: " + m).OrderBy (m => m), shown.Take (6).OrderBy (m => m));

			// Back in the game, the reminder due meanwhile is not shown.
			app.Host.OpenNotification (ReminderId);
			app.WaitUntil (() => Mahjong.MainActivity.IsVisible ());
			Pass (app, 2 * Day);
			app.WaitUntil (() => charon.Received.Any (l => l.EndsWith ("reminder_config;Activity visible")));
			Assert.Null (Reminder (app));
		}

		[GameFact]
		public void ReminderConfig_LogsThroughCharonToTheLocalServerWithAValidToken ()
		{
			using var charon = new CharonServer ("YOUR_API_KEY", 8000);
			using GameApp app = Start ();

			app.OnMain (() => new ReminderPublisher ().OnReceive (Android.App.Application.Context, null));

			app.WaitUntil (() => charon.Received.Count >= 2);
			string id = app.OnMain (() => Android.App.Application.Context.GetSharedPreferences ("lorvivio_charon_conf", Android.Content.FileCreationMode.Private).GetString ("lorvivio_charon_id", null));
			Assert.Equal (new [] { "mahjong;LOG;" + id + ";reminder_config;Checking for reminder", "mahjong;LOG;" + id + ";reminder_config;Activity visible" }, charon.Received);
		}

		[GameFact]
		public void Push_ADataMessageShowsANotificationThatBringsTheGameBackAndIsNoted ()
		{
			var console = new StringWriter ();
			TextWriter output = Console.Out;
			Console.SetOut (TextWriter.Synchronized (console));
			try {
				using GameApp app = Start ();
				GoHome (app);

				FirebaseMessaging.DeliverNewToken ("token-2");
				FirebaseMessaging.Deliver (new RemoteMessage.Builder ("game").AddData ("reEngagementId", "7").Build ());
				Assert.Equal (("title", "body"), app.Host.Notifications [0]);

				app.Host.OpenNotification (0);
				app.WaitUntil (() => app.LifecycleLog.Last () == "OnResume");
				Assert.Equal (new [] { "OnStop", "OnNewIntent", "OnStart", "OnResume" }, app.LifecycleLog.TakeLast (4));
				Assert.Equal ("7", app.Host.StartedActivities.Last ().GetStringExtra ("reEngagementId"));
				app.WaitUntil (() => console.ToString ().Contains ("OnDataReceivedFromPushNotification"));
				Assert.Contains ("Refreshed token: token-2", console.ToString ());

				// A message that brings its own title and body shows them.
				FirebaseMessaging.Deliver (new RemoteMessage.Builder ("game").AddData ("title", "Daily puzzle").AddData ("body", "A new puzzle is ready.").Build ());
				Assert.Equal (("Daily puzzle", "A new puzzle is ready."), app.Host.Notifications [0]);
			} finally {
				Console.SetOut (output);
			}
		}
	}
}
