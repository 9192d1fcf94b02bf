/*
 * Runs animations one after another: AnimCollection advances only the first unfinished child on
 * each Update. When a non-Delay child finishes, the next child's Parent and From are moved to that
 * child's Parent.Position, so the next one starts where it ended. Once all children have ended,
 * IsEnd is set and OnComplete runs, and later calls return at the top while IsEnd stays set; an
 * empty collection completes on its first Update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Mahjong.GameModel
{
    public abstract class Animation
    {
        public AnimationType AnimationType;
        
        public TileUI Parent;
        public bool IsEnd; 
        
        public float Time;
        public float ElapsedTime;
        public Vector2 From;
        public Vector2 Delta;
        public Vector2 EllipseCenter;

        public Action OnComplete;
        public EaseType EaseType = EaseType.EaseIn;

        public virtual void Update(float elapsedTime)
        {
            
        }
    }

    public class AnimCollection : Animation
    {
        protected Animation[] Animations;

        public AnimCollection(Animation[] animArray)
        {
            this.Animations = animArray;
        }

        public override void Update(float elapsedTime)
        {
            if (IsEnd) return;

            for (var i = 0; i < Animations.Length; i++)
            {
                Animation anim = Animations[i];
                if (!anim.IsEnd)
                {
                    anim.Update(elapsedTime);

                    if (anim.IsEnd && i < Animations.Length - 1 && anim.AnimationType != AnimationType.Delay)
                    {
                        // The next child's Parent must be non-null, since its Position is written
                        // here.
                        Animations[i + 1].Parent.Position = anim.Parent.Position;
                        Animations[i + 1].From = anim.Parent.Position;
                        Animations[i + 1].Delta = Animations[i + 1].Delta;
                    }

                    break;
                }
            }

            for (var i = 0; i < Animations.Length; i++)
            {
                if (!Animations[i].IsEnd) return;
            }

            IsEnd = true;
            OnComplete?.Invoke();
        }
    }
}
