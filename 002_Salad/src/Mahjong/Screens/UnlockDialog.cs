using System;
using Microsoft.Xna.Framework;
using Mahjong.GameModel;
using Salad;

namespace Mahjong.Screens
{
    /// <summary>
    /// Shown after a win that unlocked the next level. Closing it goes on to the win dialog.
    /// </summary>
    public class UnlockDialog : SaladGameComponent
    {
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int OK_BUTTON = 1;
        }

        private static class Assets
        {
            public const string DialogBackground = "updated/miscdialogs/dialog_level_unlocked";
        }

        private DrawMode mainDraw = new DrawMode(1600, 960);
        private string message = "";

        public UnlockDialog(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            InitializeDrawMode(mainDraw, new[]
            {
                new GameButton(new Vector2(1195, 204), "updated/close_cross", null, null, null, false, "sounds/button", 0.85f),
                new GameButton(new Vector2(mainDraw.BaseWidth / 2, 680), "updated/buttonGreen", game.GetResourceString("ok"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.3f, 1, new Rectangle(6, 5, 210, 60))
            });
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            if (Visible)
            {
                // Levels are counted from 1 for the player; the unlocked one follows the one won.
                CurrentLevelStartingState level = AppSettingsManager.AppSettings.CurrentLevelStartingState;
                message = string.Format(game.GetResourceString("unlock_dialog_text"), LevelManager.GetNextLevelID() + 1, MahjongGame.Current.LevelDifficultyToLocalizedString(level.CurrentLevelDificulty));
            }
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "UnlockDialog");
        }

        internal override void OnBackButton()
        {
            ButtonSelected(ButtonIndexes.CLOSE_BUTTON);
        }

        /// <summary>
        /// Every button closes the dialog and hands on to the game's win flow, which grants the
        /// win reward and opens the win dialog.
        /// </summary>
        public override void ButtonSelected(int button)
        {
            ChildPopOut();
            ((GameModelUI)game["gameModel"]).ShowGameOverDialog();
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            batch.Draw(Assets.DialogBackground, new Vector2(DrawMode.BaseWidth / 2, 490), 1.4f);
            batch.DrawWrappedString(game.GetResourceString("unlock_dialog_title"), new Rectangle(400, 200, 800, 80), FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            batch.DrawWrappedString(message, new Rectangle(390, 320, 820, 240), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));

            DrawAllButtons();
        }
    }
}
