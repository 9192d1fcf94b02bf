using Microsoft.Xna.Framework;
using Salad;

namespace Mahjong.Utils
{
	/// <summary>
	/// Moves a position given in the draw mode's base size by the letterbox padding, so it keeps
	/// its distance to the screen edge it is snapped to.
	/// </summary>
	public static class VectorExtensions
	{
		public static Vector2 SnapToLeftDrawMode(this Vector2 position, DrawMode drawMode)
		{
			return position - new Vector2(drawMode.PaddingWidth, 0);
		}

		public static Vector2 SnapToRightDrawMode(this Vector2 position, DrawMode drawMode)
		{
			return position + new Vector2(drawMode.PaddingWidth, 0);
		}

		public static Vector2 SnapToRightTopDrawMode(this Vector2 position, DrawMode drawMode)
		{
			return position + new Vector2(drawMode.PaddingWidth, -drawMode.PaddingHeight);
		}
	}
}
