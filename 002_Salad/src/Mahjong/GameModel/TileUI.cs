/*
 * Holds one tile's board point, screen Position, Center and Scale, and the arc parameters read by
 * TileAnimation.MoveAlongCircle. It also holds four independent animation slots: shake, match,
 * scale and move. Each Start method builds a TileAnimation or AnimCollection aimed at this tile
 * and stores it in a slot. The animation's OnComplete clears that slot and may start the next
 * stage. Update advances every non-null slot with the same elapsed time, so several slots can run
 * at once and write Position or Scale directly.
 */
using System.Linq;
using Mahjong.Utils;
using Microsoft.Xna.Framework;

namespace Mahjong.GameModel
{
    public class TileUI
    {
        public Tile Tile;
        public Point3d Point;
        public float Radius;
        public float StartAngle;
        public float StopAngle;
        public bool StarFromRight = false;

        /// <summary>
        /// Set when the first match stage completes; nothing here resets it.
        /// </summary>
        public bool CanSpawnMatchEffect;

        public Vector2 Position;
        public Vector2 Center;
        public Vector2 Scale;

        #region Animation
        public bool IsShaking;

        public bool IsMatchMoving;

        public Animation ShakeAnimation;

        public Animation MatchAnimation;

        public Animation ScaleAnimation;

        public Animation MoveAnimation;

