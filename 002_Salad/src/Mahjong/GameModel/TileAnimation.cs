/*
 * Moves or scales one TileUI over Time seconds. Each Update adds the elapsed time. While that
 * total is within Time, the value is interpolated from From toward From + Delta, as AnimationType
 * and EaseType choose. After that, the value is set exactly to From + Delta, IsEnd is set and
 * OnComplete is raised. The static factories fill Parent, type, duration and Delta, and TileUI
 * chains the results into AnimCollection sequences. Delay and any other unlisted type fall to the
 * default branch, so they only pass time before completing.
 */
using System;
using Mahjong.Utils;
using Salad.Common;
using Microsoft.Xna.Framework;

namespace Mahjong.GameModel
{
    public class TileAnimation : Animation
    {
        public TileAnimation()
        {

        }

        public override void Update(float elapsedTime)
        {
            ElapsedTime += elapsedTime;
            if (ElapsedTime <= Time)
            {
                switch (this.AnimationType)
                {
                    case AnimationType.None:
                        break;
                    case AnimationType.MoveTo:
                        // With EaseIn only X follows the exponential curve while Y stays linear,
                        // so the tile takes a curved path unless one delta is zero.
                        if (this.EaseType == EaseType.EaseIn)
                        {
                            Parent.Position = new Vector2(EaseIn(ElapsedTime, this.From.X, this.Delta.X, this.Time), Ease(ElapsedTime, this.From.Y, this.Delta.Y, this.Time));
                        }
                        else
                        {
                            Parent.Position = new Vector2(Ease(ElapsedTime, this.From.X, this.Delta.X, this.Time), Ease(ElapsedTime, this.From.Y, this.Delta.Y, this.Time));
                        }
                        break;
                    case AnimationType.EllipticalMoveTo:
                        Parent.Position = MoveAlongCircle(ElapsedTime, this.Time);
                        break;
                    case AnimationType.Scale:
                        Parent.Scale = new Vector2(Ease(ElapsedTime, this.From.X, this.Delta.X, this.Time), Ease(ElapsedTime, this.From.Y, this.Delta.Y, this.Time));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.AnimationType)
                {
                    case AnimationType.None:
                        break;
                    case AnimationType.MoveTo:
                    // The elliptical case also ends at From + Delta rather than at a point
                    // computed from the circle.
                    case AnimationType.EllipticalMoveTo:
                        Parent.Position = this.From + this.Delta;
                        break;
                    case AnimationType.Scale:
                        Parent.Scale = this.From + this.Delta;
                        break;
                    default:
                        break;
                }
                IsEnd = true;
                if (OnComplete != null)
                {
                    OnComplete();
                }
            }
        }

        /// <summary>
        /// Linear: start b plus change c scaled by t/d. For example, t=0.05, b=0, c=10, d=0.1 gives
        /// 5.
        /// </summary>
        public static float Ease(float t, float b, float c, float d)
        {
            return c * t / d + b;
        }

        /// <summary>
        /// Covers most of c early: at t = d/2 the factor is 1 - 2^-5 = 0.96875, so c=10 gives b +
        /// 9.6875. The t == d test returns exactly b + c, since the formula alone reaches only 1 -
        /// 2^-10.
        /// </summary>
        public static float EaseIn(float t, float b, float c, float d)
        {
            return (t == d) ? b + c : c * (float)(-Math.Pow(2.0, -10f * t / d) + 1.0) + b;
        }

        /// <summary>
        /// theta is the angle span already scaled by progress and then passed through EaseIn.
        /// Halfway through, the angle is StartAngle + 0.5 * span * 0.96875, and at time == duration
        /// it is exactly StopAngle.
        /// </summary>
        public Vector2 MoveAlongCircle(float time, float duration)
        {

            float multiplyer = time / duration;
            float theta = (Parent.StopAngle - Parent.StartAngle) * multiplyer;

            float angle = EaseIn(time, Parent.StartAngle, theta, duration);
            // Half a tile width times Parent.Scale, shrinking linearly to zero as progress reaches
            // 1.
            Vector2 half = (1 - multiplyer) * new Vector2(GameModelUI.TILE_WIDTH, 0) / 2 * Parent.Scale;


            // angle is treated as radians and converted to degrees for GetPositionAtCircle.
            Vector2 result = Parent.Center + MathHelper.ToDegrees(angle).GetPositionAtCircle(Parent.Radius);
            if (Parent.StarFromRight)
            {
                result -= half;
            }
            else
            {
                result += half;
            }

            return result;
        }

        /// <summary>
        /// Sets only Delta and leaves From unassigned, so the move runs from whatever From the
        /// instance holds.
        /// </summary>
        public static TileAnimation CreateMoveToAnimation(TileUI parent, AnimationType animType, Vector2 delta, float time)
        {
            return new TileAnimation()
            {
                Parent = parent,
                AnimationType = animType,
                Time = time,
                Delta = delta
            };
        }

        public static TileAnimation CreateMoveToAnimation(TileUI parent, AnimationType animType, Vector2 from, Vector2 to, float time)
        {
            return new TileAnimation()
            {
                Parent = parent,
                AnimationType = animType,
                From = from,
                Time = time,
                Delta = to-from
            };
        }

        /// <summary>
        /// The caller's animType decides whether Update writes the result to Scale or to Position.
        /// </summary>
        public static TileAnimation CreateScaleToAnimation(TileUI parent, AnimationType animType, Vector2 from , Vector2 to, float time)
        {
            return new TileAnimation()
            {
                Parent = parent,
                AnimationType = animType,
                From = from,
                Time = time,
                Delta = to - from
            };
        }
    }
}
