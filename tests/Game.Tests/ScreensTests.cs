using System;
using System.IO;
using System.Linq;
using GooglePlay;
using Mahjong;
using Mahjong.GameModel;
using Mahjong.Screens;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Salad;
using Salad.Billing;
using Xunit;
using static Game.Tests.Internals;

namespace Game.Tests
{
    /// <summary>
    /// Theme picker, badges, currency counters, store, level-unlocked and rate dialogs, driven the
    /// way their buttons drive them once the game has started.
    /// </summary>
    public class ScreensTests
    {
        static AppSettings Settings => AppSettingsManager.AppSettings;

        static GameModelUI GameModel(GameApp app) => (GameModelUI)app.Game["gameModel"];

        /// <summary>
        /// Collects any reward pop-up open on the screen, so the flow behind it can go on.
        /// </summary>
        static bool CollectRewards(SaladGameComponent screen)
        {
            if (Child(screen) is AutomaticRewardCollectDialog reward)
                reward.ButtonSelected(0);
            return true;
        }

        static MainMenu OpenMainMenu(GameApp app)
        {
            var game = app.Game;
            var menu = (MainMenu)game["mainMenu"];
            app.WaitUntil(() => !game.IsTransitioning && (game["gameModel"].Visible || menu.Visible));
            app.OnMain(() =>
            {
                Settings.DontShowDailyDialog = true;
                game.StartTransition("mainMenu");
            });
            app.WaitUntil(() => CollectRewards(menu) && menu.Visible && !game.IsTransitioning && Child(menu) == null);
            return menu;
        }

        static void StartLevel(GameApp app, MainMenu menu, int themeButton)
        {
            var themes = menu._themeDialog;
            app.OnMain(() => menu.StartNewGameByShowingThemeSelectDialog(LevelDifficulty.Easy, 0));
            Assert.True(themes.Visible);
            app.OnMain(() => themes.ButtonSelected(themeButton));
            var gm = GameModel(app);
            app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning && gm.BoardState == BoardState.Idle);
        }

        /// <summary>
        /// Empties the board and ends the game, as the last match does.
        /// </summary>
        static void WinLevel(GameApp app)
        {
            var gm = GameModel(app);
            app.OnMain(() =>
            {
                foreach (var p in gm.Board.GetTilesDictionary().Keys)
                    gm.Board.SetTile(null, p);
                gm.Board.CalculateVarialbes();
                gm.EndGame();
            });
        }