        public void StartShake()
        {
            IsShaking = true;

            // The first step runs from the current Position to 10 pixels right. The other three
            // pass only deltas of -10, +5 and -5. The whole shake lasts 0.4 s.
            AnimCollection col = new AnimCollection(new TileAnimation[] {
                TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, Position, Position + new Vector2(10, 0), .1f),
                TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, new Vector2(-10, 0), .1f),
                TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, new Vector2(5, 0), .1f),
                TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, new Vector2(-5, 0), .1f) });

            // StartShake does not check IsShaking, so calling it again replaces a shake already
            // running.
            col.OnComplete += () =>
            {
                IsShaking = false;
                ShakeAnimation = null;
            };

            ShakeAnimation = col;
        }

        public void StartMatchAnimation(Vector2 finalScale, Vector2[] moveTo)
        {
            // A match sequence is not restarted while one is running. IsMatchMoving is cleared
            // when the second step or the scale stage completes.
            if (!IsMatchMoving)
            {
                IsMatchMoving = true;
                
                // Uses moveTo.Length - 1 slots, so moveTo needs at least two points. An arc
                // reaches moveTo[0] and straight moves link the middle points; the last point is
                // left to SecondStepOfMatchAnimation. For example, with three points the tile arcs
                // to p0, moves p0 to p1, then later moves to p2.
                Animation[] animations = new Animation[moveTo.Length - 1];
                animations[0] = TileAnimation.CreateMoveToAnimation(this, AnimationType.EllipticalMoveTo, Position, moveTo[0], 0.6f);
                for (int i = 1; i < moveTo.Length-1; i++)
                {
                    animations[i] = TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, moveTo[i-1], moveTo[i], 0.6f);
                }

                var collection = new AnimCollection(animations);
                // This handler replaces the finished sequence with the second step. It also starts
                // a scale after the default 1 s delay, starts a shake and plays the match sound.
                collection.OnComplete += () =>
                    {
                        MatchAnimation = null;
                        CanSpawnMatchEffect = true;

                        SecondStepOfMatchAnimation(moveTo.Last());
                        StartScaleAnimation(finalScale);

                        StartShake();

                        MahjongGame.Current.SoundsEngine.PlaySoundEffect("sounds/connectmatch");
                    };
                MatchAnimation = collection;
            }
        }

        public void SecondStepOfMatchAnimation(Vector2 finalMoveTo)
        {
            // A 0.75 s pause, then a 0.4 s move. From is the Position captured when this is built,
            // which is when the first match stage ends.
            Animation[] animations = new Animation[]
            {
                new TileAnimation() { Time = 0.75f, AnimationType = AnimationType.Delay },
                TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, Position, finalMoveTo, 0.4f),
            };
            MatchAnimation = new AnimCollection(animations);
            MatchAnimation.OnComplete += () =>
            {
                MatchAnimation = null;
                IsMatchMoving = false;
            };
        }

        public void StartScaleAnimation(Vector2 toScale, float delay = 1.0f)
        {
            // Ignored while a scale is already running, so the first target scale wins.
            if (ScaleAnimation == null)
            {
                Animation[] animations = new Animation[]
                {
                    new TileAnimation() { Time = delay, AnimationType = AnimationType.Delay },
                    TileAnimation.CreateScaleToAnimation(this, AnimationType.Scale, Scale, toScale, 0.75f),
                };
                ScaleAnimation = new AnimCollection(animations);
                ScaleAnimation.OnComplete += () =>
                {
                    IsMatchMoving = false;
                    ScaleAnimation = null;
                };
            }
        }

        public void StartUndoMoveToAnimation(Vector2 moveTo)
        {
            // A single 0.75 s move with no delay, replacing any move in progress.
            MoveAnimation = TileAnimation.CreateMoveToAnimation(this, AnimationType.MoveTo, Position, moveTo, 0.75f);
            MoveAnimation.OnComplete += () => { MoveAnimation = null; };
        }

        public void StartMoveToAnimation(Vector2 moveTo, float timeMin = 0.5f, float timeMax = 0.75f)
        {
            // The delay is proportional to Point.Z, so tiles with Z = 0 start at once and higher
            // ones follow. The move duration comes from RandomHelper with timeMin and timeMax.
            Animation[] animations = new Animation[]
            {
                new TileAnimation() { Time = RandomHelper.GetRandomFloat(0.5f, 0.5f) * Point.Z, AnimationType = AnimationType.Delay },
                TileAnimation.CreateMoveToAnimation(
                    this, AnimationType.MoveTo, 
                    Position, 
                    moveTo, RandomHelper.GetRandomFloat(timeMin, timeMax)),
            };
            MoveAnimation = new AnimCollection(animations);
            MoveAnimation.OnComplete += () => { MoveAnimation = null; };
        }

        public void StartEndAnimation(Vector2 moveTo, float timeMin = 0.5f, float timeMax = 0.75f)
        {
            // Unlike StartMoveToAnimation, the delay here does not depend on Point.Z.
            Animation[] animations = new Animation[]
            {
                new TileAnimation() { Time = RandomHelper.GetRandomFloat(0.5f, 0.95f), AnimationType = AnimationType.Delay },
                TileAnimation.CreateMoveToAnimation(
                    this, AnimationType.MoveTo,
                    Position,
                    moveTo, RandomHelper.GetRandomFloat(timeMin, timeMax)),
            };
            MoveAnimation = new AnimCollection(animations);
            MoveAnimation.OnComplete += () => { MoveAnimation = null; };
        }

        public void StartReshuffleMoveToAnimation(Vector2 moveTo)
        {
            // Uses a smaller per-Z delay factor than StartMoveToAnimation and a longer move of
            // about 1 to 1.25 s.
            Animation[] animations = new Animation[]
            {
                new TileAnimation() { Parent = this, Time = RandomHelper.GetRandomFloat(0.1f, 0.1f) * Point.Z, AnimationType = AnimationType.Delay },
                TileAnimation.CreateMoveToAnimation(
                    this, AnimationType.MoveTo, Position,
                    moveTo, RandomHelper.GetRandomFloat(1.0f, 1.25f)),
            };
            MoveAnimation = new AnimCollection(animations);
            MoveAnimation.OnComplete += () => { MoveAnimation = null; };
        }
       
        /// <summary>
        /// The slots advance in this fixed order. When several write Position in one frame, the
        /// later write wins, so MoveAnimation overrides shake and match.
        /// </summary>
        public void Update(float elapsedTime)
        {
            if (ShakeAnimation != null)
                ShakeAnimation.Update(elapsedTime);
            if (MatchAnimation != null)
                MatchAnimation.Update(elapsedTime);
            if (ScaleAnimation != null)
                ScaleAnimation.Update(elapsedTime);            
            if (MoveAnimation != null)
                MoveAnimation.Update(elapsedTime);
        }
        #endregion
    }
}
