/*
 * A game component base class that turns touch drags and mouse wheel movement into a scroll offset
 * within one registered rectangle, with inertia after release. A spring pulls the offset back when
 * it passes 0 or the maximum. Subclasses register the rectangle and maximum first, read
 * GetScrollOffset when laying out content, and call DrawScrollBar while drawing. Update handles
 * input, then updateScrollInfo applies physics, clamping and scroll bar sizing, all in shared
 * fields.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Salad
{
    public class ScrollSaladGameComponent : SaladGameComponent
    {
        /// <summary>
        /// Each frame the spring removes this fraction of any overshoot past 0 or the maximum.
        /// </summary>
        protected const float SCROLL_SPRING = 0.25f;
        /// <summary>
        /// Velocity is multiplied by this once per frame while coasting, so decay depends on frame
        /// rate.
        /// </summary>
        protected const float SCROLL_VEL_DECAY = 0.95f;
        /// <summary>
        /// Smoothing weight for velocity: each drag frame moves velocity halfway toward the latest
        /// instant speed.
        /// </summary>
        protected const float VELOCITY_FILTER = 0.5f;

        /// <summary>
        /// The offset may overshoot by at most 100 pixels at either end.
        /// </summary>
        protected const int MIN_SCROLL = -100;
        /// <summary>
        /// Used as the end margin for the horizontal bar, and twice this is subtracted from the
        /// track length when sizing the bar.
        /// </summary>
        protected const int MIN_SCROLL_BAR_HEIGHT = 60;
        protected const int SCROLL_BAR_WIDTH = 10;

        protected Rectangle scrollerRect;

        /// <summary>
        /// -1 means no touch is driving the scroll.
        /// </summary>
        protected int scrollTouchId;
        protected Vector2 scrollLastTouchPos;
        protected bool isScrolling;
        protected bool isVerticalScroll;

        protected float scrollOffset;
        protected float maxScrollOffset;
        protected float scrollVel;
        protected float scrollMoved;

        /// <summary>
        /// Holds the scroll bar's length in pixels, computed in updateScrollInfo and drawn by
        /// DrawScrollBar.
        /// </summary>
        protected float scrollBarDrawIndex;

        public ScrollSaladGameComponent(SaladGame game) : base(game) { }

        /// <summary>
        /// The rectangle both limits where a drag may start and sets the scroll bar's track.
        /// </summary>
        protected void RegisterScrollRect(Rectangle rect, bool isVertical)
        {
            scrollerRect = rect;
            isVerticalScroll = isVertical;
        }

        protected void SetMaxScrollOffset(int maxScrollOffset)
        {
            this.maxScrollOffset = maxScrollOffset;
        }

        protected float GetScrollOffset()
        {
            return scrollOffset;
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);

            // Becoming visible or hidden resets to the start with no motion, and drops any active
            // touch.
            scrollOffset = scrollVel = 0.0f;
            scrollTouchId = -1;
        }

        public override void Update(GameTime gameTime)
        {
            TouchCollection touchState = GetTrueTouchState();

            if (touchState.Count > 0)
            {
                for (int i = 0; i < touchState.Count; i++)
                {
                    TouchLocation touch = touchState[i];

                    if (touch.State == TouchLocationState.Pressed)
                    {
                        // A drag starts only when the press lands inside the registered rectangle,
                        // and it resets the velocity and travel counters.
                        if (scrollerRect.Contains((int)touch.Position.X, (int)touch.Position.Y))
                        {
                            scrollTouchId = touch.Id;
                            isScrolling = true;
                            scrollMoved = 0.0f;

                            scrollVel = 0.0f;
                            scrollLastTouchPos = touch.Position;
                        }
                    }
                    else if (touch.State == TouchLocationState.Moved)
                    {
                        if (isScrolling && touch.Id == scrollTouchId)
                        {
                            // The change is taken on the Y axis for both orientations. Moving a
                            // finger up gives a positive change and increases the offset.
                            float change = scrollLastTouchPos.Y - touch.Position.Y;

                            // Low-pass filter on instant speed. For example, 10 pixels in 1/60 s
                            // is 600 px/s, so a velocity of 0 becomes 300.
                            scrollVel += (VELOCITY_FILTER * (change / (float)gameTime.ElapsedGameTime.TotalSeconds - scrollVel));
                            scrollOffset += change;
                            scrollMoved += change;

                            scrollLastTouchPos = touch.Position;
                        }
                    }
                    else if (touch.State == TouchLocationState.Released)
                    {
                        // Only releasing the touch that started the drag ends it, and that
                        // velocity is kept for coasting.
                        if (touch.Id == scrollTouchId)
                        {
                            isScrolling = false;
                            scrollTouchId = -1;
                        }
                    }
                }
            }
            else
            {
                // With no touches at all, any drag ends, which covers a release that was never
                // reported.
                isScrolling = false;
                scrollTouchId = -1;
            }

            // A positive wheel delta decreases the offset.
            scrollOffset -= game.GetScrollWheelDelta();

            updateScrollInfo(gameTime);

            base.Update(gameTime);
        }

        protected void updateScrollInfo(GameTime gameTime)
        {
            if (!isScrolling)
            {
                // Coasting applies only when not dragging. The offset moves by velocity times
                // frame time, and then velocity decays.
                scrollOffset += scrollVel * (float)gameTime.ElapsedGameTime.TotalSeconds;
                scrollVel *= SCROLL_VEL_DECAY;
            }

            // Hard limits at -100 and the maximum plus 100 bound how far a drag or fling can
            // overshoot.
            if (scrollOffset < MIN_SCROLL)
            {
                scrollOffset = MIN_SCROLL;
            }

            if (scrollOffset > maxScrollOffset - MIN_SCROLL)
            {
                scrollOffset = maxScrollOffset - MIN_SCROLL;
            }

            if (scrollOffset < 0)
            {
                // Velocity is set so the next coasting step removes 25% of the overshoot. For
                // example, at -40 the velocity becomes 10/dt, and the next frame moves the offset
                // to -30.
                scrollVel = -(SCROLL_SPRING / (float)gameTime.ElapsedGameTime.TotalSeconds) * scrollOffset;
            }
            else if (scrollOffset > maxScrollOffset)
            {
                scrollVel = -(SCROLL_SPRING / (float)gameTime.ElapsedGameTime.TotalSeconds) * (scrollOffset - maxScrollOffset);
            }

            if (isVerticalScroll)
            {
                // The bar length is the visible share of content, clamped to 0.2..1, times the
                // track minus two margins. For example, a 600-high rect with a maximum of 1200
                // gives 600/1800, so 0.333 × 480 = 160.
                scrollBarDrawIndex = MathHelper.Clamp(scrollerRect.Height / (maxScrollOffset + scrollerRect.Height), 0.2f, 1.0f) * (scrollerRect.Height - 2 * MIN_SCROLL_BAR_HEIGHT);
            }
            else
            {
                scrollBarDrawIndex = MathHelper.Clamp(scrollerRect.Width / (maxScrollOffset + scrollerRect.Width), 0.2f, 1.0f) * (scrollerRect.Width - 2 * MIN_SCROLL_BAR_HEIGHT);
            }
        }

        protected void DrawScrollBar(Color color)
        {
            if (isVerticalScroll)
            {
                // The offset is clamped to 0..maximum, so the bar does not follow an overshoot,
                // and Math.Max avoids dividing by zero when the maximum is 0. In the example, an
                // offset of 600 gives a top at Y+10+0.5×(600−160−20), which is Y+220.
                game.Util.DrawRectangle(batch, new Rectangle(scrollerRect.X + scrollerRect.Width - 2 * SCROLL_BAR_WIDTH,
                    (int)(scrollerRect.Y + SCROLL_BAR_WIDTH + (MathHelper.Clamp(scrollOffset, 0, maxScrollOffset) / Math.Max(1, maxScrollOffset)) * (scrollerRect.Height - scrollBarDrawIndex - 2 * SCROLL_BAR_WIDTH) + 0.5f),
                    SCROLL_BAR_WIDTH,
                    (int)(scrollBarDrawIndex + 0.5f)), color);
            }
            else
            {
                // The horizontal bar uses the 60-pixel margin along X and sits 20 pixels above the
                // rectangle's bottom edge.
                game.Util.DrawRectangle(batch, new Rectangle((int)(scrollerRect.X + MIN_SCROLL_BAR_HEIGHT + (MathHelper.Clamp(scrollOffset, 0, maxScrollOffset) / Math.Max(1, maxScrollOffset)) * (scrollerRect.Width - scrollBarDrawIndex - 2 * MIN_SCROLL_BAR_HEIGHT) + 0.5f),
                    scrollerRect.Y + scrollerRect.Height - 2 * SCROLL_BAR_WIDTH, (int)(scrollBarDrawIndex + 0.5f), SCROLL_BAR_WIDTH), color);
            }
        }
    }
}