        [GameFact]
        public void ThemePicker_StartsTheLevelWithAFreeTheme()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);

            StartLevel(app, menu, ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON + 1);

            var state = app.OnMain(() => Settings.CurrentLevelStartingState);
            Assert.Equal(ThemeManager.Theme.Animals, state.CurrentLevelTheme);
            Assert.Equal(LevelDifficulty.Easy, state.CurrentLevelDificulty);
            Assert.Equal(0, state.CurrentLevelId);
            Assert.False(menu._themeDialog.Visible);
        }

        [GameFact]
        public void ThemePicker_BuysALockedThemeWithEnoughCoinsAndRefusesWithTooFew()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var themes = menu._themeDialog;
            app.OnMain(() => Settings.PlayerInfo.Coins = 600);
            app.OnMain(() => menu.StartNewGameByShowingThemeSelectDialog(LevelDifficulty.Easy, 0));

            // Jewels cost 10000: nothing is bought, the coin store is offered.
            app.OnMain(() => themes.ButtonSelected(ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON + 5));
            var refusal = app.OnMain(() => Child(themes));
            Assert.IsType<ConfirmDialog>(refusal);
            Assert.Equal(600, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.False(app.OnMain(() => Settings.IsThemeUnlocked(ThemeManager.Theme.Jewels)));
            app.OnMain(() => refusal.ButtonSelected(ConfirmDialog.ButtonIndexes.OK_BUTTON));
            var store = Assert.IsType<PurchaseScreen>(app.OnMain(() => Child(themes)));
            Assert.True(Field<bool>(store, "coinsTab"));
            app.OnMain(() => store.ButtonSelected(PurchaseScreen.ButtonIndexes.CLOSE_BUTTON));

            // Food costs 500: bought after the confirmation, and the level starts with it.
            app.OnMain(() => themes.ButtonSelected(ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON + 2));
            var confirm = app.OnMain(() => Child(themes));
            Assert.Equal("ThemePurchaseConfirmScreen", confirm.GetType().Name);
            app.OnMain(() => confirm.ButtonSelected(ConfirmDialog.ButtonIndexes.OK_BUTTON));
            var gm = GameModel(app);
            app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning);
            Assert.Equal(ThemeManager.Theme.Food, app.OnMain(() => Settings.CurrentLevelStartingState.CurrentLevelTheme));

            // What was saved, read back as a new start reads it.
            app.OnMain(() => AppSettingsManager.LoadSettings());
            Assert.Equal(100, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.True(app.OnMain(() => Settings.IsThemeUnlocked(ThemeManager.Theme.Food)));
        }

        [GameFact]
        public void Badges_AWinEarnsTheThemeBadgeAndTheSixthUnlocksTheAnimalsPack()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            app.OnMain(() =>
            {
                for (int level = 1; level <= 5; level++)
                    Settings.MarkUserWonLevelWithTheme(LevelDifficulty.Easy, level, ThemeManager.Theme.Traditional, _ => { });
            });
            Assert.False(app.OnMain(() => Settings.IsLevelPackUnlockedWithBadges(LevelDifficulty.Animals)));

            StartLevel(app, menu, ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON + 1);
            WinLevel(app);

            Assert.True(app.OnMain(() => Settings.IsLevelBadgeUnlocked(ThemeManager.Theme.Animals, LevelDifficulty.Easy, 0)));
            Assert.Equal(6, app.OnMain(() => Settings.GetNumUnlockedBadges()));
            Assert.True(app.OnMain(() => Settings.IsLevelPackUnlockedWithBadges(LevelDifficulty.Animals)));

            var gm = GameModel(app);
            var message = Field<MessageDialog>(gm, "messageDialog");
            app.WaitUntil(() => CollectRewards(gm) && message.Visible);
            Assert.Contains(app.OnMain(() => MahjongGame.Current.LevelDifficultyToLocalizedString(LevelDifficulty.Animals)), message.Message);
        }

        [GameFact]
        public void Counters_FollowCoinsAndShufflesAndPlusOpensTheStoreOnItsTab()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var counters = Field<CurrencyControls>(menu, "_currencyControls");
            var store = Field<PurchaseScreen>(menu, "_purchaseDialog");

            app.OnMain(() =>
            {
                Settings.PlayerInfo.Coins = 1234;
                Settings.PlayerInfo.Shuffles = 7;
            });
            app.RunFrames(1);
            Assert.Equal(1234, app.OnMain(() => Field<int>(counters, "coins")));
            Assert.Equal(7, app.OnMain(() => Field<int>(counters, "shuffles")));

            app.OnMain(() => counters.ButtonSelected(CurrencyControls.ButtonIndexes.SHUFFLES_BUTTON));
            Assert.True(store.Visible);
            Assert.False(app.OnMain(() => Field<bool>(store, "coinsTab")));

            app.OnMain(() => store.ButtonSelected(PurchaseScreen.ButtonIndexes.CLOSE_BUTTON));
            app.OnMain(() => counters.ButtonSelected(CurrencyControls.ButtonIndexes.COINS_BUTTON));
            Assert.True(store.Visible);
            Assert.True(app.OnMain(() => Field<bool>(store, "coinsTab")));
        }

        /// <summary>
        /// Taps at the centres of the buttons, from the game's start: each does its own job only,
        /// as the state after it tells: carousel page, open dialog and what it holds, sound, and
        /// what reached billing, sign-in or the game.
        /// </summary>
        [GameFact]
        public void Taps_FireOnlyTheButtonUnderThem()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var gift = Field<DailyRewardDialog>(menu, "_dailyRewardDialog");
            app.WaitUntil(() => GameServicesHelper.Instance.Ready && Field<GameButtonWithCallback>(menu, "_buttonNoAds").IsClickable);
            int id = 0, from = 0;
            string State() => app.OnMain(() =>
            {
                object tracker = Field<object>(menu, "_scrollingDialogItemPositionTracker");
                var child = Child(menu);
                var log = ServiceLog.Lines.Skip(from);
                return string.Join(" ", new[] {
                    Field<string>(tracker.GetType().GetProperty("CurrentLevelPack").GetValue(tracker), "DisplayName"),
                    child?.GetType().Name,
                    child is PurchaseScreen ? (Field<bool>(child, "coinsTab") ? "coins" : "shuffles") : null,
                    child is NewGameConfirmDialog confirm ? confirm.Pair.First + " " + confirm.Pair.Second : null,
                    Child(gift)?.GetType().Name,
                    AppSettingsManager.SaladSettings.SFXEnabled ? null : "mute",
                    log.Any(l => l.Contains("purchase of")) ? "billing" : null,
                    log.Any(l => l.Contains("sign-in")) ? "sign-in" : null,
                    app.Game.IsTransitioning ? "play" : null,
                }.Where(s => s != null));
            });
            // The 800x480 window shows the 1600x960 layout at half size.
            void Taps(params (float X, float Y, string State)[] taps)
            {
                foreach (var tap in taps)
                {
                    from = ServiceLog.Lines.Length;
                    id++;
                    foreach (var state in new[] { TouchLocationState.Pressed, TouchLocationState.Released })
                    {
                        app.OnMain(() => Touch(id, state, new Vector2(tap.X, tap.Y) / 2));
                        app.RunFrames(5);
                    }
                    Assert.Equal(tap.State, State());
                }
            }
            string daily = app.OnMain(() => Settings.CurrentDailyPuzzleLevel + " " + Settings.CurrentPuzzleCounter);

            // The menu opens on the tutorial's continue card; with that game in progress a level
            // asks before starting. The coin "+", the store's close, No-Ads; Settings, its sound
            // toggle, sign-in and close; the right arrow, a dot, a level and the dialog's close;
            // a dot, the daily card and the dialog's close.
            Taps((248, 40, "Continue PurchaseScreen coins"), (1330, 130, "Continue"), (1500, 650, "Continue billing"),
                (1500, 860, "Continue SettingsScreen"), (800, 660, "Continue SettingsScreen mute"), (800, 400, "Continue SettingsScreen mute sign-in"), (1150, 139, "Continue mute"),
                (1320, 520, "Daily puzzle mute"), (601, 875, "Easy mute"), (556, 350, "Easy NewGameConfirmDialog Easy 0 mute"), (1255, 157, "Easy mute"),
                (544, 875, "Daily puzzle mute"), (800, 480, "Daily puzzle NewGameConfirmDialog " + daily + " mute"), (1255, 157, "Daily puzzle mute"));

            // The daily gift: a tap between the boxes, then one on a box.
            app.OnMain(() => Settings.LastDailyRewardGivenTime = DateTime.Now.AddDays(-1));
            app.WaitUntil(() => gift.Visible);
            Taps((805, 470, "Daily puzzle DailyRewardDialog mute"), (785, 645, "Daily puzzle DailyRewardDialog AutomaticRewardCollectDialog mute"));
            app.WaitUntil(() => CollectRewards(gift) && Child(menu) == null);

            // The left arrow back to the continue card and, once the carousel rests, the card.
            Taps((280, 520, "Continue mute"));
            app.WaitUntil(() => Field<GameButtonWithCallback>(menu, "_buttonContinue").Center.X == 800);
            Taps((800, 480, "Continue mute play"));
        }

        [GameFact]
        public void Store_SellsShufflesForCoinsAndLeavesCoinPacksUnpaidToBilling()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var store = Field<PurchaseScreen>(menu, "_purchaseDialog");
            app.OnMain(() =>
            {
                Settings.PlayerInfo.Coins = 650;
                Settings.PlayerInfo.Shuffles = 3;
                store.SetTab(false);
                store.ChildPopIn();
            });

            // 5 shuffles for 100 coins, then the grant is shown.
            app.OnMain(() => store.ButtonSelected(PurchaseScreen.ButtonIndexes.FIRST_PACK_BUTTON));
            Assert.Equal(550, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.Equal(8, app.OnMain(() => Settings.PlayerInfo.Shuffles));
            app.WaitUntil(() => Child(store) is AutomaticRewardCollectDialog);
            app.OnMain(() => CollectRewards(store));

            // 50 shuffles cost 1000 coins: refused, the coin packs are shown.
            app.OnMain(() => store.ButtonSelected(PurchaseScreen.ButtonIndexes.FIRST_PACK_BUTTON + 3));
            Assert.Equal(550, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.Equal(8, app.OnMain(() => Settings.PlayerInfo.Shuffles));
            Assert.True(app.OnMain(() => Field<bool>(store, "coinsTab")));

            // A coin pack goes to billing, which answers unpaid: no coins.
            app.WaitUntil(() => PurchaseManager.Instance.Ready);
            bool sentToBilling = app.OnMain(() =>
            {
                store.ButtonSelected(PurchaseScreen.ButtonIndexes.FIRST_PACK_BUTTON);
                return !PurchaseManager.Instance.Ready;
            });
            Assert.True(sentToBilling);
            app.WaitUntil(() => PurchaseManager.Instance.Ready);
            app.RunFrames(10);
            Assert.Equal(550, app.OnMain(() => Settings.PlayerInfo.Coins));
            Assert.Null(app.OnMain(() => Child(store)));
        }

        [GameFact]
        public void UnlockDialog_FollowsOnlyTheFirstWinAndLeadsToTheWinDialog()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var gm = GameModel(app);
            var unlock = Field<UnlockDialog>(gm, "unlockDialog");
            var win = Field<GameWinDialog>(gm, "gamewinDialog");

            StartLevel(app, menu, ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON);
            WinLevel(app);
            app.WaitUntil(() => unlock.Visible);
            Assert.False(win.Visible);
            Assert.True(app.OnMain(() => LevelManager.IsLevelUnlocked(LevelDifficulty.Easy, 1)));

            app.OnMain(() => unlock.ButtonSelected(UnlockDialog.ButtonIndexes.OK_BUTTON));
            app.WaitUntil(() => CollectRewards(gm) && win.Visible);

            // Winning the level again unlocks nothing new: straight to the win dialog.
            app.OnMain(() => win.ButtonSelected(GameWinDialog.ButtonIndexes.RESTART_BUTTON));
            app.WaitUntil(() => gm.BoardState == BoardState.Idle);
            WinLevel(app);
            bool unlockShown = false;
            app.WaitUntil(() =>
            {
                unlockShown |= unlock.Visible;
                return CollectRewards(gm) && win.Visible;
            });
            Assert.False(unlockShown);
        }

        [GameFact]
        public void Help_ShowsTheCopiedPageFromTheMenuAndBackOrCloseHidesIt()
        {
            using var app = GameApp.Start();
            var menu = OpenMainMenu(app);
            var help = Field<GameButtonWithCallback>(menu, "_buttonGiftInstructions");
            var page = Field<Android.Webkit.WebView>(SaladGame.PlatformHelper, "instructionsView");
            bool Shown()
            {
                bool? shown = null;
                app.OnMain(() => SaladGame.PlatformHelper.InstructionsVisible(v => shown = v));
                app.WaitUntil(() => shown.HasValue);
                return shown.Value;
            }

            for (int i = 0; i < 2; i++)
            {
                app.OnMain(() => help.OnClick());
                app.WaitUntil(() => menu._instructions.Visible);
                Assert.True(Shown());
                Assert.Equal("file://" + Path.Combine(app.DataDir, "cache", "instructions.html"), page.Url);
                Assert.True(File.Exists(page.Url.Substring("file://".Length)));

                if (i == 0)
                    ModelTests.Press(app, Microsoft.Xna.Framework.Input.Keys.Escape);
                else
                    app.OnMain(() => menu._instructions.ButtonSelected(0));
                Assert.False(Shown());
                app.WaitUntil(() => Child(menu) == null);
            }
        }

        [GameFact]
        public void ReviewDialog_AsksOnTheThirdColdStartUntilRated()
        {
            string dataDir;
            void NextStartIsSession(GameApp app, int session) => app.OnMain(() =>
            {
                Settings.SessionCounterNumSessions = session - 1;
                Settings.SessionCounterLastSessionStart = DateTime.Now.AddDays(-1);
            });
            using (var app = GameApp.Start())
            {
                dataDir = app.DataDir;
                var menu = OpenMainMenu(app);
                app.OnMain(() => Settings.PlayTutorial = false);
                // Only the marked sessions ask.
                NextStartIsSession(app, 4);
                app.OnMain(SessionCounter.CheckForNewSession);
                app.RunFrames(5);
                Assert.False(menu._reviewDialog.Visible);
                NextStartIsSession(app, 3);
            }
            using (var app = GameApp.Start(dataDir))
            {
                var review = ((MainMenu)app.Game["mainMenu"])._reviewDialog;
                app.WaitUntil(() => review.Visible);
                app.OnMain(() => review.ButtonSelected(ReviewDialog.ButtonIndexes.RATE_BUTTON));
                Assert.False(review.Visible);
                Assert.True(app.OnMain(() => Settings.HasUserReviewGameYet));
                Assert.Equal("market://details?id=com.example.mahjong", app.Host.StartedActivities.Last().Data.ToString());
                NextStartIsSession(app, 5);
            }
            using (var app = GameApp.Start(dataDir))
            {
                var menu = (MainMenu)app.Game["mainMenu"];
                app.WaitUntil(() => menu.Visible && !app.Game.IsTransitioning);
                app.RunFrames(5);
                Assert.Equal(5, app.OnMain(() => Settings.SessionCounterNumSessions));
                Assert.False(menu._reviewDialog.Visible);
            }
        }

        [GameFact]
        public void DailyPuzzle_ResumedAfterARestartAndWonEndsInTheDailyWinDialog()
        {
            string dataDir;
            using (var app = GameApp.Start())
            {
                dataDir = app.DataDir;
                var menu = OpenMainMenu(app);
                app.OnMain(menu.StartNewDailyGame);
                // The tutorial's game is in progress: a new game is confirmed first.
                app.OnMain(() => Child(menu).ButtonSelected(ConfirmDialog.ButtonIndexes.OK_BUTTON));
                app.OnMain(() => menu._themeDialog.ButtonSelected(ThemeDialog.ButtonIndexes.FIRST_THEME_BUTTON));
                var gm = GameModel(app);
                app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning && gm.BoardState == BoardState.Idle);
                Assert.True(gm.IsDailyPuzzle);
                var move = app.OnMain(() => gm.Board.GetValidMovesList()[0]);
                ModelTests.Pick(app, gm, move.First, move.Second);
                Assert.True(gm.GameInProgress);
            }
            using (var app = GameApp.Start(dataDir))
            {
                var gm = GameModel(app);
                app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning && gm.BoardState == BoardState.Idle);
                WinLevel(app);
                app.WaitUntil(() => CollectRewards(gm) && Child(gm) is DailyWinDialog);
                var level = app.OnMain(() => Settings.CurrentLevelStartingState);
                Assert.StartsWith("Daily", level.CurrentLevelDificulty.ToString());
                var stats = Field<Statistic>(Child(gm), "currentLevelStats");
                Assert.Equal((1, 1), (stats.GamesStart, stats.GamesWin));
            }
        }
    }
}
