using System.Runtime.Serialization;

namespace Mahjong.GameModel
{
    /// <summary>
    /// Persisted suit of a tile; Empty marks a slot without a tile.
    /// </summary>
    [DataContract]
    public enum TileType
    {
        [EnumMember]
        Bamboos,
        [EnumMember]
        Coins,
        [EnumMember]
        Characters,
        [EnumMember]
        Wind,
        [EnumMember]
        Dragons,
        [EnumMember]
        Seasons,
        [EnumMember]
        Flowers,
        [EnumMember]
        Empty
    }

    /// <summary>
    /// Rank 1 to 9, used with the numbered suits.
    /// </summary>
    [DataContract]
    public enum SecondaryTileType
    {
        [EnumMember]
        One,
        [EnumMember]
        Two,
        [EnumMember]
        Three,
        [EnumMember]
        Four,
        [EnumMember]
        Five,
        [EnumMember]
        Six,
        [EnumMember]
        Seven,
        [EnumMember]
        Eight,
        [EnumMember]
        Nine
    }

    /// <summary>
    /// Each persisted enum below keeps its member names stable for saved games.
    /// </summary>
    [DataContract]
    public enum WindTileType
    {
        [EnumMember]
		East,
        [EnumMember]
		South,
        [EnumMember]
		West,
        [EnumMember]
		North
    }

    [DataContract]
    public enum DragonTileType
    {
        [EnumMember]
		Red,
        [EnumMember]
		White,
        [EnumMember]
		Green
    }

    [DataContract]
    public enum SeasonTileType
    {
        [EnumMember]
		Spring,
        [EnumMember]
		Summer,
        [EnumMember]
		Autumn,
        [EnumMember]
		Winter
    }

    [DataContract]
    public enum FlowerTileType
    {
        [EnumMember]
		Plum,
        [EnumMember]
		Orchid,
        [EnumMember]
		Chrysanthemum,
        [EnumMember]
		Bamboo
    }
}
