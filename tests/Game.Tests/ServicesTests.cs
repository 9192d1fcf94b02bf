using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.BillingClient.Api;
using Android.Content;
using GooglePlay;
using Mahjong;
using Mahjong.Common.IAP;
using Mahjong.GameModel;
using Mahjong.Screens;
using Mahjong.Utils;
using Salad;
using Salad.Advertising.AdMobMediation;
using Salad.Billing;
using Xunit;
using static Game.Tests.Internals;
using static Salad.AppConstants.Video;
using R = MahjongAndroid.Resource.String;

namespace Game.Tests
{
    /// <summary>
    /// Billing, ads, consent, Play Games, analytics and preinstall mode as the game uses them from
    /// its start, against the Google-side stand-ins (a device with no account and no payment).
    /// </summary>
    public class ServicesTests
    {
        static AppSettings Settings => AppSettingsManager.AppSettings;

        static string[] LogSince(int from) => ServiceLog.Lines.Skip(from).ToArray();

        /// <summary>
        /// Starts the game and waits until the start-up billing checks are over and the purchase
        /// manager is idle.
        /// </summary>
        static GameApp Start(Action<MainActivity> beforeCreate = null)
        {
            var app = GameApp.Start(null, beforeCreate);
            app.WaitUntil(() => AssetHelper.Loaded && GameServicesHelper.Instance.Ready);
            app.RunFrames(2);
            app.WaitUntil(() => PurchaseManager.Instance.Ready);
            return app;
        }

        static void Settle(GameApp app, Action purchase, bool paid)
        {
            BillingClient.AnswersPaid = paid;
            try
            {
                app.OnMain(purchase);
                app.WaitUntil(() => PurchaseManager.Instance.Ready);
                app.RunFrames(3);
            }
            finally
            {
                BillingClient.AnswersPaid = false;
            }
        }

        static void ClickNoAds(GameApp app, bool paid)
        {
            var menu = (MainMenu)app.Game["mainMenu"];
            MethodInfo click = typeof(MainMenu).GetMethod("OnButtonClickNoAds", BindingFlags.Instance | BindingFlags.NonPublic);
            Settle(app, () => click.Invoke(menu, new object[] { null }), paid);
        }

        static int Interstitials(int from) => LogSince(from).Count(l => l.StartsWith("Ads: showed interstitial"));

        [GameFact]
        public void RemoveAds_UnpaidKeepsAdsPaidRemovesThemAndStoresTheFlag()
        {
            using var app = Start();
            int from = ServiceLog.Lines.Length;
            ClickNoAds(app, false);
            Assert.Contains("Billing: purchase of remove_ads not completed: no account", LogSince(from));
            Assert.False(RemoveAdsProduct.Current.Purchased);

            ClickNoAds(app, true);
            Assert.Contains(LogSince(from), l => l.StartsWith("Billing: acknowledged"));
            Assert.True(RemoveAdsProduct.Current.Purchased);
            Assert.True(app.OnMain(() => app.Activity.GetSharedPreferences("lorvivio-mahjong-purchases", FileCreationMode.Private).GetBoolean("lorvivio-mahjong-noads", false)));
        }

        [GameFact]
        public void CoinPack_PaidGrantsOnceAndIsAcknowledgedAndConsumed()
        {
            using var app = Start();
            int coins = app.OnMain(() => Settings.PlayerInfo.Coins);
            int from = ServiceLog.Lines.Length;

            Settle(app, () => PurchaseManager.Instance.Purchase(MahjongStoreProductDefinitions.CoinsPouch), true);
            app.RunFrames(5);
            Assert.Equal(coins + 1000, app.OnMain(() => Settings.PlayerInfo.Coins));
            string[] log = LogSince(from);
            string order = log.Single(l => l.StartsWith("Billing: purchased")).Split(' ').Last();
            Assert.Contains("Billing: acknowledged " + order, log);
            Assert.Contains("Billing: consumed " + order, log);
        }

