/*
 * Treats two moves as equal when they join the same two points in either order.
 */
using Mahjong.Utils;
using System.Collections.Generic;

namespace Mahjong.GameModel
{
	public class MoveComparer : IEqualityComparer<Pair<Point3d, Point3d>>
	{
		public bool Equals(Pair<Point3d, Point3d> x, Pair<Point3d, Point3d> y)
		{
			if (x.First == y.First && x.Second == y.Second) return true;
			if (x.First == y.Second && x.Second == y.First) return true;
			return false;
		}

		public int GetHashCode(Pair<Point3d, Point3d> obj)
		{
			// XOR is symmetric, so (a,b) and (b,a) hash alike, matching Equals; a null point adds
			// 0.
			return (obj.First?.GetHashCode() ?? 0) ^ (obj.Second?.GetHashCode() ?? 0);
		}
	}
}
