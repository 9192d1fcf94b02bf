using System.Runtime.Serialization;

namespace Mahjong.GameModel
{
    /// <summary>
    /// Persisted by name through DataContract; renaming members breaks saved data, while appending
    /// new ones is fine.
    /// </summary>
    [DataContract]
    public enum LevelDifficulty
    {
        [EnumMember]
        Easy,

        [EnumMember]
        Medium,

        [EnumMember]
        Hard,

        [EnumMember]
        Expert,

        [EnumMember]
        Animals,
        
        [EnumMember]
        Spring,

        [EnumMember]
        Summer,

        [EnumMember]
        Autumn,

        [EnumMember]
        Winter,

        [EnumMember]
        DailyOther,

        [EnumMember]
        DailySpring,

        [EnumMember]
        DailySummer,

        [EnumMember]
        DailyAutumn,

        [EnumMember]
        DailyWinter
    }
}
