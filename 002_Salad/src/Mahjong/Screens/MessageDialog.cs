/*
 * A generic popup that shows whatever text is in Message, with a close cross and an OK button.
 * Every button press, and the back button, just pops it out, so the caller only sets Message and
 * shows it.
 */
using Microsoft.Xna.Framework;
using Salad;
using Salad.Common;

using Rectangle = Microsoft.Xna.Framework.Rectangle;
using Color = Microsoft.Xna.Framework.Color;
using Mahjong.Utils;

namespace Mahjong.Screens
{
    public class MessageDialog : SaladGameComponent
    {
        /// <summary>
        /// These values match the order of the buttons in Initialize.
        /// </summary>
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int OK_BUTTON = 1;
        }

        private static class Assets
        {
            public const string DialogBackground = "updated/miscdialogs/dialog_gameover";
        }

        DrawMode mainDraw = new DrawMode(1600, 960);
        /// <summary>
        /// Read on every Draw, so a change while the dialog is visible appears on the next frame.
        /// </summary>
        public string Message = "";
        public MessageDialog(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            var strOk = game.GetResourceString("ok");

            InitializeDrawMode(
                mainDraw,
                new[]
                {
                    new GameButton(new Vector2(1195, 204), "updated/close_cross", null, null, null, false, "sounds/button", 0.85f),
                    new GameButton(
                        new Vector2(mainDraw.BaseWidth / 2, 680),
                        "updated/buttonGreen",
                        strOk,
                        "fonts/en-US/franklin_gothic_demi_cond_regular49",
                        Color.White, false, "sounds/button", 1.3f, 1, new Rectangle(6, 5, 210, 60)
                    ),
                }
            );
        }

        protected override void OnVisibleChanged(object sender, System.EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
        }

        internal override void OnBackButton() => ButtonSelected(ButtonIndexes.CLOSE_BUTTON);

        /// <summary>
        /// Every button index closes the dialog, including unknown ones, and base.ButtonSelected is
        /// not called.
        /// </summary>
        public override void ButtonSelected(int button)
        {
            ChildPopOut();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            var dlgTexture = AssetHelper.GetTexture(Assets.DialogBackground);
            // The background is stretched unevenly (1.4 wide, 0.9 tall) about its origin, centred
            // horizontally at y 490.
            batch.Draw(dlgTexture,
                new Vector2((DrawMode.BaseWidth / 2), 490),
                null, Color.White, 0, dlgTexture.GetOrigin(),
                new Vector2(1.4f, 0.9f)
            );

            // The text box spans x 390 to 1210, which centres it on 800 in the 1600-wide canvas.
            // It is 240 tall.
            batch.DrawWrappedString(Message,
                new Rectangle(390, 330, 820, 240),
                FontMode.Center, VerticalAlign.Center, Color.White, true, new BMFont[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export") }
            );
            DrawAllButtons();
        }
    }
}
