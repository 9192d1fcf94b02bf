/*
 * Android analytics backend that sends events to Firebase Analytics. Initialize applies the
 * sampling percentage, registers a global activity listener and starts Firebase. If Firebase fails
 * to start, the failure is logged and the Firebase instance stays null; every logging method
 * checks for that and then drops events silently. Event names join the prefix "z" and the text
 * parameters with "_ ", and integer values go in a bundle entry named Value. A nested listener
 * sends the last screen name again when the player comes back to the game activity after leaving
 * it or pausing it.
 */
using System;
using Firebase;
using Android.Util;
using Android.App;
using Firebase.Analytics;
using Android.OS;

namespace Salad 
{
	internal class SaladAnalyticsAndroid : SaladAnalytics
	{
		/// <summary>
		/// Static, and set only when Firebase initialization succeeds.
		/// </summary>
		static Firebase.Analytics.FirebaseAnalytics _firebaseInstance;
		const string EVENT_PREFIX = "z";

		public static void Initialize<GameType>(SaladActivity<GameType> game, int samplingPercent) where GameType : SaladGame
		{
			SetAnalyticsEnabledBasedOnPercent(samplingPercent);

			// Calling Initialize again registers another listener, so each return to the game then
			// sends the screen view twice.
			game.RegisterGlobalActivityLifecycleListener(new AnalyticsActivityListener(game));

            // The base class's Instance must already be a SaladAnalyticsAndroid; otherwise this
            // cast throws before Firebase starts.
            SaladAnalyticsAndroid mobileInstance = (SaladAnalyticsAndroid) Instance;

			// Initialize Firebase
			try
			{
				Firebase.FirebaseApp.InitializeApp(Application.Context);
				_firebaseInstance = FirebaseAnalytics.GetInstance(Application.Context);
				_firebaseInstance.SetAnalyticsCollectionEnabled(true);

				Android.Util.Log.Info("MainActivity", "Firebase initialized successfully");
			}
			catch (Exception ex)
			{
				Android.Util.Log.Error("MainActivity", "Firebase initialization failed: " + ex.Message);
			}

			// Runs whether or not Firebase started, so the base class is notified even when events
			// will be dropped.
			mobileInstance.OnAnalyticsInitialized();
		}

        protected override void LogEventScreenView (string screenName) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}

            if (_firebaseInstance != null) {
                Bundle val = new Bundle();
                val.PutString("screen_name", screenName);
                // screen_class is always the fixed text MainActivity, whatever the actual activity
                // is.
                val.PutString("screen_class", "MainActivity");
                _firebaseInstance.LogEvent("screen_view", val);
            }
		}
		
        protected override void LogEvent(string param1) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}

            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                // Example: LogEvent("level") logs the event zlevel with an empty bundle.
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1, args);
            }
		}

        protected override void LogEvent(string param1, string param2) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}
			
            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                // Example: LogEvent("shop", "open") logs the name "zshop_ open", with a space
                // after the underscore.
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1 + "_ " + param2, args);
            }
		}

        protected override void LogEvent(string param1, string param2, string param3) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}
            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1 + "_ " + param2 + "_ " + param3, args);
            }
		}

        protected override void LogEvent(string param1, int numeric) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}
            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                // Example: LogEvent("coins", 50) logs zcoins with Value=50 in the bundle.
                args.PutInt("Value", numeric);
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1, args);
            }
		}

        protected override void LogEvent(string param1, string param2, int numeric) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}
            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                args.PutInt("Value", numeric);
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1 + "_ " + param2, args);
            }
		}
		
        protected override void LogEvent(string param1, string param2, string param3, int numeric) 
		{
			if(!_areAnalyticsEnabled) {
				return;
			}
            if (_firebaseInstance != null) {
                Bundle args = new Bundle();
                args.PutInt("Value", numeric);
                _firebaseInstance.LogEvent(EVENT_PREFIX + param1 + "_ " + param2 + "_ " + param3, args);
            }
		}

        /// <summary>
        /// Apart from the enabled check this does nothing; this class holds no buffered data.
        /// </summary>
        public override void FlushAsync()
        {
			if(!_areAnalyticsEnabled) {
				return;
			}
        }
		
		private class AnalyticsActivityListener: IRSGActivityGlobalLifecycleListener
		{
			private Activity _mainGameActivity;
			/// <summary>
			/// Set when the app loses focus or another activity comes forward. It is cleared when
			/// the game activity next starts or resumes, and that is when the screen view is sent
			/// again.
			/// </summary>
			private bool _shouldScreenChangeEventBeTriggeredWhenMainGameActivityStart;
			
			public AnalyticsActivityListener(Activity mainGameActivity)
			{
				_mainGameActivity = mainGameActivity;
			}

			/// <summary>
			/// Start and resume both count as regaining focus, and stop and pause both as losing
			/// it. Example: stop sets the flag, start sends the screen and clears it, and the
			/// resume that follows finds the flag false and sends nothing.
			/// </summary>
			public sealed override void OnActivityStarted(Activity activity)
			{
				OnGameRestoredFocus(activity);
			}

			public override void OnActivityStopped(Activity activity)
			{
				OnGameLostFocus();
			}

			public override void OnActivityPaused(Activity activity)
			{
				OnGameLostFocus();
			}

			public override void OnActivityResumed(Activity activity)
			{
				OnGameRestoredFocus(activity);
			}

			private void OnGameRestoredFocus(Activity activity)
			{
				// Any other activity of the app starting or resuming sets the flag, so coming back
				// from it to the game sends the screen again.
				bool isMainGameActivity = AreActivitiesTheSame(activity, _mainGameActivity);
				if (!isMainGameActivity)
				{
					_shouldScreenChangeEventBeTriggeredWhenMainGameActivityStart = true;
				}
				
				//Basically triggers the "LogEventScreenView" when we switch app / return to game
				if (isMainGameActivity && _shouldScreenChangeEventBeTriggeredWhenMainGameActivityStart)
				{
					_shouldScreenChangeEventBeTriggeredWhenMainGameActivityStart = false;
					string currentScreenName = Instance.LastSetScreenOrDialogName;
					// A null or empty name is not sent, but the flag has already been cleared.
					if (currentScreenName != null && currentScreenName.Length > 0)
					{
						Instance.LogEventScreenView_DangerousDoNotUse(currentScreenName);
					}
				}
			}

			private void OnGameLostFocus()
			{
				_shouldScreenChangeEventBeTriggeredWhenMainGameActivityStart = true;
			}

			/// <summary>
			/// The same instance, or both null, counts as equal; exactly one null counts as
			/// different. Otherwise, equal ToString text counts as the same activity.
			/// </summary>
			private static bool AreActivitiesTheSame(Activity a, Activity b)
			{
				if (a == b)
					return true; // same exact instance
				
				if (a == null || b == null)
					return false;
				
				// Activities are compared by their string representation.
				return a.ToString().CompareTo(b.ToString()) == 0;
			}
		}
	}
}
