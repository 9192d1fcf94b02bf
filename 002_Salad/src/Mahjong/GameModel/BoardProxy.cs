/*
 * Wraps a layout mask indexed [z, y, x], reads the three dimensions from its lengths and counts
 * its true cells as the number of tile places.
 */
using Mahjong.Utils;

namespace Mahjong.GameModel
{
	public class BoardProxy
	{
		private bool[,,] Template { get; set; }
		public int XDimension { get; set; }
		public int YDimension { get; set; }
		public int ZDimension { get; set; }
		public int TilesCount { get; set; }
		public BoardProxy(bool[,,] template)
		{
			Template = template;
			ZDimension = template.GetLength(0);
			YDimension = template.GetLength(1);
			XDimension = template.GetLength(2);
			TilesCount = 0;
			for(int i=0; i<XDimension; i++)
			{
				for(int j=0; j<YDimension; j++)
				{
					for(int k=0; k<ZDimension; k++)
					{
						if (template[k, j, i])
							TilesCount++;
					}
				}
			}
		}
		/// <summary>
		/// Uses the mask's [z, y, x] order; out-of-range coordinates throw.
		/// </summary>
		public bool IsPleaced(int x, int y, int z)
		{
			return Template[z, y, x];
		}
	}
}
