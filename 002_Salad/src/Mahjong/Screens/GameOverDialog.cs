/*
 * Shows the game over dialog with a close cross, a main menu button and a replay button on a 1600
 * by 960 base layout. Every selection first saves settings through GameServicesHelper, then either
 * returns to the main menu or restarts the current level from the stored starting state, and
 * finally pops the dialog out. Visibility changes are reported to analytics.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using Salad.Common;
using System;
using Mahjong.GameModel;
using Mahjong.Utils;
namespace Mahjong.Screens
{
    public class GameOverDialog : SaladGameComponent
    {
        private static class Assets
        {
            public const string Dialog = "updated/miscdialogs/dialog_gameover";
        }
        private DrawMode mainDraw = new DrawMode(1600, 960);


        /// <summary>
        /// CLOSE_BUTTON has no initializer and so is 0; it, the back button and MAIN_MENU_BUTTON
        /// all lead to the main menu.
        /// </summary>
        public int CLOSE_BUTTON;
        public int MAIN_MENU_BUTTON = 1;
        public int RESTART_BUTTON = 2;

        public GameOverDialog(SaladGame game)
            : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();
            InitializeDrawMode(mainDraw,
            new GameButton(new Vector2(1051, 209),
            "updated/close_cross", null, null, null, false, "sounds/button", 0.8f, -1,
            null
            ),
                new GameButton(new Vector2(805, 380), "updated/buttonGreen", game.GetResourceString("pause_dialog_main_menu"),
               "fonts/en-US/franklin_gothic_demi_cond_regular49",
               Color.White, false, "sounds/button", 1.8f, -1,
               new Microsoft.Xna.Framework.Rectangle(-52, -17, 316, 105)),
                new GameButton(new Vector2(805, 620), "updated/buttonOrange", game.GetResourceString("pause_dialog_replay"),
                "fonts/en-US/franklin_gothic_demi_cond_regular49",
                Color.White, false, "sounds/button", 1.8f, -1,
                new Microsoft.Xna.Framework.Rectangle(-52, -17, 316, 105)));

            RegisterDemandAssets("language/resume", "pause/dialog", "language/replay");
        }


        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "GameOverDialog");
        }

        internal override void OnBackButton()
        {
            ButtonSelected(CLOSE_BUTTON);
        }

        public override void ButtonSelected(int button)
        {
            // Saved before branching, so settings are written for every selection, including close
            // and back.
            GameServicesHelper.Instance.SaveSettings();
            if (button == MAIN_MENU_BUTTON || button == CLOSE_BUTTON)
            {
                game.StartTransition("mainMenu");

            }
            else if (button == RESTART_BUTTON)
            {
                // The in-progress flag is set only when the game being replaced is a daily puzzle;
                // otherwise it keeps its current value.
                if (((GameModelUI)game["gameModel"]).IsDailyPuzzle)
                {
                    AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
                }

                ((GameModelUI)game["gameModel"]).NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                        AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme, false);
                


            }
            // Runs after either branch and also for ids that match neither, so the dialog closes
            // after any selection.
            ChildPopOut();

        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
            var texture = AssetHelper.GetTexture(Assets.Dialog);

            // Placed at (805, 480) around the origin from GetOrigin, scaled 0.9 horizontally and
            // 0.85 vertically, so the frame is squashed slightly more in height.
            batch.Draw(texture, new Vector2(805, 480), null, Color.White, 0, texture.GetOrigin(), new Vector2(0.9f, 0.85f), SpriteEffects.None, 0);

            batch.DrawWrappedString(game.GetResourceString("game_over_dialog_title"), new Microsoft.Xna.Framework.Rectangle(580, 172, 450, 70),
                FontMode.Center, VerticalAlign.Center, Color.White, false,
                   AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            // Drawn after the background and title so the buttons appear on top.
            DrawAllButtons();
        }
    }
}