        [GameFact]
        public void RewardedVideos_PlayGrantTheirPrizeAndTheMenuGiftCoolsDown()
        {
            using var app = Start();
            var game = app.Game;
            var menu = (MainMenu)game["mainMenu"];
            app.OnMain(() => game.StartTransition("mainMenu"));
            var gift = Field<GameButtonWithCallback>(menu, "_buttonGiftVideo");
            app.WaitUntil(() => menu.Visible && !game.IsTransitioning && gift.State == GameButtonState.ClickableNormal);

            int coins = app.OnMain(() => Settings.PlayerInfo.Coins);
            int shuffles = app.OnMain(() => Settings.PlayerInfo.Shuffles);
            int from = ServiceLog.Lines.Length;
            app.OnMain(() =>
            {
                var dialogs = new[] { ShowAdsDialog.Mode.ModePurchaseScreenCoins, ShowAdsDialog.Mode.ModePurchaseScreenShuffles,
                    ShowAdsDialog.Mode.ModeGameWinDialogShuffles, ShowAdsDialog.Mode.ModeGameOverPromptToWatchVideoToGetShuffles }
                    .Select(mode => new ShowAdsDialog(game, mode)).Prepend(Field<ShowAdsDialog>(menu, "_showAdsDialog"));
                foreach (var dialog in dialogs)
                    dialog.ButtonSelected(dialog.YES_BUTTON);
            });
            Assert.Equal(5, LogSince(from).Count(l => l.StartsWith("Ads: showed rewarded")));

            app.RunFrames(2);
            Assert.Equal(GameButtonState.NonClickableInvisible, app.OnMain(() => gift.State));
            Assert.False(app.OnMain(() => Settings.CanWatchVideoDueToTimer(VideoAdPlacements.MainMenuGift)));
            app.OnMain(() =>
            {
                for (int i = 0; i < 5; i++)
                    Settings.ExecuteDelayedPrizeIfAny();
            });
            Assert.Equal(coins + 100, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.Equal(shuffles + 9, app.OnMain(() => Settings.PlayerInfo.Shuffles));
        }

        [GameFact]
        public void Interstitial_ShownAtGameOverUntilAdsAreRemoved()
        {
            using var app = Start();
            var menu = (MainMenu)app.Game["mainMenu"];
            var gm = (GameModelUI)app.Game["gameModel"];
            app.OnMain(() => menu.StartGame(new Pair<LevelDifficulty, int>(LevelDifficulty.Easy, 0), ThemeManager.Theme.Traditional));

            int from = ServiceLog.Lines.Length;
            app.OnMain(gm.ShowGameOverDialog);
            Assert.Equal(1, Interstitials(from));

            ClickNoAds(app, true);
            app.OnMain(gm.ShowGameOverDialog);
            Assert.Equal(1, Interstitials(from));
        }

        [GameFact]
        public void AdStartUp_ReferrerThenConsentThenNormalAdUnits()
        {
            int from = ServiceLog.Lines.Length;
            using var app = Start();
            int[] ids = { R.adunit_ads_interstitial_offline, R.adunit_ads_rewarded_boss_minigame, R.adunit_ads_rewarded_could_be_replaced_with_reward,
                R.adunit_ads_rewarded_progressive_reward, R.adunit_ads_rewarded_out_of_coins };
            string[] units = app.OnMain(() => ids.Select(id => app.Activity.Resources.GetString(id)).ToArray());
            var expected = new[] { "InstallReferrer: FeatureNotSupported", "UMP: consent not required", "Ads: initialized", "Ads: loaded interstitial " + units[0] }
                .Concat(units.Skip(1).Select(unit => "Ads: loaded rewarded " + unit));
            Assert.Equal(expected, LogSince(from).Where(l => l.StartsWith("InstallReferrer: F") || l.StartsWith("UMP") || l.StartsWith("Ads")));
            // Zones 0-3 are the video placements, 4 the game-over interstitial.
            for (int zone = 0; zone <= 4; zone++)
                Assert.True(AdMobMediation.Instance.IsAdAvailable(zone));
        }

        [GameFact]
        public void PlayGames_SignInCancelledSignOutAndSettingsSavedLocally()
        {
            using var app = Start();
            var settings = Field<SettingsScreen>((MainMenu)app.Game["mainMenu"], "_settingsDialog");
            int from = ServiceLog.Lines.Length;
            app.OnMain(() => settings.ButtonSelected(settings.BUTTON_GOOGLE_PLAY));
            app.WaitUntil(() => LogSince(from).Contains("PlayGames: sign-in cancelled"));
            app.RunFrames(2);
            Assert.True(app.OnMain(() => GameServicesHelper.Instance.Ready && !GameServicesHelper.Instance.SignedIn));

            app.OnMain(GameServicesHelper.Instance.SignOut);
            app.RunFrames(2);
            Assert.Contains("PlayGames: sign-out", LogSince(from));
            Assert.True(app.OnMain(() => GameServicesHelper.Instance.Ready && !GameServicesHelper.Instance.SignedIn));

            app.OnMain(() =>
            {
                Settings.PlayerInfo.Coins = 1234;
                GameServicesHelper.Instance.SaveSettings();
            });
            Assert.Contains("\"coins\":1234", File.ReadAllText(Path.Combine(app.DataDir, "files", "settings.dat")));
        }

        [GameFact]
        public void Analytics_EventsReachFirebaseOnlyForTheSampledShare()
        {
            using var app = Start();
            MethodInfo initialize = typeof(MahjongGame).Assembly.GetType("Salad.SaladAnalyticsAndroid")
                .GetMethod("Initialize").MakeGenericMethod(typeof(MahjongGame));
            foreach (int percent in new[] { 0, 100 })
            {
                int from = ServiceLog.Lines.Length;
                app.OnMain(() =>
                {
                    initialize.Invoke(null, new object[] { app.Activity, percent });
                    SaladAnalytics.Instance.Custom.LogCustomEvent("VideoTime", 3);
                });
                Assert.Equal(percent == 100, LogSince(from).Contains("FirebaseAnalytics: zVideoTime"));
            }
        }

        /// <summary>
        /// With no referrer stored, the normal ad units and product are used (AdStartUp_ and
        /// RemoveAds_ above).
        /// </summary>
        [GameFact]
        public void PreinstallMode_AStoredPreinstallReferrerSwitchesTheAdUnitsAndTheRemoveAdsProduct()
        {
            int from = ServiceLog.Lines.Length;
            using var app = Start(a => a.GetSharedPreferences("InstallReferrerPrefs", FileCreationMode.Private).Edit()
                .PutString("InstallReferrer", "utm_source=oem&utm_campaign=acerpreinstall").Apply());
            Assert.Equal(1, MahjongGame.AppFlavor);
            string unit = app.OnMain(() => app.Activity.Resources.GetString(R.adunit_alririo_preinstall_interstitial_offline));
            Assert.Contains("Ads: loaded interstitial " + unit, LogSince(from));
            // A stored referrer is not asked for again.
            Assert.DoesNotContain(LogSince(from), l => l.StartsWith("InstallReferrer"));

            ClickNoAds(app, false);
            Assert.Contains("Billing: purchase of remove_ads_acerchromebook not completed: no account", LogSince(from));
        }
    }
}
