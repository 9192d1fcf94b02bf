/*
 * Drawing helpers for SaladSpriteBatch, plus conversions between dictionaries and pair lists.
 * Either GetGlass or DrawGlass creates a single half-transparent black 1-by-1 texture on first
 * use, and both then share it; MahjongGame.Current's graphics device must exist by that first
 * call.
 */
using Mahjong.Utils;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using System.Collections.Generic;

namespace Mahjong.GameModel
{
	static class Extensions
	{
		private const int FIELD_WIDTH = 100;
		private const int FIELD_HEIGHT = 30;
		private const int FIELD_X = 188;

		private static Texture2D glass;

		public static Texture2D GetGlass()
		{
			if (glass == null)
			{
				glass = new Texture2D(MahjongGame.Current.GraphicsDevice, 1, 1);
				glass.SetData(new[] { Color.Black * 0.5f });
			}
			return glass;
		}
		/// <summary>
		/// Centres a FIELD_WIDTH by FIELD_HEIGHT box on (FIELD_X, y). For y = 50 that gives the
		/// rectangle (138, 35, 100, 30). The text is drawn at once, in the game screen's font.
		/// </summary>
		public static void AddField(this SaladSpriteBatch batch, string text, int y)
		{
			var rect = new Rectangle(FIELD_X - FIELD_WIDTH / 2, y - FIELD_HEIGHT / 2, FIELD_WIDTH, FIELD_HEIGHT);
			batch.DrawWrappedString(AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"), new[] { new WrappedTextCall
			{
				str = text,
				rect = rect,
				hAlign = FontMode.Center,
				vAlign = VerticalAlign.Center,
				color = Color.White,
				multiline = false
			} });
		}
		public static void DrawGlass(this SaladSpriteBatch batch, Rectangle rect)
		{
			if (glass == null)
			{
				glass = new Texture2D(MahjongGame.Current.GraphicsDevice, 1, 1);
				glass.SetData(new[] { Color.Black * 0.5f });
			}
			// The 1-by-1 texture is stretched over rect, and the white tint leaves its colour
			// unchanged.
			batch.Draw(glass, rect, Color.White);
		}

		public static List<Pair<TKey, TValue>> ToListOfPairs<TKey, TValue>(this Dictionary<TKey, TValue> dictionary)
		{
			List<Pair<TKey, TValue>> list = new List<Pair<TKey, TValue>>();
			// The list follows the dictionary's enumeration order.
			foreach (var key in dictionary.Keys)
			{
				list.Add(new Pair<TKey, TValue>(key, dictionary[key]));
			}
			return list;
		}
		public static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(this List<Pair<TKey, TValue>> list)
		{
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			foreach (var pair in list)
			{
				// Uses indexer assignment, so a repeated key keeps the last pair's value instead
				// of throwing.
				dictionary[pair.First] = pair.Second;
			}
			return dictionary;
		}
	}
}
