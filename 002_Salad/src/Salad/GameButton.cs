/*
 * Describes a tappable button by its centre point, texture asset name, optional caption styling,
 * sound and scale, and hit-tests a point against the scaled texture bounds. The texture is looked
 * up through AssetHelper on each test, so the asset must be loadable whenever Contains runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace Salad
{
    public class GameButton
    {
        public Vector2 Center;
        /// <summary>
        /// OrigCenter keeps the position given at construction, so Center can move while the
        /// original layout position stays available.
        /// </summary>
        public Vector2 OrigCenter;
        public string ButtonTex;
        public string Caption;
        public string ButtonFont;
        public string PressedButtonTex;
        public Color CaptionColor;
        public bool CaptionMultiline;
        public const int DEFAULT_GROUP = -1;
        public Rectangle? TextRectangle;
        public int GroupID;
        public const string BUTTON_SOUND = "sounds/button";
        public string Sound;
        public float Scale;

        public GameButton(Vector2 position, string buttonTex, string caption = null, string font = null, Color? captionColor = null, bool captionMultiline = false, string sound = BUTTON_SOUND, float scale = 1.0f, int groupID = DEFAULT_GROUP, Rectangle? textRectangle = null)
        {
            Center = position;
            OrigCenter = Center;

            ButtonTex = buttonTex;
            Caption = caption;
            ButtonFont = font;
            // A missing caption colour defaults to white.
            CaptionColor = captionColor ?? Color.White;
            CaptionMultiline = captionMultiline;
            GroupID = groupID;
            TextRectangle = textRectangle;
            Scale = scale;
            Sound = sound;
        }

        /// <summary>
        /// Builds an axis-aligned box centred on Center with sides scaled by Scale, and counts the
        /// edges as inside. For example, a 100x50 texture at scale 2 centred on (200,100) covers x
        /// 100..300 and y 50..150.
        /// </summary>
        public virtual bool Contains(Vector2 point)
        {
            Texture2D tex = AssetHelper.GetTexture(ButtonTex);

            float startX = Center.X - ((Scale * tex.Width) / 2.0f);
            float startY = Center.Y - ((Scale * tex.Height) / 2.0f);

            return (point.X >= startX && point.X <= startX + (Scale * tex.Width)
                && point.Y >= startY && point.Y <= startY + (Scale * tex.Height));
        }
    }
}
