/*
 * Gathers level bookkeeping, statistics, tile-theme lookups and a frame-based sprite animation,
 * most of which read or write the shared AppSettingsManager.AppSettings. LevelManager loads level
 * layouts from JSON files under Content\levels and asks the settings whether a level, or the one
 * after the current level, is unlocked. Statistics are stored per level in a dictionary keyed
 * "Difficulty_levelId", for example "Easy_3", and StatsManager creates entries on demand and
 * averages them per difficulty or overall. ThemeManager picks a tile's texture from the current
 * level's theme folder and its frame from fixed sprite-sheet rectangles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json;
using Salad;
using Mahjong.Utils;

namespace Mahjong.GameModel
{
    /// <summary>
    /// You have to add more constants here if you want to extend existing game-mode
    /// </summary>
    public class LevelManager
    {
        /// <summary>
        /// Level counts per mode; GetDifficultyMaxLevel returns these for the difficulties it
        /// lists.
        /// </summary>
        public const int EASY_LEVEL_COUNT = 6;
        public const int MEDIUM_LEVEL_COUNT = 6;
        public const int HARD_LEVEL_COUNT = 6;
        public const int EXPERT_LEVEL_COUNT = 6;
        public const int ANIMAL_LEVEL_COUNT = 6;
        public const int SPRING_LEVEL_COUNT = 6;
        public const int SUMMER_LEVEL_COUNT = 6;
        public const int AUTUMN_LEVEL_COUNT = 6;
        public const int WINTER_LEVEL_COUNT = 6;
        /// <summary>
        /// The DAILY counts are not among the values GetDifficultyMaxLevel returns.
        /// </summary>
        public const int DAILY_OTHER_LEVEL_COUNT = 60;
        public const int DAILY_SPRING_LEVEL_COUNT = 30;
        public const int DAILY_SUMMER_LEVEL_COUNT = 30;
        public const int DAILY_AUTUMN_LEVEL_COUNT = 30;
        public const int DAILY_WINTER_LEVEL_COUNT = 30;

        #region Refactor

        /// <summary>
        /// This is manipulating with avaliable level count.
        /// </summary>
        public static int GetDifficultyMaxLevel(LevelDifficulty difficulty)
        {

            switch (difficulty)
            {
                case LevelDifficulty.Easy:
                    return EASY_LEVEL_COUNT;
                case LevelDifficulty.Medium:
                    return MEDIUM_LEVEL_COUNT;
                case LevelDifficulty.Hard:
                    return HARD_LEVEL_COUNT;
                case LevelDifficulty.Expert:
                    return EXPERT_LEVEL_COUNT;
                case LevelDifficulty.Animals:
                    return ANIMAL_LEVEL_COUNT;
                case LevelDifficulty.Spring:
                    return SPRING_LEVEL_COUNT;
                case LevelDifficulty.Summer:
                    return SUMMER_LEVEL_COUNT;
                case LevelDifficulty.Autumn:
                    return AUTUMN_LEVEL_COUNT;
                case LevelDifficulty.Winter:
                    return WINTER_LEVEL_COUNT;
            }
            // Any LevelDifficulty value without a case above returns -1.
            return -1;
        }

        public static bool[,,] GetTargetLevelProxy(LevelDifficulty difficulty, int levelId)
        {
            // The key, for example "Easy_2" for LevelDifficulty.Easy and levelId 2, names the file
            // Content\levels\Easy_2.json, whose JSON is deserialized into a three-dimensional bool
            // array; it matches the format of StatsManager.GetKey.
            string jsonKey = $"{difficulty.ToString()}_{levelId}";
            return Utils.Utils.JsonDeserializer<bool[,,]>(Utils.Utils.ReadTextFromFile($@"Content\levels\{jsonKey}.json"));
        }

        public static bool IsLevelUnlocked(LevelDifficulty difficulty, int levelId)
        {
            // Level 0 and any negative id count as unlocked without consulting the settings, so id
            // 0 needs no stored unlock.
            if (levelId <= 0) return true;

            return AppSettingsManager.AppSettings.IsLevelUnlocked(difficulty, levelId);
        }

        public static bool IsNextLevelUnlocked()
        {
            // Uses the difficulty of the level being played and the id after it; a current id of 2
            // checks id 3.
            return AppSettingsManager.AppSettings.IsLevelUnlocked(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, GetNextLevelID());
        }

        /// <summary>
        /// Check if next level is in range of levels array.
        /// </summary>
        public static bool IsNextLevelValid()
        {
            // The bound is EASY_LEVEL_COUNT - 1, which is 5: a current id of 4 gives next id 5 and
            // true, and a current id of 5 gives 6 and false.
            return GetNextLevelID() <= EASY_LEVEL_COUNT - 1;
        }

        public static void UnlockNextLevel()
        {
            // Delegates to UnlockLevelIfNeeded with the current difficulty and the next id.
            AppSettingsManager.AppSettings.UnlockLevelIfNeeded(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, GetNextLevelID());
        }

        public static int GetNextLevelID()
        {
            return AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId + 1;
        }
        #endregion
    }

    /// <summary>
    /// Plays a sprite-sheet frame sequence once, with each frame lasting Delay; after Duration is
    /// passed, IsEnd is set and the frame stops changing.
    /// </summary>
    public class SpriteAnimation
    {
        public Rectangle[] AnimationFrames { get; set; }
        public Rectangle SourceRectangle { get; set; }
        public Vector2 Position;
        public Vector2 Scale = Vector2.One;
        public string Texture;
        public float Delay { get; set; }
        public float Elapsed { get; set; }
        public float Duration { get; set; }
        public bool IsEnd;

        public SpriteAnimation(Rectangle[] frames, float delay)
        {
            AnimationFrames = frames;
            Delay = delay;
            // With 4 frames and a Delay of 0.1, Duration is 0.4; it is fixed here, so later
            // changes to Delay or AnimationFrames do not update it.
            Duration = AnimationFrames.Length * Delay;
        }

        public void Update(float elapsed)
        {
            Elapsed += elapsed;
            if (Elapsed > Duration)
            {
                IsEnd = true;
                return;
            }

            // The frame index is Elapsed / Delay rounded down, so Elapsed 0.25 with Delay 0.1
            // gives frame 2. When Elapsed equals Duration exactly, the index equals the frame
            // count and is clamped to the last frame.
            int index = (int)Math.Floor(Elapsed / Delay);
            if (index >= AnimationFrames.Length)
            {
                index = AnimationFrames.Length - 1;
            }

            // A frame that intersects the current SourceRectangle, including the same frame,
            // leaves it unchanged; only a non-overlapping frame replaces it.
            if (!AnimationFrames[index].Intersects(SourceRectangle))
            {
                SourceRectangle = AnimationFrames[index];
            }
        }

        /// <summary>
        /// The texture is looked up by its Texture name through AssetHelper on every draw.
        /// </summary>
        public void Draw(SpriteBatch batch)
        {
            // The origin is half the source size, so Position marks the sprite's centre. The
            // Width gives the x offset and the Height gives the y offset, so any frame shape
            // is centred.
            batch.Draw(AssetHelper.GetTexture(Texture), Position, SourceRectangle, Color.White, 0, new Vector2(SourceRectangle.Width,SourceRectangle.Height)/2, Scale, SpriteEffects.None, 0);
        }
    }

    /// <summary>
    /// Per-level counters marked for DataContract serialization; BestScore and BestTime stay null
    /// until set.
    /// </summary>
    [DataContract]
    public class Statistic
    {
        [DataMember]
        public int GamesStart { get; set; }
        [DataMember]
        public int GamesEnd { get; set; }
        [DataMember]
        public int GamesWin { get; set; }
        [DataMember]
        public int GamesLoose { get; set; }
        [DataMember]
        public bool PassWithoutReshuffle { get; set; }
        [DataMember]
        public int? BestScore { get; set; }
        [DataMember]
        public TimeSpan? BestTime { get; set; }
        public Statistic()
        {
            GamesStart = 0;
            GamesEnd = 0;
            GamesWin = 0;
            GamesLoose = 0;
            PassWithoutReshuffle = false;
            BestScore = null;
            BestTime = null;
        }
    }

    public class StatsManager
    {
        /// <summary>
        /// Creates the dictionary and the level's entry on demand, then returns the stored
        /// instance, so changes made to the returned Statistic change the settings entry itself.
        /// </summary>
        public static Statistic GetStat(LevelDifficulty difficulty, int levelId)
        {
            if (AppSettingsManager.AppSettings.StatisticsDict == null)
                AppSettingsManager.AppSettings.StatisticsDict = new Dictionary<string, Statistic>();

            string key = GetKey(difficulty, levelId);

            if (!AppSettingsManager.AppSettings.StatisticsDict.ContainsKey(key))
                AppSettingsManager.AppSettings.StatisticsDict.Add(key, new Statistic());
                
            return AppSettingsManager.AppSettings.StatisticsDict[key];
        }

        public static void DeleteStat(LevelDifficulty difficulty, int levelId)
        {
            if (AppSettingsManager.AppSettings.StatisticsDict == null)
                AppSettingsManager.AppSettings.StatisticsDict = new Dictionary<string, Statistic>();

            string key = GetKey(difficulty, levelId);

            // Removing a missing key does nothing, but the dictionary is still created first if it
            // was null.
            if (AppSettingsManager.AppSettings.StatisticsDict.ContainsKey(key))
                AppSettingsManager.AppSettings.StatisticsDict.Remove(key);
        }

        public static Statistic GetStats(LevelDifficulty difficulty)
        {
            Statistic stats = new Statistic();

            // Averages the counters over the keys that start with the difficulty name, for example
            // "Easy_0" and "Easy_1", and the Count check keeps the divisor above zero. The
            // division is integer, so GamesWin totals of 3 and 4 over two levels give 7 / 2 = 3.
            // PassWithoutReshuffle, BestScore and BestTime are not aggregated and keep their
            // defaults, and with no matching keys a fresh Statistic is returned.
            if (AppSettingsManager.AppSettings.StatisticsDict != null && AppSettingsManager.AppSettings.StatisticsDict.Keys.Where(v => v.StartsWith(difficulty.ToString())).Count() > 0)
            {
                var count = 0;
                foreach (var item in AppSettingsManager.AppSettings.StatisticsDict.Keys.Where(v => v.StartsWith(difficulty.ToString())))
                {
                    count++;
                    stats.GamesStart += AppSettingsManager.AppSettings.StatisticsDict[item].GamesStart;
                    stats.GamesEnd += AppSettingsManager.AppSettings.StatisticsDict[item].GamesEnd;
                    stats.GamesWin += AppSettingsManager.AppSettings.StatisticsDict[item].GamesWin;
                    stats.GamesLoose += AppSettingsManager.AppSettings.StatisticsDict[item].GamesLoose;
                }
                stats.GamesStart /= count;
                stats.GamesEnd /= count;
                stats.GamesWin /= count;
                stats.GamesLoose /= count;
            }

            return stats;
        }

        public static Statistic GetStats()
        {
            Statistic stats = new Statistic();

            // Same averaging over every stored level; the Keys.Count check keeps count above zero
            // before the divisions.
            if (AppSettingsManager.AppSettings.StatisticsDict != null && AppSettingsManager.AppSettings.StatisticsDict.Keys.Count > 0)
            {
                var count = 0;
                foreach (var key in AppSettingsManager.AppSettings.StatisticsDict.Keys)
                {
                    count++;
                    stats.GamesStart += AppSettingsManager.AppSettings.StatisticsDict[key].GamesStart;
                    stats.GamesEnd += AppSettingsManager.AppSettings.StatisticsDict[key].GamesEnd;
                    stats.GamesWin += AppSettingsManager.AppSettings.StatisticsDict[key].GamesWin;
                    stats.GamesLoose += AppSettingsManager.AppSettings.StatisticsDict[key].GamesLoose;
                }
                stats.GamesStart /= count;
                stats.GamesEnd /= count;
                stats.GamesWin /= count;
                stats.GamesLoose /= count;
            }
            return stats;
        }

        private static string GetKey(LevelDifficulty difficulty, int levelId)
        {
            // Keys look like "Hard_4".
            return $"{difficulty.ToString()}_{levelId}";
        }
    }

    public class ThemeManager
    {
        public static void AssertThemeEnumIsCorrect()
        {
        }

        /// <summary>
        /// Values are explicit and not in declaration order: Animals is 1 and Traditional is 2, so
        /// any conversion to int follows these numbers.
        /// </summary>
        public enum Theme
        {
            Invalid = -1,
            Traditional = 2,
            Animals = 1,
            Food = 3,
            Winter = 4,
            Candy = 5,
            Jewels = 6
        }

        /// <summary>
        /// Frames in a horizontal sheet, 140 by 192 pixels each and starting every 145 pixels, so
        /// neighbouring frames are 5 pixels apart; Numbers is indexed 0 to 8 and Honors 0 to 3.
        /// </summary>
        public static Rectangle[] Numbers = new Rectangle[]
            {
                new Rectangle(0,0,140,192),       //Bamboo 1 - 0
                new Rectangle(145,0,140,192),     //Bamboo 2 - 1
                new Rectangle(290,0,140,192),     //Bamboo 3 - 2
                new Rectangle(435,0,140,192),     //Bamboo 4 - 3
                new Rectangle(580,0,140,192),      //Bamboo 5 - 4
                new Rectangle(725,0,140,192),     //Bamboo 6 - 5
                new Rectangle(870,0,140,192),     //Bamboo 7 - 6
                new Rectangle(1015,0,140,192),     //Bamboo 8 - 7
                new Rectangle(1160,0,140,192),     //Bamboo 9 - 8
            };

        public static Rectangle[] Honors = new Rectangle[]
            {
                new Rectangle(0,0,140,192),
                new Rectangle(145,0,140,192),
                new Rectangle(290,0,140,192),
                new Rectangle(435,0,140,192),
            };

        public static Rectangle? GetSourceRectangle(Tile tile)
        {
            // A number tile's SecondaryType indexes Numbers; wind, dragon, flower and season tiles
            // index Honors by their own type value, and any other tile gives null.
            if (tile.IsNumber())
                return Numbers[(int)tile.SecondaryType];
            else if (tile.IsWind())
                return Honors[(int)tile.WindType];
            else if (tile.IsDragon())
                return Honors[(int)tile.DragonType];
            else if (tile.IsFlowers())
                return Honors[(int)tile.FlowerType];
            else if (tile.IsSeasons())
                return Honors[(int)tile.SeasonType];

            return null;
        }

        public static Texture2D GetTileTexture(Tile tile)
        {
            // The theme value is cast to int and used as the folder name, so a theme of 2 loads
            // from gamemodel/themes/2/; each listed TileType maps to one sheet, and any other type
            // gives null.
            int theme = (int)AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme;

            if (tile.Type == TileType.Bamboos)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/bambo");
            }
            else if (tile.Type == TileType.Characters)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/characters");
            }
            else if (tile.Type == TileType.Coins)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/coins");
            }
            else if (tile.Type == TileType.Wind)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/winds");
            }
            else if (tile.Type == TileType.Dragons)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/dragons");
            }
            else if (tile.Type == TileType.Flowers)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/flowers");
            }
            else if (tile.Type == TileType.Seasons)
            {
                return AssetHelper.GetTexture($@"gamemodel/themes/{theme}/seasons");
            }

            return null;
        }

    }
}
