using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Salad
{
    /// <summary>
    /// A layout of BaseWidth x BaseHeight units fitted into the window: scaled evenly and centred,
    /// so the spare room of the wider side becomes padding on both of its ends.
    /// </summary>
    public class DrawMode
    {
        public GameButton[] Buttons { get; set; }
        public Dictionary<int, List<GameButton>> ButtonGroupMapping;

        public int BaseWidth;
        public int BaseHeight;

        /// <summary>
        /// Screen pixels are layout units times Scale plus Translate.
        /// </summary>
        public Vector2 Scale = Vector2.One;
        public Vector2 Translate;

        /// <summary>
        /// Layout units visible beyond each side of the base area.
        /// </summary>
        public float PaddingWidth;
        public float PaddingHeight;

        public Vector2 ScreenTopLeft;
        public Vector2 ScreenBottomRight;

        public DrawMode(int baseWidth, int baseHeight)
        {
            BaseWidth = baseWidth;
            BaseHeight = baseHeight;
            Buttons = new GameButton[0];
        }

        public Matrix Transform
        {
            get { return Matrix.CreateScale(Scale.X, Scale.Y, 1) * Matrix.CreateTranslation(Translate.X, Translate.Y, 0); }
        }

        /// <summary>
        /// A 1600x960 layout in a 1000x500 window gets scale 0.52, 84 pixels of bars left and
        /// right, and so 160 layout units of padding on each side.
        /// </summary>
        public void Fit(int screenWidth, int screenHeight)
        {
            float scale = Math.Min((float)screenWidth / BaseWidth, (float)screenHeight / BaseHeight);
            Scale = new Vector2(scale);
            Translate = new Vector2((screenWidth - BaseWidth * scale) / 2, (screenHeight - BaseHeight * scale) / 2);
            PaddingWidth = Translate.X / scale;
            PaddingHeight = Translate.Y / scale;
            ScreenTopLeft = new Vector2(-PaddingWidth, -PaddingHeight);
            ScreenBottomRight = new Vector2(BaseWidth + PaddingWidth, BaseHeight + PaddingHeight);
        }

        public Vector2 ScreenToLayout(Vector2 screen)
        {
            return (screen - Translate) / Scale;
        }
    }
}
