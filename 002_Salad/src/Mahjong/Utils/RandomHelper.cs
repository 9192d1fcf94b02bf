using System;
using Microsoft.Xna.Framework;

namespace Mahjong.Utils
{
	public static class RandomHelper
	{
		private static Random random => Random.Shared;

		public static float GetRandomFloat(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}

		/// <summary>
		/// min is inclusive, max exclusive; equal bounds give min.
		/// </summary>
		public static int RandomIntNumber(int min, int max)
		{
			return random.Next(min, max);
		}

		/// <summary>
		/// A point beyond a random side of the rectangle, at most half its size away from it.
		/// </summary>
		public static Vector2 GetRandomVectorOutsideRectangle(Rectangle rect)
		{
			float x = GetRandomFloat(rect.Left, rect.Right);
			float y = GetRandomFloat(rect.Top, rect.Bottom);
			float dx = GetRandomFloat(1, rect.Width / 2f);
			float dy = GetRandomFloat(1, rect.Height / 2f);
			switch (random.Next(4))
			{
				case 0:
					return new Vector2(rect.Left - dx, y);
				case 1:
					return new Vector2(rect.Right + dx, y);
				case 2:
					return new Vector2(x, rect.Top - dy);
				default:
					return new Vector2(x, rect.Bottom + dy);
			}
		}
	}
}
