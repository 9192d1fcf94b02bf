using Microsoft.Xna.Framework;

namespace Mahjong.Utils
{
	public static class OrientationHelper
	{
		/// <summary>
		/// Part of the 1600x960 game screen left for the board, right of the button column. The
		/// game screen narrows it for the layers of each board it fits.
		/// </summary>
		public static Rectangle BoardArea = new Rectangle(510, 0, 1130, 960);
	}
}
