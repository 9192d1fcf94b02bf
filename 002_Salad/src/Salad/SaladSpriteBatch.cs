using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad.Common;

namespace Salad
{
    /// <summary>
    /// A SpriteBatch with a canvas-like context: a transform that nested screens, the board and
    /// its zoom prepend to, a clip rectangle, and a stack to save and restore both. Changing the
    /// context while drawing ends the batch and begins it again with the new state.
    /// </summary>
    public class SaladSpriteBatch : SpriteBatch
    {
        private readonly RasterizerState NoClipping = new RasterizerState { CullMode = CullMode.None };
        private readonly RasterizerState Clipping = new RasterizerState { CullMode = CullMode.None, ScissorTestEnable = true };

        private readonly Stack<Tuple<Matrix, Rectangle?>> _contexts = new Stack<Tuple<Matrix, Rectangle?>>();
        private bool _begun;

        /// <summary>
        /// Screen-space scissor while clipping, null otherwise.
        /// </summary>
        private Rectangle? _clip;

        public Matrix Transform { get; set; } = Matrix.Identity;

        public SaladSpriteBatch(GraphicsDevice graphicsDevice)
            : base(graphicsDevice)
        {
        }

        public void Begin()
        {
            if (_clip.HasValue)
            {
                GraphicsDevice.ScissorRectangle = _clip.Value;
            }
            Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.LinearClamp, null, _clip.HasValue ? Clipping : NoClipping, null, Transform);
        }

        public new void Begin(SpriteSortMode sortMode, BlendState blendState, SamplerState samplerState, DepthStencilState depthStencilState, RasterizerState rasterizerState, Effect effect, Matrix? transformMatrix)
        {
            base.Begin(sortMode, blendState, samplerState, depthStencilState, rasterizerState, effect, transformMatrix);
            _begun = true;
        }

        public new void End()
        {
            base.End();
            _begun = false;
        }

        /// <summary>
        /// Used by the game before each screen: the screen's transform, no clip, empty stack.
        /// </summary>
        internal void BeginScreen(Matrix transform)
        {
            if (_begun)
            {
                End();
            }
            _contexts.Clear();
            _clip = null;
            Transform = transform;
            Begin();
        }

        internal void EndScreen()
        {
            if (_begun)
            {
                End();
            }
        }

        public void SaveContext()
        {
            _contexts.Push(Tuple.Create(Transform, _clip));
        }

        /// <summary>
        /// Brings back the last saved transform and clip and leaves the batch begun with them.
        /// </summary>
        public void RestoreContext()
        {
            Tuple<Matrix, Rectangle?> context = _contexts.Pop();
            Restart(() =>
            {
                Transform = context.Item1;
                _clip = context.Item2;
            });
        }

        public void ScaleContext(Vector2 scale)
        {
            Restart(() => Transform = Matrix.CreateScale(scale.X, scale.Y, 1) * Transform);
        }

        public void TranslateContext(Vector2 offset)
        {
            Restart(() => Transform = Matrix.CreateTranslation(offset.X, offset.Y, 0) * Transform);
        }

        /// <summary>
        /// Limits drawing to the rectangle, given in the current transform's units.
        /// </summary>
        public void StartClipping(Rectangle rect)
        {
            Vector2 a = Vector2.Transform(new Vector2(rect.Left, rect.Top), Transform);
            Vector2 b = Vector2.Transform(new Vector2(rect.Right, rect.Bottom), Transform);
            Rectangle screen = new Rectangle((int)Math.Round(Math.Min(a.X, b.X)), (int)Math.Round(Math.Min(a.Y, b.Y)),
                (int)Math.Round(Math.Abs(b.X - a.X)), (int)Math.Round(Math.Abs(b.Y - a.Y)));
            Restart(() => _clip = Rectangle.Intersect(screen, GraphicsDevice.Viewport.Bounds));
        }

        public void StopClipping()
        {
            Restart(() => _clip = null);
        }

        /// <summary>
        /// Flushes what was drawn under the old state, applies the change and begins again.
        /// </summary>
        private void Restart(Action change)
        {
            if (_begun)
            {
                End();
            }
            change();
            Begin();
        }

        public void DrawAssetCentered(Texture2D texture, Vector2 position, Color color)
        {
            Draw(texture, position, null, color, 0, texture.GetOrigin(), 1, SpriteEffects.None, 0);
        }

        /// <summary>
        /// Draws the named texture centred on position.
        /// </summary>
        public void Draw(string asset, Vector2 position, float scale)
        {
            Draw(asset, position, new Vector2(scale), Color.White);
        }

        public void Draw(string asset, Vector2 position, float scale, Color color)
        {
            Draw(asset, position, new Vector2(scale), color);
        }

        public void Draw(string asset, Vector2 position, Vector2 scale, Color? color = null)
        {
            Texture2D texture = AssetHelper.GetTexture(asset);
            Draw(texture, position, null, color ?? Color.White, 0, texture.GetOrigin(), scale, SpriteEffects.None, 0);
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color, float rotation, Vector2 origin, Vector2 scale, SpriteEffects effects = SpriteEffects.None)
        {
            Draw(texture, position, sourceRectangle, color, rotation, origin, scale, effects, 0);
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color, float rotation, Vector2 origin, float scale, SpriteEffects effects)
        {
            Draw(texture, position, sourceRectangle, color, rotation, origin, scale, effects, 0);
        }

        public void DrawWrappedString(BMFont font, WrappedTextCall[] calls)
        {
            foreach (WrappedTextCall call in calls)
            {
                DrawWrappedString(call.str, call.rect, call.hAlign, call.vAlign, call.color, call.multiline, call.font ?? font);
            }
        }

        /// <summary>
        /// Fits text into rect: wrapped at word breaks when multiline, shrunk (never grown) until
        /// it fits, then aligned. The layout comes from the first font; every font draws it in
        /// turn, so later fonts lie on top.
        /// </summary>
        public void DrawWrappedString(string text, Rectangle rect, FontMode hAlign, VerticalAlign vAlign, Color color, bool multiline, params BMFont[] fonts)
        {
            if (string.IsNullOrEmpty(text) || fonts.Length == 0)
            {
                return;
            }

            BMFont font = fonts[0];
            float scale = 1;
            List<string> lines = new List<string> { text };
            // A multiline text rewraps at each smaller size, since a smaller font fits more words
            // on a line; a single line shrinks straight to its fit.
            for (int i = 0; i < 50; i++)
            {
                if (multiline)
                {
                    lines = font.Wrap(text, rect.Width / scale);
                }
                float fit = Math.Min(rect.Width / (lines.Max(font.MeasureWidth) * scale), rect.Height / (lines.Count * font.LineHeight * scale));
                if (fit >= 1)
                {
                    break;
                }
                scale *= multiline ? 0.95f : fit;
            }

            float lineHeight = font.LineHeight * scale;
            float y = rect.Y;
            if (vAlign == VerticalAlign.Center)
            {
                y += (rect.Height - lines.Count * lineHeight) / 2;
            }
            else if (vAlign == VerticalAlign.Bottom)
            {
                y += rect.Height - lines.Count * lineHeight;
            }

            foreach (string line in lines)
            {
                float width = font.MeasureWidth(line) * scale;
                float x = hAlign == FontMode.LeftJustify ? rect.X : hAlign == FontMode.RightJustify ? rect.Right - width : rect.X + (rect.Width - width) / 2;
                foreach (BMFont layer in fonts)
                {
                    layer.DrawLine(this, line, new Vector2(x, y), scale, color);
                }
                y += lineHeight;
            }
        }
    }
}
