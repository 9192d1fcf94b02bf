using Microsoft.Xna.Framework;

namespace Mahjong.Utils
{
	public static class OrientationHelper
	{
		/// <summary>
		/// Part of the 1600x960 game screen left for the board, right of the button column.
		/// GameModelUI.CalculateBestBoardAreaWithZOffset narrows it by the offset of the stacked
		/// layers each time a board is fitted.
		/// </summary>
		public static Rectangle BoardArea = new Rectangle(510, 0, 1130, 960);
	}
}
