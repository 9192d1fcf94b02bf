using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Salad
{
    /// <summary>
    /// Input and drawing for a screen's callback buttons. A press on a clickable button plays its
    /// sound; releasing the same touch over it clicks, unless the touch moved too far in between.
    /// A released touch clicks one button only: the first registered of those it holds.
    /// While the screen has a child open the buttons take no input and show no hover.
    /// </summary>
    public class CallbackButtonManager
    {
        private readonly List<GameButtonWithCallback> _buttons = new List<GameButtonWithCallback>();

        /// <summary>
        /// The touch holding each pressed button and where it went down.
        /// </summary>
        private readonly Dictionary<GameButtonWithCallback, TouchLocation> _pressed = new Dictionary<GameButtonWithCallback, TouchLocation>();

        private GameButtonWithCallback _keyboardFocus;

        public void RegisterButton(GameButtonWithCallback button)
        {
            _buttons.Add(button);
        }

        public void UnregisterButton(GameButtonWithCallback button)
        {
            _buttons.Remove(button);
            _pressed.Remove(button);
        }

        public void Update(SaladGame game, bool keyboardEnabled, TouchCollection touches, SaladGameComponent activeChild, Vector2 mouse)
        {
            if (activeChild != null)
            {
                _pressed.Clear();
                return;
            }

            foreach (TouchLocation touch in touches)
            {
                if (touch.State == TouchLocationState.Pressed)
                {
                    foreach (GameButtonWithCallback button in _buttons.Where(b => b.IsClickable && b.Contains(touch.Position)))
                    {
                        _pressed[button] = touch;
                        if (button.Sound != null)
                        {
                            game.SoundsEngine.PlaySoundEffect(button.Sound);
                        }
                    }
                }
                else
                {
                    bool clicked = false;
                    // ToList: a click callback may register or unregister buttons.
                    foreach (KeyValuePair<GameButtonWithCallback, TouchLocation> press in _pressed.Where(p => p.Value.Id == touch.Id).OrderBy(p => _buttons.IndexOf(p.Key)).ToList())
                    {
                        GameButtonWithCallback button = press.Key;
                        bool dragged = Vector2.Distance(press.Value.Position, touch.Position) > button.AllowClickIfTouchMovedLessThanThisAmountOfPixels;
                        if (dragged || touch.State == TouchLocationState.Released)
                        {
                            _pressed.Remove(button);
                        }
                        if (!clicked && !dragged && touch.State == TouchLocationState.Released && button.IsClickable && button.Contains(touch.Position))
                        {
                            clicked = true;
                            button.OnClick();
                        }
                    }
                }
            }
            // A touch that ended unseen leaves nothing pressed.
            foreach (GameButtonWithCallback button in _pressed.Keys.Where(b => !touches.Any(t => t.Id == _pressed[b].Id)).ToList())
            {
                _pressed.Remove(button);
            }

            if (keyboardEnabled)
            {
                UpdateKeyboard(game);
            }
            else
            {
                _keyboardFocus = null;
            }
        }

        /// <summary>
        /// Arrows and Tab move the focus through the selectable buttons in the order they were
        /// registered; Space or Enter clicks the focused one.
        /// </summary>
        private void UpdateKeyboard(SaladGame game)
        {
            List<GameButtonWithCallback> selectable = _buttons.Where(b => b.CanKeyboardSelectThisButton && b.IsVisible && b.IsClickable).ToList();
            if (selectable.Count == 0)
            {
                _keyboardFocus = null;
                return;
            }

            bool back = game.IsKeyPressed(Keys.Left) || game.IsKeyPressed(Keys.Up) || (game.IsKeyPressed(Keys.Tab) && (game.IsKeyDown(Keys.LeftShift) || game.IsKeyDown(Keys.RightShift)));
            bool forward = !back && (game.IsKeyPressed(Keys.Right) || game.IsKeyPressed(Keys.Down) || game.IsKeyPressed(Keys.Tab));
            int index = selectable.IndexOf(_keyboardFocus);

            if (index == -1)
            {
                if (back || forward || game.IsKeyPressed(Keys.Space) || game.IsKeyPressed(Keys.Enter))
                {
                    _keyboardFocus = selectable[0];
                }
            }
            else if (back || forward)
            {
                _keyboardFocus = selectable[(index + (back ? selectable.Count - 1 : 1)) % selectable.Count];
            }
            else if (game.IsKeyPressed(Keys.Space) || game.IsKeyPressed(Keys.Enter))
            {
                _keyboardFocus.OnClick();
            }
        }

        public void DrawAllButtons(SaladGame game, SaladSpriteBatch batch, Vector2 mouse, SaladGameComponent activeChild)
        {
            DrawSpecifiedButtons(game, batch, mouse, activeChild, _buttons.ToArray());
        }

        public void DrawButtonsWithGroupID(SaladGame game, SaladSpriteBatch batch, Vector2 mouse, SaladGameComponent activeChild, int groupId)
        {
            DrawSpecifiedButtons(game, batch, mouse, activeChild, _buttons.Where(b => b.GroupID == groupId).ToArray());
        }

        /// <summary>
        /// Images first, then captions, so no button covers another's caption.
        /// </summary>
        public void DrawSpecifiedButtons(SaladGame game, SaladSpriteBatch batch, Vector2 mouse, SaladGameComponent activeChild, GameButtonWithCallback[] buttons)
        {
            GameButtonWithCallback[] visible = buttons.Where(b => b.IsVisible).ToArray();
            foreach (GameButtonWithCallback button in visible)
            {
                bool highlighted = _pressed.ContainsKey(button) || button == _keyboardFocus
                    || button.State == GameButtonState.ClickableHighlighted || button.State == GameButtonState.NonClickableHighlighted;
                bool grey = button.State == GameButtonState.ClickableGrey || button.State == GameButtonState.NonClickableGrey;
                game.Util.DrawButton(batch, button, highlighted, !grey, Color.White, activeChild == null && button.Contains(mouse));
            }

            foreach (GameButtonWithCallback button in visible.Where(b => !string.IsNullOrEmpty(b.Caption) && !string.IsNullOrEmpty(b.ButtonFont)))
            {
                Texture2D texture = AssetHelper.GetTexture(button.ButtonTex);
                Vector2 size = new Vector2(texture.Width, texture.Height) * button.Scale;
                Rectangle bounds = button.TextRectangle.HasValue
                    ? new Rectangle((int)(button.Center.X - size.X / 2) + button.TextRectangle.Value.X, (int)(button.Center.Y - size.Y / 2) + button.TextRectangle.Value.Y, button.TextRectangle.Value.Width, button.TextRectangle.Value.Height)
                    : new Rectangle((int)(button.Center.X - size.X * SaladGameComponent.BUTTON_TEXT_SCALE_CONST / 2), (int)(button.Center.Y - size.Y * SaladGameComponent.BUTTON_TEXT_SCALE_CONST / 2), (int)(size.X * SaladGameComponent.BUTTON_TEXT_SCALE_CONST), (int)(size.Y * SaladGameComponent.BUTTON_TEXT_SCALE_CONST));
                batch.DrawWrappedString(button.Caption, bounds, FontMode.Center, VerticalAlign.Center, button.CaptionColor, button.CaptionMultiline, AssetHelper.GetBMFont(button.ButtonFont));
            }
        }
    }
}
