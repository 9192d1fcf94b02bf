/*
 * Draws primitive shapes, centred messages and buttons with a sprite batch. Lines and rectangles
 * come from one white 1x1 texture that is stretched, tinted and rotated. Button drawing and button
 * rectangles take their texture sizes from AssetHelper, so those assets must already be loadable.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace Salad
{
    public class GraphicsUtil
    {
        private Texture2D tex;

        public GraphicsUtil(GraphicsDevice device) 
        {
            // A single opaque white pixel takes any tint colour unchanged and can be stretched to
            // any rectangle.
            tex = new Texture2D(device, 1, 1);
            tex.SetData(new Color[] { new Color(255, 255, 255, 255) });
        }

        public void DrawLine(SaladSpriteBatch batch, Point start, Point end, Color color, int width)
        {
            // The pixel is stretched so its height runs along the line. A quarter turn is taken
            // off the line's angle because a zero rotation points that height down the Y axis.
            double rotation = Math.Atan2(end.Y - start.Y, end.X - start.X) - MathHelper.PiOver2;

            float rise = end.Y - start.Y;
            float run = -(end.X - start.X);
            // For a horizontal line rise is zero, so slope is infinite and the offset vector is
            // taken straight along Y instead.
            float slope = run / rise;

            // The offset is perpendicular to the line, and it is normalised and scaled to half the
            // width.
            Vector2 slopeVec = rise != 0 ? new Vector2(1.0f, slope) : new Vector2(0.0f, run < 0 ? -1.0f : 1.0f);
            slopeVec.Normalize();
            slopeVec *= width / 2.0f;

            // The start point is shifted by that offset to place the band relative to the line.
            // For example, a horizontal line from (0,0) to (10,0) with width 4 gives an offset of
            // (0,-2), and the truncating cast then moves start by -1 in Y.
            start.X += (int)(slopeVec.X + 0.5f);
            start.Y += (int)(slopeVec.Y + 0.5f);

            // The length is measured from the shifted start. In the example above this is
            // sqrt(100+1) rounded, which gives 10.
            int height = (int)(Math.Sqrt((start.X - end.X) * (start.X - end.X) + (start.Y - end.Y) * (start.Y - end.Y)) + 0.5);

            // With a zero origin, the rectangle rotates about the shifted start point. Width
            // becomes the thickness and height becomes the length.
            batch.Draw(tex, new Rectangle(start.X, start.Y, width, height), null, color, (float)rotation, new Vector2(0.0f, 0.0f), SpriteEffects.None, 0.0f);
        }

        public void DrawRectangle(SaladSpriteBatch batch, Rectangle rect, Color color)
        {
            batch.Draw(tex, rect, color);
        }

        public void DrawSimpleMessage(SaladSpriteBatch batch, int width, int height, Color borderColor, Color bodyColor, SpriteFont font, String text)
        {
            // The border rectangle is 2 pixels larger and drawn first. The body drawn over it,
            // both centred in the viewport, leaves a 1-pixel border on every side.
            DrawRectangle(batch, new Rectangle((batch.GraphicsDevice.Viewport.Width - width - 2) / 2, (batch.GraphicsDevice.Viewport.Height - height - 2) / 2, width + 2, height + 2), borderColor);
            DrawRectangle(batch, new Rectangle((batch.GraphicsDevice.Viewport.Width - width) / 2, (batch.GraphicsDevice.Viewport.Height - height) / 2, width, height), bodyColor);

            Vector2 textSize = font.MeasureString(text);
            // The text is measured so it can be centred in the viewport, and it is always white.
            batch.DrawString(font, text, new Vector2((batch.GraphicsDevice.Viewport.Width - textSize.X) / 2, (batch.GraphicsDevice.Viewport.Height - textSize.Y) / 2), Color.White);
        }

        public Rectangle GetButtonRect(GameButton button)
        {
            Texture2D tex = AssetHelper.GetTexture(button.ButtonTex);
            // Uses OrigCenter and the unscaled texture size, so this can differ from the area
            // Contains tests when Scale is not 1 or Center has moved.
            return new Rectangle((int)button.OrigCenter.X - tex.Width / 2, (int)button.OrigCenter.Y - tex.Height / 2, tex.Width, tex.Height);
        }

        public void DrawButton(SaladSpriteBatch batch, GameButton button, bool selected, bool enabled = true, Color? baseColor = null, bool hover = false)
        {
            Color color = Color.White;
            if (baseColor.HasValue)
            {
                color = baseColor.Value;
            }

            if (!enabled)
            {
                // A disabled button always draws grey, overriding any baseColor.
                color = new Color(100, 100, 100);
            }

            Texture2D tex = AssetHelper.GetTexture(button.ButtonTex);
            // The pressed texture replaces the normal one only when it is selected and one is set.
            if (selected && button.PressedButtonTex != null)
            {
                tex = AssetHelper.GetTexture(button.PressedButtonTex);
            }

            // The origin is the texture centre, so Center marks the middle of the drawn sprite at
            // any scale.
            batch.Draw(tex, button.Center, null, color, 0.0f, new Vector2(tex.Width / 2, tex.Height / 2), button.Scale, SpriteEffects.None, 0.0f);

            if (selected)
            {
                // A second, partly transparent white pass brightens a selected button. Hover is
                // ignored while a button is selected.
                batch.Draw(tex, button.Center, null, new Color(255, 255, 255, 135), 0.0f, new Vector2(tex.Width / 2, tex.Height / 2), button.Scale, SpriteEffects.None, 0.0f);
            }
            else if (hover && enabled)
            {
                // Hover adds a stronger overlay (alpha 200), and only on enabled, unselected
                // buttons.
                batch.Draw(tex, button.Center, null, new Color(255, 255, 255, 200), 0.0f, new Vector2(tex.Width / 2, tex.Height / 2), button.Scale, SpriteEffects.None, 0.0f);
            }
        }
    }
}
