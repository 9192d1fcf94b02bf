using System.IO;
using Microsoft.Xna.Framework;
using Newtonsoft.Json;

namespace Mahjong.Utils
{
	public static class Utils
	{
		public static T JsonDeserializer<T>(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}

		/// <summary>
		/// Reads a file shipped with the game. TitleContainer takes either path separator, so
		/// "Content\levels\Easy_0.json" opens on every platform.
		/// </summary>
		public static string ReadTextFromFile(string path)
		{
			using (var reader = new StreamReader(TitleContainer.OpenStream(path)))
			{
				return reader.ReadToEnd();
			}
		}

		public static bool IsPositionInRect(Rectangle rect, Vector2 position)
		{
			return rect.Contains(position);
		}
	}
}
