using Microsoft.Xna.Framework;

namespace Salad
{
    /// <summary>
    /// One text box for SaladSpriteBatch.DrawWrappedString(BMFont, WrappedTextCall[]); a font set
    /// here replaces the font of that call for this box only.
    /// </summary>
    public class WrappedTextCall
    {
        public string str;
        public Rectangle rect;
        public FontMode hAlign;
        public VerticalAlign vAlign;
        public Color color = Color.White;
        public bool multiline;
        public BMFont font;

        public WrappedTextCall()
        {
        }

        public WrappedTextCall(string str, Rectangle rect, FontMode hAlign, VerticalAlign vAlign)
        {
            this.str = str;
            this.rect = rect;
            this.hAlign = hAlign;
            this.vAlign = vAlign;
        }

        public WrappedTextCall(string str, Rectangle rect, FontMode hAlign, VerticalAlign vAlign, Color color, bool multiline, BMFont font = null)
            : this(str, rect, hAlign, vAlign)
        {
            this.color = color;
            this.multiline = multiline;
            this.font = font;
        }
    }
}
