using System.Runtime.Serialization;

namespace Mahjong.GameModel
{
	/// <summary>
	/// Grid position of a tile (half-tile units, layer Z). Compared by value, so it works as a
	/// dictionary key and with == after a save and load.
	/// </summary>
	[DataContract]
	public class Point3d
	{
		[DataMember]
		public int X { get; set; }
		[DataMember]
		public int Y { get; set; }
		[DataMember]
		public int Z { get; set; }

		public Point3d()
		{
		}

		public Point3d(int x, int y, int z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public bool Contains(int x, int y, int z)
		{
			return X == x && Y == y && Z == z;
		}

		public override bool Equals(object obj)
		{
			Point3d point = obj as Point3d;
			return point != null && Contains(point.X, point.Y, point.Z);
		}

		public override int GetHashCode()
		{
			return (Z * 397 + Y) * 397 + X;
		}

		public static bool operator ==(Point3d left, Point3d right)
		{
			if (ReferenceEquals(left, null))
				return ReferenceEquals(right, null);
			return left.Equals(right);
		}

		public static bool operator !=(Point3d left, Point3d right)
		{
			return !(left == right);
		}
	}
}
