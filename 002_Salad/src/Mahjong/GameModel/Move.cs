/*
 * Records two board positions and the tiles at them, plus a score and a move count, as a
 * DataContract type that a serializer can store.
 */
using System.Runtime.Serialization;

namespace Mahjong.GameModel
{
    [DataContract]
    public class Move
    {
        [DataMember]
        public Point3d Point1 { get; set; }
        [DataMember]
        public Point3d Point2 { get; set; }
        [DataMember]
        public Tile Tile1 { get; set; }
        [DataMember]
        public Tile Tile2 { get; set; }

        [DataMember]
        public int Score { get; set; }
        [DataMember]
        public int Moves { get; set; }

        public Move()
        {
        }
    }
}
