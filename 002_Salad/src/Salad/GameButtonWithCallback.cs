using System;
using Microsoft.Xna.Framework;

namespace Salad
{
    /// <summary>
    /// A button that calls back when clicked, kept by a CallbackButtonManager. A touch counts as
    /// a click only if it moved no more than AllowClickIfTouchMovedLessThanThisAmountOfPixels
    /// from where it pressed; a longer move is a drag.
    /// </summary>
    public class GameButtonWithCallback : GameButton
    {
        public class Callbacks
        {
            public readonly Action<GameButtonWithCallback> OnClick;

            public Callbacks(Action<GameButtonWithCallback> onClick)
            {
                OnClick = onClick;
            }
        }

        private readonly Callbacks _callbacks;

        public float AllowClickIfTouchMovedLessThanThisAmountOfPixels;
        public GameButtonState State;
        public bool CanKeyboardSelectThisButton = true;
        public object UserData { get; set; }

        public GameButtonWithCallback(float allowClickIfTouchMovedLessThan, Callbacks callbacks, GameButtonState initialState, Vector2 position, string buttonTex, string caption, string font, Color? captionColor, bool captionMultiline, string sound, float scale)
            : base(position, buttonTex, caption, font, captionColor, captionMultiline, sound, scale)
        {
            AllowClickIfTouchMovedLessThanThisAmountOfPixels = allowClickIfTouchMovedLessThan;
            _callbacks = callbacks;
            State = initialState;
        }

        public bool IsVisible
        {
            get { return State != GameButtonState.ClickableInvisible && State != GameButtonState.NonClickableInvisible; }
        }

        public bool IsClickable
        {
            get { return State == GameButtonState.ClickableNormal || State == GameButtonState.ClickableGrey || State == GameButtonState.ClickableHighlighted || State == GameButtonState.ClickableInvisible; }
        }

        public void OnClick()
        {
            _callbacks?.OnClick?.Invoke(this);
        }
    }
}
