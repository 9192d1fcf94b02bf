/*
 * Models one mahjong tile as a main TileType plus nullable subtypes, of which only the one
 * matching that type is set. Equality, ordering and text output all branch on Type first and then
 * read that subtype. The data-contract attributes let the five subtypes and Type be serialized
 * with DataContractSerializer. A static factory builds the full, unshuffled starting set of tiles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mahjong.GameModel {
    [DataContractAttribute]
    public class Tile : IComparable {

        /// <summary>
        /// Decides which single subtype below carries the tile's value; the factory sets only that
        /// one and leaves the rest null.
        /// </summary>
        [DataMember]
        public TileType Type { get; set; }

        [DataMember]
        public SecondaryTileType? SecondaryType { get; set; }

        [DataMember]
        public WindTileType? WindType { get; set; }

        [DataMember]
        public DragonTileType? DragonType { get; set; }

        [DataMember]
        public SeasonTileType? SeasonType { get; set; }

        [DataMember]
        public FlowerTileType? FlowerType { get; set; }

        public bool IsNumber() {
            // The three number suits share SecondaryType for their value, so all three are read
            // through that one property.
            return Type == TileType.Bamboos || Type == TileType.Coins || Type == TileType.Characters;
        }

        public bool IsWind() {
            return Type == TileType.Wind;
        }

        public bool IsDragon() {
            return Type == TileType.Dragons;
        }

        public bool IsFlowers() {
            return Type == TileType.Flowers;
        }

        public bool IsSeasons() {
            return Type == TileType.Seasons;
        }

        /// <summary>
        /// Winds and dragons; a match of these scores half as much again.
        /// </summary>
        public bool IsHonor() {
            return IsWind() || IsDragon();
        }

        /// <summary>
        /// Seasons and flowers match any tile of their kind; a match of these scores double.
        /// </summary>
        public bool IsWild() {
            return IsSeasons() || IsFlowers();
        }

        public override string ToString() {
            // A null nullable prints as an empty string, so a tile whose type has no case below,
            // such as Empty, gives just its type name and a space.
            string text = "";
            text += Type.ToString() + " ";

            switch(Type) {
                case TileType.Bamboos:
                case TileType.Coins:
                case TileType.Characters:
                    text += SecondaryType.ToString();
                    break;
                case TileType.Wind:
                    text += WindType.ToString();
                    break;
                case TileType.Dragons:
                    text += DragonType.ToString();
                    break;
                case TileType.Seasons:
                    text += SeasonType.ToString();
                    break;
                case TileType.Flowers:
                    text += FlowerType.ToString();
                    break;
            }
            return text;
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            if (!(obj is Tile)) {
                return false;
            }

            Tile tile = obj as Tile;

            // Tiles of different main types are never equal, and a type with no case in the switch
            // also falls through to false.
            if (this.Type == tile.Type) {
                switch(this.Type) {
                    case TileType.Bamboos:
                    case TileType.Coins:
                    case TileType.Characters:
                        return this.SecondaryType == tile.SecondaryType;
                    case TileType.Wind:
                        return this.WindType == tile.WindType;
                    case TileType.Dragons:
                        return this.DragonType == tile.DragonType;
                    case TileType.Seasons:
                    case TileType.Flowers:
                        // Any season equals any other season and any flower any other flower,
                        // whatever their subtype, which is how wild tiles match.
                        return true;
                    case TileType.Empty:
                        return true;
                }
            }

            return false;
        }

        public static bool operator ==(Tile left, Tile right) {
            // ReferenceEquals avoids calling this operator again for the null check; a non-null
            // left side defers to Equals, so two seasons compare equal here too.
            if (Object.ReferenceEquals(left, null))
                return Object.ReferenceEquals(right, null);
            else
                return left.Equals(right);
        }

        public static bool operator !=(Tile left, Tile right) {
            return !(left == right);
        }

        public int CompareTo(object obj) {
            if(obj == null) {
                return 1;
            }

            Tile tile = obj as Tile;
            if(tile != null) {
                // Orders first by main type, so every tile of a lower TileType sorts before all
                // tiles of a higher one.
                int result = this.Type.CompareTo(tile.Type);
                if (result == 0) {
                    switch(this.Type) {
                        case TileType.Bamboos:
                        case TileType.Coins:
                        case TileType.Characters:
                            // Value needs the subtype set on both tiles; the matching property
                            // must be filled in for sorting to work.
                            return this.SecondaryType.Value.CompareTo(tile.SecondaryType.Value);
                        case TileType.Wind:
                            return this.WindType.Value.CompareTo(tile.WindType.Value);
                        case TileType.Dragons:
                            return this.DragonType.Value.CompareTo(tile.DragonType.Value);
                        // Unlike Equals, seasons and flowers are ordered by their own subtype
                        // here, so two season tiles can be equal under Equals yet compare nonzero.
                        case TileType.Seasons:
                            return this.SeasonType.Value.CompareTo(tile.SeasonType.Value);
                        case TileType.Flowers:
                            return this.FlowerType.Value.CompareTo(tile.FlowerType.Value);
                        case TileType.Empty:
                            return 0;
                        default:
                            // Reached only for a main type with no case above, not for a missing
                            // subtype value.
                            throw new ArgumentException("Not set secondary tile type");
                    }
                } else {
                    return result;
                }
            } else {
                // Any non-null object that is not a Tile is rejected rather than ordered.
                throw new ArgumentException("Object is not a Tile");
            }
        }

        public static List<Tile> GenerateTilesStartList() {
            List<Tile> tiles = new List<Tile>();

            // For each number value, four bamboos, then four coins, then four characters are
            // added, so the suits come out interleaved by value rather than grouped by suit.
            foreach (SecondaryTileType t in Enum.GetValues(typeof(SecondaryTileType))) {
                for (int i = 0; i < 4; i++) {
                    tiles.Add(new Tile() { Type = TileType.Bamboos, SecondaryType = t });
                }
                for (int i = 0; i < 4; i++) {
                    tiles.Add(new Tile() { Type = TileType.Coins, SecondaryType = t });
                }
                for (int i = 0; i < 4; i++) {
                    tiles.Add(new Tile() { Type = TileType.Characters, SecondaryType = t });
                }
            }

            foreach (WindTileType t in Enum.GetValues(typeof(WindTileType))) {
                // Winds and dragons also get four copies of each value.
                for (int i = 0; i < 4; i++) {
                    tiles.Add(new Tile() { Type = TileType.Wind, WindType = t });
                }
            }

            foreach (DragonTileType t in Enum.GetValues(typeof(DragonTileType))) {
                for (int i = 0; i < 4; i++) {
                    tiles.Add(new Tile() { Type = TileType.Dragons, DragonType = t });
                }
            }

            // Seasons and flowers get a single tile per value; since Equals treats all of one kind
            // as equal, each kind's tiles still match one another.
            foreach (SeasonTileType t in Enum.GetValues(typeof(SeasonTileType))) {
                    tiles.Add(new Tile() { Type = TileType.Seasons, SeasonType = t });
            }

            foreach (FlowerTileType t in Enum.GetValues(typeof(FlowerTileType))) {
                tiles.Add(new Tile() { Type = TileType.Flowers, FlowerType = t });
            }

            return tiles;
        }

    }

}
