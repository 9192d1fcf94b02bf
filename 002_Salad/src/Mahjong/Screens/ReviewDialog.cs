using System;
using Microsoft.Xna.Framework;
using Salad;

namespace Mahjong.Screens
{
    /// <summary>
    /// Asks the player to rate the game. Rating opens the store page and records that the player
    /// reviewed, so the prompt does not come back; later only closes it.
    /// </summary>
    public class ReviewDialog : SaladGameComponent
    {
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int RATE_BUTTON = 1;
            public const int LATER_BUTTON = 2;
        }

        private static class Assets
        {
            public const string DialogBackground = "updated/miscdialogs/ratedialog";
        }

        private DrawMode mainDraw = new DrawMode(1600, 960);

        public ReviewDialog(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            InitializeDrawMode(mainDraw, new[]
            {
                new GameButton(new Vector2(1195, 204), "updated/close_cross", null, null, null, false, "sounds/button", 0.85f),
                new GameButton(new Vector2(1030, 680), "updated/buttonGreen", game.GetResourceString("review_dialog_rate"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.2f, 1, new Rectangle(6, 5, 210, 60)),
                new GameButton(new Vector2(570, 680), "updated/buttonRedNormalSize", game.GetResourceString("review_dialog_later"), "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.2f, 1, new Rectangle(6, 5, 210, 60))
            });
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "ReviewDialog");
        }

        internal override void OnBackButton()
        {
            ButtonSelected(ButtonIndexes.CLOSE_BUTTON);
        }

        public override void ButtonSelected(int button)
        {
            ChildPopOut();

            if (button == ButtonIndexes.RATE_BUTTON)
            {
                AppSettingsManager.AppSettings.HasUserReviewGameYet = true;
                AppSettingsManager.SaveSettings();
                SaladGame.PlatformHelper.Review();
            }
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            batch.Draw(Assets.DialogBackground, new Vector2(DrawMode.BaseWidth / 2, 490), 1.4f);
            batch.DrawWrappedString(game.GetResourceString("review_dialog_title"), new Rectangle(400, 200, 800, 80), FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            batch.DrawWrappedString(game.GetResourceString("review_dialog_text"), new Rectangle(390, 320, 820, 240), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));

            DrawAllButtons();
        }
    }
}
