/*
 * The in-game pause dialog has four buttons: the close cross for resume, main menu, replay, and
 * keep playing. Selecting any of them closes the dialog. Resume, replay and keep playing mark a
 * daily puzzle as still in progress. Replay restarts the current level with its stored difficulty,
 * id and theme. Main menu starts the transition and saves settings.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Salad;
using Salad.Common;
using Mahjong.GameModel;
using Mahjong.Common.Screens;
using Mahjong.Utils;

namespace Mahjong.Screens
{
    public class PauseDialog : SaladGameComponent
    {
        #region Constructors
        public PauseDialog(SaladGame game)
            : base(game)
        {
            this.keyboardButtonsEnabled = true;
        }
        #endregion

        #region Variables
        private DrawMode mainDraw = new DrawMode(1600, 960);

        /// <summary>
        /// Public, mutable instance fields that serve both as indexes into the button array built
        /// in Initialize and as the values compared in ButtonSelected.
        /// </summary>
        public int RESUME_BUTTON = 0;
        public int MAIN_MENU_BUTTON = 1;
        public int RESTART_BUTTON = 2;
        public int KEEP_PLAYING = 3;

        #endregion

        #region Methods


        public override void Initialize()
        {
            base.Initialize();
            DrawMode mainDraw = this.mainDraw;
            Color blue = new Color(0x23, 0x34, 0x71);

            #region buttons creation

            // The slot order defines the button indexes. Slot 0 is the close cross, set with a
            // literal 0 that equals RESUME_BUTTON.
            GameButton[] mainMenuButtons = new GameButton[4];

            mainMenuButtons[0] = new GameButton(new Vector2(1050, 148), "updated/close_cross", null, null, null, false, "sounds/button", 0.8f);
            mainMenuButtons[MAIN_MENU_BUTTON] = new GameButton(new Vector2(805, 315), "updated/buttonGreen", game.GetResourceString("pause_dialog_main_menu"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false,
                "sounds/button", 1.8f, -1, new Rectangle(-52, -17 + 0, 316, 105));
            mainMenuButtons[RESTART_BUTTON] = new GameButton(new Vector2(805, 500), "updated/buttonOrange", game.GetResourceString("pause_dialog_replay"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false,
                "sounds/button", 1.8f, -1, new Rectangle(-52, -17 + 0, 316, 105));
            mainMenuButtons[KEEP_PLAYING] = new GameButton(new Vector2(805, 685), "updated/buttonBlue2", game.GetResourceString("game_over_dialog_keep_playing"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false,
            "sounds/button", 1.8f, -1, new Rectangle(-52, -17 + 0, 316, 105));
            #endregion


            InitializeDrawMode(mainDraw, mainMenuButtons);

            // Requests these assets on demand.
            RegisterDemandAssets("language/resume", "pause/dialog", "language/replay");
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "PauseDialog");
        }

        internal override void OnBackButton()
        {
            // Back behaves like the close cross, which means resume.
            ButtonSelected(RESUME_BUTTON);
        }

        public override void ButtonSelected(int button)
        {
            if(button == MAIN_MENU_BUTTON)
            {
                game.StartTransition("mainMenu");
                // Settings are saved right after the transition to the main menu starts.
                GameServicesHelper.Instance.SaveSettings();
            }
            else if(button == RESTART_BUTTON)
            {
                GameModelUI gameModelUI = (GameModelUI)game["gameModel"];
                // For a daily puzzle, the in-progress flag is set to true before the same level is
                // started again.
                if(gameModelUI.IsDailyPuzzle)
                {
                    AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
                }
                gameModelUI.NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme);
            }
            else if(button == RESUME_BUTTON || button == KEEP_PLAYING)
            {
                GameModelUI gameModelUI = (GameModelUI)game["gameModel"];
                if(gameModelUI.IsDailyPuzzle)
                {
                    AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
                }
            }
            // Always runs, so the dialog closes whatever button was chosen.
            ChildPopOut();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
            Texture2D dialog = AssetHelper.GetTexture(Assets.Dialog);
            // The dialog art is centred at (805, 480) and stretched to 0.9 of its width and 1.05
            // of its height.
            batch.Draw(dialog, new Vector2(805, 480), null, Color.White, 0f, dialog.GetOrigin(),
                        new Vector2(0.9f, 1.05f), SpriteEffects.None, 0.0f);
            batch.DrawWrappedString(game.GetResourceString("pause_dialog_title"), new Rectangle(580, 108, 450, 70), FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            DrawAllButtons();
        }
        #endregion

        #region Properties

        private static class Assets
        {
            public const string Dialog = "updated/miscdialogs/dialog_gameover";
        }
        #endregion


    }
}
