/*
 * Shows the end-of-level win screen. It lists the finished game's Time and Score next to the
 * level's best time, best score and win percentage, and offers close, main menu, replay and a
 * video-for-shuffles button. When the theme's badge is unlocked for the first time, it plays a
 * particle and sound effect around the badge. Initialize builds the buttons and the child dialogs.
 * Becoming visible loads the level's statistics and makes a fresh badge effect, and Draw needs
 * both. Update and Draw drive the currency controls by hand, because they are not registered as a
 * child.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Mahjong.GameModel;
using System.Globalization;
using Salad;
using Salad.Common;
using Object = System.Object;
using Mahjong.Utils;
using Microsoft.Xna.Framework.Audio;

namespace Mahjong.Screens
{
    public class GameWinDialog : SaladGameComponent
    {
        #region Constants
        private const string ButtonDetailsFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular49";
        private const string TitleFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular_49blue";
        private const string DescriptionFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular_red-export";
        #endregion

        #region Variables
        /// <summary>
        /// Fixed 1600 by 960 layout space; all hard-coded positions in Initialize and Draw are in
        /// these units.
        /// </summary>
        private DrawMode mainDraw = new DrawMode(1600, 960);
        private ShowAdsDialog confirmDialogWatchVideoForShuffles;
        private AutomaticRewardCollectDialog rewardDialog;
        /// <summary>
        /// This field initializer can read the static particlesPosition declared further down,
        /// because static fields are set before any instance exists. The instance is replaced on
        /// every show.
        /// </summary>
        private BadgeWinParticleAndSoundEffect badgeParticlesAndWinSound = new BadgeWinParticleAndSoundEffect(particlesPosition);
        private CurrencyControls currencyControls;
        private PurchaseScreen purchaseDialog;
        private Statistic currentLevelStats;
        #endregion
        /// <summary>
        /// Set by the caller and drawn with ToString, with no formatting.
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// Two-letter language code of the current culture, for example "en" under en-US.
        /// </summary>
        public string Culture
        {
            get
            {
                return CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            }
        }

        /// <summary>
        /// Drawn as hh:mm:ss when it holds at least one hour, otherwise as mm:ss.
        /// </summary>
        public TimeSpan Time { get; set; }
        #region Methods

        public GameWinDialog(SaladGame game)
            : base(game)
        {
            this.keyboardButtonsEnabled = true;
        }

        /// <summary>
        /// Reads the registered "gameModel" component, so it depends on that key being present. The
        /// badge effect runs only while this returns true.
        /// </summary>
        public static bool HasUnlockedThisBadgeForTheFirstTime()
        {
            GameModelUI gameModel = (GameModelUI)SaladGame.Instance["gameModel"];
            return gameModel.IsFirstTimeUserWonThisBadge;
        }
        public override void Initialize()
        {


            base.Initialize();
            DrawMode mainDraw = this.mainDraw;
            // The buttons are passed in the order of the ButtonIndexes constants: close cross,
            // blue main menu, orange replay, green get-more-free. Reordering them changes which
            // action each index triggers.
            InitializeDrawMode(mainDraw, new GameButton(new Vector2(1285, 123), "updated/close_cross", null, null, null, false, "sounds/button", 0.9f), new GameButton(new Vector2(1070, 690), "updated/buttonBlue2", game.GetResourceString("pause_dialog_main_menu"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.4f, 1, new Rectangle(-20, 0, 252, 70)), new GameButton(new Vector2(530, 690), "updated/buttonOrange", game.GetResourceString("pause_dialog_replay"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.4f, 1, new Rectangle(-20, 0, 252, 70)), new GameButton(new Vector2(800, 800), "updated/buttonGreen2", game.GetResourceString("game_win_dialog_get_more_free"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.5f, 2, new Rectangle(17, -5, 226, 55)));
            RegisterChild(purchaseDialog = new PurchaseScreen(game)); //register within game component what he should draw
            RegisterChild(rewardDialog = new AutomaticRewardCollectDialog(game));
            // The shuffles ad dialog is also queried by GetButtonState to decide whether the
            // get-more-free button is enabled.
            RegisterChild(confirmDialogWatchVideoForShuffles = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModeGameWinDialogShuffles, null, null, null));
            // Snapped top-left at this dialog's base size and handed the purchase screen. It is
            // not a registered child, so it is initialized here and then updated, drawn and
            // resized by this class.
            currencyControls = new CurrencyControls(this, mainDraw.BaseWidth, mainDraw.BaseHeight, game, purchaseDialog, new Vector2(130, 40), new Vector2(130, 110), 1.0f, false, CurrencyControls.SnapMode.TopLeft);
            currencyControls.Initialize();
        }

        public override void OnResize()
        {
            base.OnResize();
            // Because currencyControls is not a registered child, its draw mode must be set up
            // again here on every resize.
            game.SetupDrawMode(currencyControls);
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            // Each show restarts the badge effect, so its particles and one-time sound play again,
            // and refetches stats for the current difficulty and level id. Draw reads
            // currentLevelStats, so it must be loaded before the first draw.
            if(Visible)
            {
                badgeParticlesAndWinSound = new BadgeWinParticleAndSoundEffect(particlesPosition);
                currentLevelStats = StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId);             
            }
            // Reported on both show and hide.
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "GameWinDialog");
        }

        internal override void OnBackButton()
        {
            // Back acts like the close cross, which leads to the main menu.
            ButtonSelected(ButtonIndexes.CLOSE_BUTTON);
        }

        protected override GameButtonState GetButtonState(int button)
        {
            if(button == ButtonIndexes.GET_SHUFFLES_BUTTON)
            {
                // Enabled only when a video is available and the settings timer allows another
                // video for this mode's zone. Otherwise the button is grey and cannot be clicked.
                var enabled = confirmDialogWatchVideoForShuffles.IsVideoAvailable() && AppSettingsManager.AppSettings.CanWatchVideoDueToTimer(confirmDialogWatchVideoForShuffles.GetVideoZoneFromMode());
                return enabled ? GameButtonState.ClickableNormal : GameButtonState.NonClickableGrey;
            }
            return GameButtonState.ClickableNormal;
        }


        /// <summary>
        /// Every branch falls through to ChildPopOut, so any button also closes this dialog.
        /// Get-shuffles first pops in the ad dialog.
        /// </summary>
        public override void ButtonSelected(int button)
        {
            if(button == ButtonIndexes.CLOSE_BUTTON)
            {
                // Close and main menu do the same thing.
                game.StartTransition("mainMenu");
            }
            else if(button == ButtonIndexes.MAIN_MENU_BUTTON)
            {
                game.StartTransition("mainMenu");
            }
            else if(button == ButtonIndexes.RESTART_BUTTON)
            {
                ((GameModelUI)game["gameModel"]).NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme);
            }
            else if(button == ButtonIndexes.GET_SHUFFLES_BUTTON)
            {
                // Pops the ad confirmation in before this dialog pops itself out on the next line.
                confirmDialogWatchVideoForShuffles.ChildPopIn();
            }
            ChildPopOut();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // Updated by hand because it is not a registered child. The reward dialog's pending
            // messages are also processed every frame.
            currencyControls.Update(gameTime);
            rewardDialog.ProcessMessages();
        }

        /// <summary>
        /// Draw order is layering. Background, then texts, then buttons and the shuffles icon, then
        /// the under-badge particles, the badge, the above-badge particles, and the currency
        /// controls last.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {   
            base.Draw(gameTime);
            // The background is centred at half the base size and scaled by 1.1.
            batch.Draw(
                AssetHelper.GetTexture(Assets.WinDialogBackground),
                new Vector2(DrawMode.BaseWidth / 2, DrawMode.BaseHeight / 2),
                null,
                Color.White,
                0.0f,
                AssetHelper.GetTexture(Assets.WinDialogBackground).GetOrigin(),
                1.1f, SpriteEffects.None, 0.0f);
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_title"), new Rectangle(400, 95, 800, 70), FontMode.Center, VerticalAlign.Top, Color.White, false,
                        new BMFont[] { AssetHelper.GetBMFont(TitleFontPath) });
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_text"), new Rectangle(300, 180, 1000, 80), FontMode.Center, VerticalAlign.Top, Color.White, true,
                        new BMFont[] { AssetHelper.GetBMFont(DescriptionFontPath) });
            // Labels sit at x 320 and values at x 630, each 300 wide. Rows are at y 279, 348, 417
            // and 486, 69 apart. Values are pushed 2 units lower than their labels.
            const int labelWidth = 300;
            const int offsetBottomDownOptical = 2;
            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_time"), new Rectangle(320, 279, labelWidth, 70), FontMode.LeftJustify, VerticalAlign.Center, Color.White, false,
                        new BMFont[] { AssetHelper.GetBMFont(DescriptionFontPath) });
            // For example, 1 h 5 min 3 s gives "01:05:03" and 4 min 7 s gives "04:07".
            batch.DrawWrappedString(Time.Hours > 0 ? Time.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture) : Time.ToString(@"mm\:ss", CultureInfo.InvariantCulture),
                new Rectangle(630, 279 + offsetBottomDownOptical, labelWidth, 70),
                FontMode.Center, VerticalAlign.Center, Color.White, false,
                new BMFont[] { AssetHelper.GetBMFont(ButtonDetailsFontPath) });

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_score"), new Rectangle(320, 348, labelWidth, 70), FontMode.LeftJustify, VerticalAlign.Center, Color.White, false,
            new BMFont[] { AssetHelper.GetBMFont(DescriptionFontPath) });
            batch.DrawWrappedString(Score.ToString(), new Rectangle(630, 348 + offsetBottomDownOptical, labelWidth, 70),
                FontMode.Center, VerticalAlign.Center, Color.White, false,
                new BMFont[] { AssetHelper.GetBMFont(ButtonDetailsFontPath) });

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_best_time"), new Rectangle(320, 417, labelWidth, 70), FontMode.LeftJustify, VerticalAlign.Center, Color.White, false,
                        new BMFont[] { AssetHelper.GetBMFont(DescriptionFontPath) });
            // With no recorded best time, the label is drawn but the value is left blank.
            if(currentLevelStats.BestTime != null)
                batch.DrawWrappedString(currentLevelStats.BestTime.Value.Hours > 0 ? currentLevelStats.BestTime.Value.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture) : currentLevelStats.BestTime.Value.ToString(@"mm\:ss", CultureInfo.InvariantCulture),
                    new Rectangle(630, 417 + offsetBottomDownOptical, labelWidth, 70),
                    FontMode.Center, VerticalAlign.Center, Color.White, false,
                    new BMFont[] { AssetHelper.GetBMFont(ButtonDetailsFontPath) });

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_best_score"), new Rectangle(320, 486, labelWidth, 70), FontMode.LeftJustify, VerticalAlign.Center, Color.White, false,
                        new BMFont[] { AssetHelper.GetBMFont(DescriptionFontPath) });
            batch.DrawWrappedString(currentLevelStats.BestScore.ToString(), new Rectangle(630, 486 + offsetBottomDownOptical, labelWidth, 70),
                FontMode.Center, VerticalAlign.Center, Color.White, false,
                new BMFont[] { AssetHelper.GetBMFont(ButtonDetailsFontPath) });

            // Multiplying by 1.0 forces floating-point division. The result is rounded with
            // Math.Round's default to-even rule, so 3 wins out of 8 starts gives 37.5, which
            // becomes 38.
            batch.DrawWrappedString(string.Format(game.GetResourceString("game_win_dialog_win_percent"), Math.Round(currentLevelStats.GamesWin / (currentLevelStats.GamesStart * 1.0) * 100.0, 0)),
                 new Rectangle(400, 558, 800, 60),
                 FontMode.Center, VerticalAlign.Center, Color.White, false,
                 new BMFont[] { AssetHelper.GetBMFont(ButtonDetailsFontPath) });

            DrawAllButtons();

            // Uses the same rule as the button state, so the icon dims together with the
            // get-more-free button.
            bool adEnabled = GetButtonState(ButtonIndexes.GET_SHUFFLES_BUTTON) == GameButtonState.ClickableNormal;
            // Full colour when enabled, otherwise a dark translucent tint of (50, 50, 50, 50).
            batch.Draw(AssetHelper.GetTexture(Assets.ShufflesIcon), new Vector2(686, 800), null, adEnabled ? Color.White : new Color(50, 50, 50, 50), 0.0f, AssetHelper.GetTexture(Assets.ShufflesIcon).GetOrigin(), 1.2f, SpriteEffects.None, 0.0f);

            //render particles
            badgeParticlesAndWinSound.DrawUnderBadgeParticles(batch, gameTime, this);

            //render new badge
            var themeBadgeTexture = ThemeDialog.GetBigBadgeFromTheme(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme);

            // The current theme's big badge is drawn between the two particle layers, so circles
            // appear behind it and stars and the cross in front.
            batch.Draw(themeBadgeTexture, new Vector2(1142, 425), 1.2f);

            badgeParticlesAndWinSound.DrawAboveBadgeParticlesAndPlaySound(batch, gameTime, this);

            // While the purchase screen is enabled, the currency controls are not drawn at all.
            if(!purchaseDialog.Enabled)
            {
                //render currency controls have to be last after all draw operatiosn for correctly render button highlights
                currencyControls.Draw(gameTime);
            }
        }
        #endregion

        #region Properties
        #endregion

        /// <summary>
        /// These indexes match the order of the buttons passed to InitializeDrawMode in Initialize.
        /// </summary>
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int MAIN_MENU_BUTTON = 1;
            public const int RESTART_BUTTON = 2;
            public const int GET_SHUFFLES_BUTTON = 3;
        }

        /// <summary>
        /// Shared centre for the badge effect. The effect is built from it both as a field default
        /// and on every show.
        /// </summary>
        private static Vector2 particlesPosition = new Vector2(1110, 360);
        /// <summary>
        /// Builds three particle groups around one point. There are 10 star particles and one
        /// slowly spinning cross above the badge, and 10 faint circles under it. It plays the
        /// trophy sound once per instance.
        /// </summary>
        public class BadgeWinParticleAndSoundEffect
        {
            private SimpleParticles badgeUnderParticleSystem = new SimpleParticles();
            private SimpleParticles badgeAboveParticleSystem = new SimpleParticles();
            private bool wasSoundPlayed;

            public BadgeWinParticleAndSoundEffect(Vector2 position)
            {
                Random rand = new Random();
                float randomVelocity = 10.0f;
                float randomAngularVelocity = 5.0f;
                float randomExplosionDistance = 100.0f;
                // These three timings are drawn once and shared by all ten stars, so the stars
                // scale up and down in step while position, spin, speed and life vary per
                // particle.
                float timeAppear = SimpleParticles.GenerateRandomFloat(rand, 0.2f, 0.8f);
                float timeDisappear = SimpleParticles.GenerateRandomFloat(rand, 1f, 3f);
                float timeFullyVisible = SimpleParticles.GenerateRandomFloat(rand, 1f, 3f);
                {
                    for (int i = 0; i < 10; i++)
                    {
                        SimpleParticles.Particle newParticle = new SimpleParticles.Particle();
                        // The point is offset by a random vector with bounds of ±100 from
                        // GenerateRandomVec2, then by (25, 25).
                        newParticle.position = position + SimpleParticles.GenerateRandomVec2(rand, -randomExplosionDistance, randomExplosionDistance) + new Vector2(25, 25);
                        newParticle.rotation = SimpleParticles.GenerateRandomFloat(rand, 0, 360);
                        newParticle.velocity = SimpleParticles.GenerateRandomVec2(rand, -randomVelocity, randomVelocity);
                        newParticle.alphaMin = 0.0f;
                        newParticle.alphaMax = SimpleParticles.GenerateRandomFloat(rand, 0.7f, 1.0f);
                        newParticle.angularVelocity = SimpleParticles.GenerateRandomFloat(rand, -randomAngularVelocity, randomAngularVelocity);
                        newParticle.maxTimeAlive = SimpleParticles.GenerateRandomFloat(rand, 1.0f, 5.0f);
                        newParticle.texture = "updated/particles/star";
                        newParticle.SetScaleUpDownModeParams(timeAppear, timeDisappear, timeFullyVisible);
                        badgeAboveParticleSystem.AddParticle(newParticle);
                    }
                }
                {
                    // The back layer spreads wider (±120) and moves faster (±40). Its circles are
                    // smaller (scale 0.5 to 1) and fainter (alpha 0.3 to 0.5).
                    float randomVelocityBack = 40;
                    float randomAngularVelocityBack = 5.0f;
                    float randomExplosionDistanceBack = 120.0f;
                    float timeFullyVisibleBack = SimpleParticles.GenerateRandomFloat(rand, 1f, 3f);
                    for (int i = 0; i < 10; i++)
                    {
                        SimpleParticles.Particle newParticle = new SimpleParticles.Particle();
                        newParticle.position = position + SimpleParticles.GenerateRandomVec2(rand, -randomExplosionDistanceBack, randomExplosionDistanceBack) + new Vector2(25, 25);
                        newParticle.rotation = SimpleParticles.GenerateRandomFloat(rand, 0, 360);
                        newParticle.velocity = SimpleParticles.GenerateRandomVec2(rand, -randomVelocityBack, randomVelocityBack);
                        newParticle.scale = SimpleParticles.GenerateRandomFloat(rand, 0.5f, 1.0f);
                        newParticle.alphaMin = 0.0f;
                        newParticle.alphaMax = SimpleParticles.GenerateRandomFloat(rand, 0.3f, 0.5f);
                        newParticle.angularVelocity = SimpleParticles.GenerateRandomFloat(rand, -randomAngularVelocityBack, randomAngularVelocityBack);
                        newParticle.maxTimeAlive = SimpleParticles.GenerateRandomFloat(rand, 1.0f, 5.0f);
                        newParticle.texture = "updated/particles/circle";
                        badgeUnderParticleSystem.AddParticle(newParticle);
                    }
                }
                {
                    // Zero spread and velocity keep the cross on the centre point, without the
                    // (25, 25) offset. It has a fixed scale of 1.5 and full opacity, and turns at
                    // a constant random rate between 0.3 and 0.6.
                    float randomVelocityBack = 0;
                    float randomAngularVelocityBack = SimpleParticles.GenerateRandomFloat(rand, 0.3f, 0.6f);
                    float randomExplosionDistanceBack = 0f;
                    float timeFullyVisibleBack = SimpleParticles.GenerateRandomFloat(rand, 1f, 3f);
                    {
                        SimpleParticles.Particle newParticle = new SimpleParticles.Particle();
                        newParticle.position = position + SimpleParticles.GenerateRandomVec2(rand, -randomExplosionDistanceBack, randomExplosionDistanceBack);
                        newParticle.rotation = SimpleParticles.GenerateRandomFloat(rand, 0, 360);
                        newParticle.velocity = SimpleParticles.GenerateRandomVec2(rand, -randomVelocityBack, randomVelocityBack);
                        newParticle.scale = 1.5f;
                        newParticle.alphaMin = 1.0f;
                        newParticle.alphaMax = 1.0f;
                        newParticle.angularVelocity = randomAngularVelocityBack;
                        // A lifetime far above the 1 to 5 given to the other particles keeps the
                        // cross around while the others fade.
                        newParticle.maxTimeAlive = 100000.0f;
                        newParticle.texture = "updated/particles/cross";
                        badgeAboveParticleSystem.AddParticle(newParticle);
                    }
                }
            }

            /// <summary>
            /// DrawAndUpdate both advances and draws the particles, so they freeze and vanish
            /// whenever CanUpdateParticles is false.
            /// </summary>
            public void DrawUnderBadgeParticles(SaladSpriteBatch batch, GameTime gameTime, SaladGameComponent comp)
            {
                if (CanUpdateParticles(comp))
                {
                    badgeUnderParticleSystem.DrawAndUpdate(batch, gameTime);
                }
            }
            public void DrawAboveBadgeParticlesAndPlaySound(SaladSpriteBatch batch, GameTime gameTime, SaladGameComponent comp)
            {
                if (CanUpdateParticles(comp))
                {
                    badgeAboveParticleSystem.DrawAndUpdate(batch, gameTime);
                    // The flag makes the sound play only on the first frame this instance is
                    // allowed to draw.
                    if (!wasSoundPlayed)
                    {
                        wasSoundPlayed = true;
                        SaladGame.Instance.SoundsEngine.PlaySoundEffect("sounds/trophyunlock");
                    }
                }
            }

            public bool CanUpdateParticles(SaladGameComponent comp)
            {
                // All four conditions must hold: the badge was just won for the first time, and
                // the host component is visible, enabled and has no active child dialog over it.
                return HasUnlockedThisBadgeForTheFirstTime() && comp.Visible && comp.Enabled && comp.ActiveChild == null;
            }
        }

        /// <summary>
        /// Texture asset paths for the background and the shuffles icon.
        /// </summary>
        public static class Assets
        {
            public const string WinDialogBackground = "updated/gamemodel/gamewin/background";

            public const string ShufflesIcon = "updated/gamemodel/gamewin/shuffles";
        }
    }
}
