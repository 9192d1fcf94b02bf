/*
 * Draws the loading screen. Initialize sets the background image once. Each frame, Draw paints a
 * progress track and then a fill texture, clipped to a rectangle whose width follows
 * AssetHelper.PercentLoaded. The track and the fill share one center point.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Mahjong.Utils;
using Salad;
using Salad.Common;

namespace Mahjong
{
    public class LoadingScreen : SaladGameComponent
    {
        // Asset name constants
        public static class Assets
        {
            /// <summary>
            /// Texture names used by SetBackgroundImage and by AssetHelper.GetTexture.
            /// </summary>
            public const string Background = "updated/loading/background";
            public const string ProgressBackground = "updated/loading/progressbackground";
            public const string Progress = "updated/loading/progress";
        }

        // Drawing constants
        private const float RectMaxWidth = 570f;
        private const int ProgressBarHeight = 60;
        private const int ProgressBarY = 420;

        // Progress bar scale (full size 94%)
        private const float ProgressScale = 0.94f;

        // Center point of the progress bar
        private const float CenterX = 720f / 2;
        private const float CenterY = 900f / 2;

        private readonly DrawMode _portraitDraw = new DrawMode(720, 720);

        public LoadingScreen(SaladGame game) : base(game) { }

        public override void Initialize()
        {
            base.Initialize();
            SaladGame.Instance.SetBackgroundImage(Assets.Background);
            // Lays this screen out in a 720×720 draw mode.
            InitializeDrawMode(_portraitDraw);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            // Both textures are looked up by name on every frame.
            Texture2D progressBgTex = AssetHelper.GetTexture(Assets.ProgressBackground);
            Texture2D progressTex = AssetHelper.GetTexture(Assets.Progress);
            int rectMaxWidth = 570;
            // Draw progress bar background
            batch.DrawAssetCentered(progressBgTex, new Vector2(CenterX, CenterY), Color.White);

            // Calculate progress bar width based on loading percentage
            int widthProgress = (int)((AssetHelper.PercentLoaded / 100f) * rectMaxWidth);
            // The clip starts at x 75 and y 420 with height 60, so only its width changes as
            // loading progresses.
            Rectangle destRect = new Rectangle(75, 420, widthProgress, 60);

            // Begin clipping for the progress bar
            batch.StartClipping(destRect);

            // Draw progress bar centered with scale
            batch.Draw(progressTex, new Vector2(CenterX, CenterY), null, Color.White, 0f,
                       progressTex.GetOrigin(), 0.94f, SpriteEffects.None, 0f);

            // End clipping
            batch.StopClipping();
        }
    }
}
