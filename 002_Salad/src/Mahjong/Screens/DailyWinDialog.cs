/*
 * Shows the end-of-game summary after a daily puzzle win, laid out on a 1600 by 960 base: the time
 * and score set through Time and Score, the best time, best score and win percentage read from
 * StatsManager for the current level, the theme badge with its particle and sound effect, and
 * three buttons. Each time the dialog becomes visible it reloads those statistics and rebuilds the
 * badge effect, and Draw relies on that having happened first. The currency display is not a
 * registered child, so Update, Draw and OnResize forward to it by hand. A button choice either
 * returns to the main menu or restarts the same level, then pops the dialog out.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using System;
using System.Globalization;
using Mahjong.GameModel;
using Mahjong.Utils;

namespace Mahjong.Screens
{
    /// <summary>
    /// The dialog shows when a game is won.
    /// It contains general information about the win (Time, Score...).
    /// </summary>
    public class DailyWinDialog : SaladGameComponent
    {
        /// <summary>
        /// Texture path for the dialog background, which Draw places at (800, 480) with scale 1.3.
        /// </summary>
        public static class Assets
        {
            public const string WinDialogBackground = "updated/gamemodel/gamewin/dailywin";
        }

        private DrawMode mainDraw = new DrawMode(1600, 960);
        private AutomaticRewardCollectDialog rewardDialog;
        private CurrencyControls currencyControls;
        private PurchaseScreen purchaseDialog;
        /// <summary>
        /// Static so the instance field initializer below can use it, since C# field initializers
        /// cannot read instance fields; the effect rebuilt in OnVisibleChanged uses the same point.
        /// </summary>
        private static Vector2 particlesPosition = new Vector2(980, 360);
        private GameWinDialog.BadgeWinParticleAndSoundEffect badgeParticlesAndWinSound =
        new GameWinDialog.BadgeWinParticleAndSoundEffect(particlesPosition);

        /// <summary>
        /// Button ids compared in ButtonSelected; RESUME_BUTTON has no initializer and so is 0, and
        /// it leads to the same transition as MAIN_MENU_BUTTON.
        /// </summary>
        public int RESUME_BUTTON;
        public int MAIN_MENU_BUTTON = 1;
        public int RESTART_BUTTON = 2;

        public int Score { get; set; }
        public TimeSpan Time { get; set; }
        /// <summary>
        /// Two-letter ISO language code of the current culture, for example "en" for en-US,
        /// computed on each read.
        /// </summary>
        public string Culture
        {
            get { return CultureInfo.CurrentCulture.TwoLetterISOLanguageName; }
        }

        /// <summary>
        /// Statistics of the level being played, set in OnVisibleChanged and read by Draw for best
        /// time, best score and win rate.
        /// </summary>
        private Statistic currentLevelStats;

        public DailyWinDialog(SaladGame game)
            : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();
            InitializeDrawMode(mainDraw,
            new GameButton(new Vector2(1200, 170),
            "updated/close_cross", null, null, null, false, "sounds/button", 0.9f, -1,
            null
            ),
                new GameButton(new Vector2(560, 735), "updated/buttonGreen",
                game.GetResourceString("pause_dialog_main_menu"),
               "fonts/en-US/franklin_gothic_demi_cond_regular49",
               Color.White, false, "sounds/button", 1.2f, 1,
               new Microsoft.Xna.Framework.Rectangle(8, 10, 195, 50)),
                new GameButton(new Vector2(1024, 735), "updated/buttonBlue2",
                game.GetResourceString("pause_dialog_replay"),
               "fonts/en-US/franklin_gothic_demi_cond_regular49",
               Color.White, false, "sounds/button", 1.2f, 1,
               new Microsoft.Xna.Framework.Rectangle(8, 10, 195, 50)));


            // The reward and purchase dialogs are registered as children, while currencyControls
            // below is not, which is why it needs its own Initialize call.
            RegisterChild(rewardDialog = new AutomaticRewardCollectDialog(game));
            RegisterChild(purchaseDialog = new PurchaseScreen(game));

            // Built from this dialog's base size and the purchase dialog, snapped to the top left;
            // Draw skips these controls while the purchase dialog is enabled.
            currencyControls = new CurrencyControls(
                this,
                mainDraw.BaseWidth,
                mainDraw.BaseHeight,
                game,
                purchaseDialog,
                new Vector2(130, 40), new Vector2(130, 110),
                1, false, CurrencyControls.SnapMode.TopLeft);
            currencyControls.Initialize();
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            // Only on becoming visible: a new badge effect replaces the old one so none of its
            // state carries over from an earlier showing, and stats for the stored difficulty and
            // level id are fetched; hiding keeps the previous values.
            if (Visible)
            {
                badgeParticlesAndWinSound = new
                    GameWinDialog.BadgeWinParticleAndSoundEffect(particlesPosition);
                this.currentLevelStats = StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId);
            }
            // Reported on both show and hide.
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "DailyWinDialog");
        }

        public override void OnResize()
        {
            base.OnResize();
            // currencyControls is not a registered child, so its draw mode is set up here
            // explicitly.
            game.SetupDrawMode(currencyControls);
        }

        internal override void OnBackButton()
        {
            // The back button acts like the close cross and returns to the main menu.
            ButtonSelected(RESUME_BUTTON);
        }

        public override void ButtonSelected(int button)
        {

            if (button == RESUME_BUTTON)
            {
                game.StartTransition("mainMenu");

            }
            else if (button == MAIN_MENU_BUTTON)
            {
                game.StartTransition("mainMenu");
            }
            else if (button == RESTART_BUTTON)
            {
                // Marks the daily puzzle as running again before NewGame restarts it with the
                // stored difficulty, level id and theme.
                AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
                ((GameModelUI)game["gameModel"]).NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                        AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId,
                        AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme, false);
            }
            // Runs for every button value, including ones that match no branch, so the dialog
            // closes after any selection.
            ChildPopOut();

        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            currencyControls.Update(gameTime);
            // Gives the reward dialog a chance to handle its pending messages every frame.
            rewardDialog.ProcessMessages();
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
            batch.Draw(Assets.WinDialogBackground, new Vector2(800, 480), 1.3f);

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_title"), new Microsoft.Xna.Framework.Rectangle(400, 137, 800, 70),
                FontMode.Center, VerticalAlign.Top, Color.White, false,
                   AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_text"), new Microsoft.Xna.Framework.Rectangle(400, 212, 800, 70),
                FontMode.Center, VerticalAlign.Top, Color.White, true,
                   AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));

            // offsetX moves the label column left to x 450; offsetY is also added to an X
            // coordinate, moving the value column from 826 to 646.
            int offsetX = -100, offsetY = -180;

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_time"), new Microsoft.Xna.Framework.Rectangle(550 + offsetX, 300, 200, 54),
                FontMode.RightJustify, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            // Hours appear only when nonzero: 1 h 5 min 3 s prints 01:05:03, while 4 min 7 s
            // prints 04:07.
            batch.DrawWrappedString(Time.Hours > 0 ? Time.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture) : Time.ToString(@"mm\:ss", CultureInfo.InvariantCulture), new Microsoft.Xna.Framework.Rectangle(826 + offsetY, 300, 228, 54),
                FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_score"), new Microsoft.Xna.Framework.Rectangle(550 + offsetX, 372, 200, 54),
                FontMode.RightJustify, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            batch.DrawWrappedString(Score.ToString(), new Microsoft.Xna.Framework.Rectangle(826 + offsetY, 372, 228, 54),
                FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_best_time"), new Microsoft.Xna.Framework.Rectangle(550 + offsetX, 447, 200, 54),
                FontMode.RightJustify, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            // With no recorded best time the label is still drawn but the value is left blank.
            if (currentLevelStats.BestTime.HasValue)
            {
                batch.DrawWrappedString(currentLevelStats.BestTime.Value.Hours > 0 ?
                    currentLevelStats.BestTime.Value.ToString(@"hh\:mm\:ss",
                    CultureInfo.InvariantCulture) : currentLevelStats.BestTime.Value.ToString(@"mm\:ss",
                    CultureInfo.InvariantCulture),
                    new Microsoft.Xna.Framework.Rectangle(826 + offsetY, 447,
                    228, 54),
                    FontMode.Center, VerticalAlign.Center, Color.White, false,
                    AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            }
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_best_score"), new Microsoft.Xna.Framework.Rectangle(550 + offsetX, 519, 200, 54),
                FontMode.RightJustify, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            batch.DrawWrappedString(currentLevelStats.BestScore.ToString(), new Microsoft.Xna.Framework.Rectangle(826 + offsetY, 519, 228, 54),
                FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));

            // Multiplying by 1d makes the division floating-point: 3 wins from 4 starts gives
            // 0.75, times 100, rounded to 75. With zero starts the double division yields NaN or
            // infinity rather than throwing.
            batch.DrawWrappedString(string.Format(game.GetResourceString("game_win_dialog_win_percent"), Math.Round((currentLevelStats.GamesWin / (currentLevelStats.GamesStart * 1d)) * 100d, 0)),
                new Microsoft.Xna.Framework.Rectangle(500, 585, 600, 80), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));

            // Layered drawing: particles under the badge, then the big badge for the current
            // theme, then particles above it together with the win sound.
            badgeParticlesAndWinSound.DrawUnderBadgeParticles(batch, gameTime, this);
            var currentLevelBadgePath = ThemeDialog.GetBigBadgeFromTheme(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme);
            batch.Draw(currentLevelBadgePath, new Vector2(1015, 440), 1.3f);

            badgeParticlesAndWinSound.DrawAboveBadgeParticlesAndPlaySound(batch, gameTime, this);

            // Hidden while the purchase dialog is enabled.
            if (!purchaseDialog.Enabled)
            {
                currencyControls.Draw(gameTime);
            }
            // Drawn last so the buttons sit above the background, text and badge.
            DrawAllButtons();
        }


    }
}
