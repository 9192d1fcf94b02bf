/*
 * Keeps a list of short-lived sprites that are advanced and drawn in one pass per frame.
 * DrawAndUpdate feeds each particle the frame's elapsed seconds, drops those whose normalized
 * lifetime has reached 1, and draws the rest faded by their current alpha. A particle's life runs
 * from 0 to 1 at a rate of 1 / maxTimeAlive, and alpha moves linearly from alphaMax to alphaMin
 * over it. In ScaleUpDown mode the scale also swings back and forth between two values.
 */
using System;
using System.Collections.Generic;
using Salad;
using Salad.Common;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Mahjong.Utils;
using static Salad.SaladGame;

namespace Mahjong
{
    public class SimpleParticles
    {
        private List<Particle> particles = new List<Particle>();

        /// <summary>
        /// Linear interpolation by a NextDouble fraction, e.g. minVal 2, maxVal 6 and f 0.25 give 2
        /// + 4 * 0.25 = 3.
        /// </summary>
        public static float GenerateRandomFloat(Random r, float minVal, float maxVal)
        {
            float f = (float)r.NextDouble();

            //[minVal, maxVal]
            return minVal + (maxVal - minVal) * f;
        }

        /// <summary>
        /// X and Y are drawn independently from the same range, so results fill a square, not a
        /// circle.
        /// </summary>
        public static Vector2 GenerateRandomVec2(Random r, float minVal, float maxVal)
        {
            return new Vector2(GenerateRandomFloat(r, minVal, maxVal), GenerateRandomFloat(r, minVal, maxVal));
        }

        public void AddParticle(Particle p)
        {
            particles.Add(p);
        }

        /// <summary>
        /// Iterates backwards so RemoveAt does not shift particles not yet visited. Each particle
        /// is updated before drawing and removed on the frame its life reaches 1, so it is never
        /// drawn at exactly alphaMin.
        /// </summary>
        public void DrawAndUpdate(SaladSpriteBatch batch, GameTime gameTime)
        {
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                var p = particles[i];
                p.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
                if (p.timeAliveNormalized >= 1.0f)
                {
                    particles.RemoveAt(i);
                    continue;
                }

                // Texture names are looked up every frame; an empty or unknown name keeps the
                // particle alive but invisible.
                if (p.texture != null && p.texture.Length > 0)
                {
                    var t = AssetHelper.GetTexture(p.texture);

                    if (t != null)
                    {
                        // All four color channels take currentAlpha, fading the sprite toward
                        // transparent black as it ages.
                        batch.Draw(t, p.position, null, new Color(p.currentAlpha, p.currentAlpha, p.currentAlpha, p.currentAlpha), p.rotation, t.GetOrigin(), p.scale, SpriteEffects.None, 0);
                    }

                }
            }
        }

        public enum ParticleMode
        {
            Simple,
            ScaleUpDown
        }

        public class Particle
        {
            private bool wasInitialized = false;
            /// <summary>
            /// Computed once on the first Update from maxTimeAlive, so later changes to
            /// maxTimeAlive have no effect; maxTimeAlive must be positive.
            /// </summary>
            private float deltaTimeScale = 1;
            public string texture = "";
            public float maxTimeAlive = 1.0f;
            public float timeAliveNormalized { get; private set; }
            public Vector2 position = new Vector2(0, 0);
            public Vector2 velocity = new Vector2(0, 0);
            public float scale = 1;
            public float alphaMax = 1.0f;
            public float alphaMin = 1.0f;
            public float currentAlpha { get; private set; } = 1.0f;

            public ParticleMode mode = ParticleMode.Simple;

            /// <summary>
            /// Slots 0 to 2 hold min scale, max scale and frequency; slot 3 is the current phase in
            /// [0, 1] and slot 4 the phase direction, both carried between frames.
            /// </summary>
            public float[] modeParams = new float[6];

            public float rotation = 0;
            public float angularVelocity = 0;

            public void SetScaleUpDownModeParams(float minScale, float maxScale, float freq)
            {
                mode = ParticleMode.ScaleUpDown;
                modeParams[0] = minScale;
                modeParams[1] = maxScale;
                modeParams[2] = freq;
            }

            /// <summary>
            /// With maxTimeAlive 2 and dt 0.5, life grows by 0.25 per call; alphaMax 1 and alphaMin
            /// 0 give alpha 0.75 after one call, and after the fourth call life is 1 and the
            /// particle is removed.
            /// </summary>
            internal void Update(float dt)
            {
                if (!wasInitialized)
                {
                    wasInitialized = true;
                    deltaTimeScale = 1.0f / maxTimeAlive;
                }

                timeAliveNormalized += dt * deltaTimeScale;
                // Clamping keeps alpha from passing alphaMin.
                if (timeAliveNormalized > 1)
                {
                    timeAliveNormalized = 1;
                }
                switch (mode)
                {
                    case ParticleMode.Simple:
                        currentAlpha = alphaMax + ((alphaMin - alphaMax) * timeAliveNormalized);
                        position += velocity * dt;
                        rotation += angularVelocity * dt;
                        break;

                    case ParticleMode.ScaleUpDown:
                        currentAlpha = alphaMax + ((alphaMin - alphaMax) * timeAliveNormalized);
                        position += velocity * dt;
                        rotation += angularVelocity * dt;

                        float phase = modeParams[3];
                        // Slot 4 starts at 0, so the first call leaves phase at 0, where the check
                        // below sets the direction to 1. With freq 2 and dt 0.1 the phase then
                        // climbs 0.2 per frame, reaches 1 after five frames and reverses.
                        phase += modeParams[4] * dt * modeParams[2];
                        if (phase >= 1)
                        {
                            phase = 1;
                            modeParams[4] = -1;
                        }

                        if (phase <= 0)
                        {
                            phase = 0;
                            modeParams[4] = 1;
                        }

                        modeParams[3] = phase;

                        // Overwrites the public scale every frame in this mode, so any scale set
                        // beforehand is ignored.
                        scale = modeParams[0] + ((modeParams[1] - modeParams[0]) * phase);


                        break;
                }

            }
        }
    }

}
