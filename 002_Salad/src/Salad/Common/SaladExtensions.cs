/*
 * Small helpers for MonoGame/XNA math: converting points, finding a texture's center, converting
 * between angles and vectors, and shuffling a list in place.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System.Security.Cryptography;


using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using Mahjong;

namespace Salad.Common {
    // class collection of useful extensions
    public static class SaladExtensions {
        public static Vector2 ToVector2(this Point point) {
            return new Vector2(point.X, point.Y);
        }

        public static Vector2 GetOrigin(this Texture2D tex){
            // Half the texture size, which is its center point; for example, a 64x32 texture gives
            // (32, 16).
            return new Vector2(tex.Width, tex.Height)/2;
        }
        
        public static float AngleFromDirection(Vector2 dir) {
            // The result is in radians, measured from the positive X axis.
            return (float)Math.Atan2(dir.Y, dir.X);
        }
        
        public static Vector2 GetPositionAtCircle(this float angleDegrees, float radius) {
            var x=(float)0;
            var y=(float)0;
            var angle=(float)0;
            // Converts degrees to radians. For example, 90 degrees with radius 2 gives about (0,
            // 2).
            angle=(float)(angleDegrees*Math.PI/180);
            x=(float)(radius*Math.Cos(angle));
            y=(float)(radius*Math.Sin(angle));
            
            return new Vector2(x, y);
        }

        /// <summary>
        /// Fisher–Yates shuffle: it walks from the end and swaps each slot with a random slot at or
        /// before it. For 3 items, count 2 picks from 0..2, then count 1 picks from 0..1. Lists of
        /// 0 or 1 items stay unchanged.
        /// </summary>
        public static void Shuffle<T>(this IList<T> list, System.Random radom) {
            var count = list.Count;
            while (count > 1) {
                count--;
                var index = radom.Next(count + 1);
                T value = list[index];
                list[index] = list[count];
                list[count] = value;
            }
        }
    }
}
