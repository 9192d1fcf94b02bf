using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Salad
{
    /// <summary>
    /// An AngelCode bitmap font: glyphs cut from its page textures, spaced by their advance plus
    /// the kerning of each pair. Characters the font lacks take no space and draw nothing.
    /// </summary>
    public class BMFont
    {
        public static class CultureCache
        {
            private static string _culture;

            /// <summary>
            /// Two-letter language of the culture at the first call, for example "ja".
            /// </summary>
            public static string GetCulture()
            {
                return _culture ?? (_culture = CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
            }
        }

        private readonly Texture2D[] _pages;
        private readonly Dictionary<int, FontChar> _chars;
        private readonly Dictionary<long, int> _kernings;

        public readonly int LineHeight;

        /// <summary>
        /// X moves glyphs down by that many font units; Y stretches their height.
        /// </summary>
        public Vector2 CultureYOffsetAndYScale { get; set; } = new Vector2(0, 1);

        public BMFont(FontFile file, Texture2D[] pages)
        {
            _pages = pages;
            _chars = new Dictionary<int, FontChar>();
            foreach (FontChar c in file.Chars)
            {
                _chars[c.ID] = c;
            }
            _kernings = new Dictionary<long, int>();
            foreach (FontKerning k in file.Kernings ?? new List<FontKerning>())
            {
                _kernings[KerningKey(k.First, k.Second)] = k.Amount;
            }
            LineHeight = file.Common.LineHeight;
        }

        private static long KerningKey(int first, int second)
        {
            return ((long)first << 32) | (uint)second;
        }

        private int Kerning(char previous, char current)
        {
            int amount;
            return _kernings.TryGetValue(KerningKey(previous, current), out amount) ? amount : 0;
        }

        /// <summary>
        /// Width in font units at scale 1.
        /// </summary>
        public float MeasureWidth(string line)
        {
            float width = 0;
            char previous = '\0';
            foreach (char c in line)
            {
                FontChar fc;
                if (_chars.TryGetValue(c, out fc))
                {
                    width += fc.XAdvance + Kerning(previous, c);
                    previous = c;
                }
            }
            return width;
        }

        /// <summary>
        /// Breaks at line feeds, then between words so no line is wider than maxWidth font units.
        /// A single word wider than that keeps a line of its own.
        /// </summary>
        public List<string> Wrap(string text, float maxWidth)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' ').Where(w => w.Length > 0))
                {
                    string longer = line == null ? word : line + " " + word;
                    if (line != null && MeasureWidth(longer) > maxWidth)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = longer;
                    }
                }
                lines.Add(line ?? "");
            }
            return lines;
        }

        /// <summary>
        /// Draws one line with its top-left corner at position.
        /// </summary>
        public void DrawLine(SpriteBatch batch, string line, Vector2 position, float scale, Color color)
        {
            float yOffset = CultureYOffsetAndYScale.X;
            float yScale = CultureYOffsetAndYScale.Y;
            float x = 0;
            char previous = '\0';
            foreach (char c in line)
            {
                FontChar fc;
                if (!_chars.TryGetValue(c, out fc))
                {
                    continue;
                }
                x += Kerning(previous, c);
                batch.Draw(_pages[fc.Page],
                    position + new Vector2(x + fc.XOffset, fc.YOffset * yScale + yOffset) * scale,
                    new Rectangle(fc.X, fc.Y, fc.Width, fc.Height), color, 0, Vector2.Zero,
                    new Vector2(scale, scale * yScale), SpriteEffects.None, 0);
                x += fc.XAdvance;
                previous = c;
            }
        }
    }
}
