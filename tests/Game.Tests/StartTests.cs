using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.OS;
using Mahjong.Common.IAP;
using Salad;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The start of the app on the Android host: launch, lifecycle and storage across runs.
	/// </summary>
	public class StartTests
	{
		static GameApp Start (string dataDir = null, IRSGActivityGlobalLifecycleListener listener = null)
		{
			return GameApp.Start (dataDir, a => {
				a.LogPercent = 0;
				if (listener != null)
					a.RegisterGlobalActivityLifecycleListener (listener);
			});
		}

		[GameFact]
		public void LaunchShowsLoadingProgressThenTheTutorial ()
		{
			using GameApp app = Start ();
			var seen = new List<float> ();
			app.WaitUntil (() => {
				seen.Add (AssetHelper.PercentLoaded);
				return AssetHelper.Loaded;
			});
			Assert.Contains (seen, p => p > 0 && p < 100);
			Assert.Equal (seen, seen.OrderBy (p => p));
			// A first start plays the tutorial, on the game screen.
			app.WaitUntil (() => app.Game ["gameModel"].Visible && !app.Game ["mainMenu"].Visible);
		}

		[GameFact]
		public void LaunchEndsItsLoadingWhenTheHelpPageCannotBeCopied ()
		{
			string dataDir = Directory.CreateTempSubdirectory ("game-tests-").FullName;
			// A folder where the cache's version file belongs makes the copy fail.
			Directory.CreateDirectory (Path.Combine (dataDir, "cache", "ver"));
			using GameApp app = Start (dataDir);
			app.WaitUntil (() => AssetHelper.Loaded);
		}

		[GameFact]
		public void ClosingTheWindowPausesStopsAndDestroysTheActivityAndSavesTheGame ()
		{
			var calls = new Recorder ();
			GameApp app = Start (listener: calls);
			try {
				app.WaitUntil (() => AssetHelper.Loaded);
				string settings = Path.Combine (app.DataDir, "files", "settings.dat");
				app.OnMain (() => {
					AppSettingsManager.AppSettings.PlayerInfo.Coins = 4321;
					File.Delete (settings);
				});
				Assert.True (app.OnMain (() => Mahjong.MainActivity.IsVisible ()));
				app.Dispose ();

				Assert.Equal (new [] { "OnCreate", "OnStart", "OnResume", "OnWindowFocusChanged", "OnPause", "OnStop", "OnDestroy" }, app.LifecycleLog);
				// The app registers its callbacks in OnCreate, after Android reported the creation.
				Assert.Equal (new [] { "Started", "Resumed", "Paused", "Stopped", "Destroyed" }, calls.Calls);
				Assert.False (Mahjong.MainActivity.IsVisible ());
				Assert.Contains ("\"coins\":4321", File.ReadAllText (settings));
			} finally {
				app.Activity.UnegisterGlobalActivityLifecycleListener (calls);
			}
		}

		[GameFact]
		public void SettingsAndPreferencesWrittenInOneRunAreReadInTheNext ()
		{
			string dir;
			using (GameApp app = Start ()) {
				dir = app.DataDir;
				app.WaitUntil (() => AssetHelper.Loaded);
				app.OnMain (() => {
					AppSettingsManager.AppSettings.PlayerInfo.Coins = 4321;
					RemoveAdsProduct.Current.PurchaseDurable ();
				});
			}
			using (GameApp app = Start (dir)) {
				app.WaitUntil (() => AssetHelper.Loaded);
				Assert.Equal (4321, app.OnMain (() => AppSettingsManager.AppSettings.PlayerInfo.Coins));
				Assert.True (app.OnMain (() => RemoveAdsProduct.Current.Purchased));
			}
		}

		sealed class Recorder : IRSGActivityGlobalLifecycleListener
		{
			public readonly List<string> Calls = new List<string> ();

			public override void OnActivityCreated (Activity activity, Bundle savedInstanceState) => Calls.Add ("Created");
			public override void OnActivityStarted (Activity activity) => Calls.Add ("Started");
			public override void OnActivityResumed (Activity activity) => Calls.Add ("Resumed");
			public override void OnActivityPaused (Activity activity) => Calls.Add ("Paused");
			public override void OnActivityStopped (Activity activity) => Calls.Add ("Stopped");
			public override void OnActivityDestroyed (Activity activity) => Calls.Add ("Destroyed");
		}
	}
}
