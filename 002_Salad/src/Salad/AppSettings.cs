/*
 * Holds the player's saved settings and progress as data-contract classes: coins and shuffles with
 * change events, per-level unlock and badge state, the rotating daily puzzle, video-ad cooldowns,
 * delayed prizes and unlocked tile themes. AppSettings is the root object, and level state is
 * stored in dictionaries keyed by the string form of LevelKey rather than by the key object
 * itself. Several members (LastVideoTime, PurchaseTime) get no initializer, so OnDeserialized must
 * run before they are used; it also fills in any other member that comes back null.
 * ProcessDailyPuzzle moves the daily puzzle forward by date and wipes the stats and badges of the
 * puzzle it replaces. Static locks guard the video-time dictionary and the delayed-prize queue.
 */
using Microsoft.Xna.Framework;
using Mahjong.GameModel;
using Mahjong.Common;
using System;
using System.Collections.Generic;
using Mahjong.Utils;
using static Mahjong.GameModel.Tutorial;
using System.Collections;
using System.Runtime.Serialization;
using static Salad.AppConstants.Video;
using System.Linq;
using System.Collections.Concurrent;

namespace Salad
{
	/// <summary>
	/// Stores number of the coins and shuffles 
	/// that are held by the player.
	/// </summary>

	[DataContract(IsReference = true)]
	public class PlayerInfo
	{
		/// <summary>
		/// Handler for coins count changes
		/// </summary>
		public delegate void HandlerCoinsChanged(int newCoins, int oldCoins);

		/// <summary>
		/// Handler for shuffles count changes
		/// </summary>
		public delegate void HandlerShufflesChanged(int newShuffles, int oldShuffles);

		/// <summary>
		/// Raised before the coins count changes
		/// </summary>
		public event HandlerCoinsChanged OnCoinsChanged;

		/// <summary>
		/// Raised before the shuffles count changes
		/// </summary>
		public event HandlerShufflesChanged OnShufflesChanged;

		/// <summary>
		/// Coins count that is held by the player
		/// </summary>
		[DataMember]
		private int coins = AppConstants.Currency.InitialCoins;

		/// <summary>
		/// Count of the shuffles that are held by the player
		/// </summary>
		[DataMember]
		private int shuffles = AppConstants.Currency.InitialShuffles;

		/// <summary>
		/// Coins count that is held by the player
		/// </summary>
		public int Coins
		{
			get { return coins; }
			// Handlers run before the field is written and receive (new, old), so a handler
			// reading Coins still sees the old value. The event fires even when the value does not
			// change.
			set { if (OnCoinsChanged != null) OnCoinsChanged(value, coins); coins = value; }
		}

		/// <summary>
		/// Count of the shuffles that are held by the player
		/// </summary>
		public int Shuffles
		{
			get { return shuffles; }
			// Same order as Coins: handlers see (new, old) while Shuffles still returns the old
			// count.
			set { if (OnShufflesChanged != null) OnShufflesChanged(value, shuffles); shuffles = value; }
		}
	}

	/// <summary>
	/// Identifies a level by difficulty and index. AppSettings uses only its ToString result as a
	/// dictionary key, so Equals and GetHashCode matter only where the object itself is compared.
	/// </summary>
	[DataContract]
	public class LevelKey
	{
		[DataMember]
		public Mahjong.GameModel.LevelDifficulty difficulty { get; private set; }

		[DataMember]
		public int levelIndex { get; private set; }

		public LevelKey(Mahjong.GameModel.LevelDifficulty difficulty, int levelIndex)
		{
			this.difficulty = difficulty;
			this.levelIndex = levelIndex;
		}

		public override string ToString()
		{
			// For example, difficulty Easy with index 3 gives "Easy_3", which is the key used in
			// UnlockedLevelsAndBadges.
			return difficulty.ToString() + "_" + levelIndex.ToString();
		}

		public override bool Equals(object o)
		{
			if (o == null)
			{
				return false;
			}

			// Exact type match, so an instance of a derived type never equals a LevelKey.
			if (o.GetType() != typeof(LevelKey))
			{
				return false;
			}

			LevelKey otherLevelKey = (LevelKey)o;

			return this.difficulty == otherLevelKey.difficulty && this.levelIndex == otherLevelKey.levelIndex;
		}

		public override int GetHashCode()
		{
			// Equal keys produce the same concatenated string, so the hash agrees with Equals.
			return (this.difficulty.ToString() + this.levelIndex.ToString()).GetHashCode();
		}
	}

	/// <summary>
	/// One level's badge record: the set of themes the player has won that level with. Each
	/// distinct theme counts as one badge.
	/// </summary>
	[DataContract]
	public class LevelUnlockAndBadgesState
	{
		[DataMember]
		HashSet<ThemeManager.Theme> wonWithThemes = new HashSet<ThemeManager.Theme>();

		public bool HasWonWithTheme(ThemeManager.Theme theme)
		{
			return wonWithThemes.Contains(theme);
		}

		public int GetNumWonBadgesForThisLevel()
		{
			return wonWithThemes.Count;
		}

		public void AddNewWinTheme(ThemeManager.Theme theme)
		{
			// HashSet ignores duplicates, so winning again with the same theme leaves the badge
			// count unchanged.
			wonWithThemes.Add(theme);
		}
	}

	/// <summary>
	/// Difficulty, level id and theme of the level being started, persisted together and defaulting
	/// to Easy, level 0, Traditional.
	/// </summary>
	[DataContract]
	public class CurrentLevelStartingState
	{
		public CurrentLevelStartingState(LevelDifficulty Difficulty, int LevelId, ThemeManager.Theme theme)
		{
			this.CurrentLevelDificulty = Difficulty;
			this.CurrentLevelId = LevelId;
			this.CurrentLevelTheme = theme;
		}

		[DataMember]
		public LevelDifficulty CurrentLevelDificulty;
		[DataMember]
		public int CurrentLevelId;
		[DataMember]
		public ThemeManager.Theme CurrentLevelTheme = ThemeManager.Theme.Traditional;
	}

	[DataContract]
	public class AppSettings
	{
		[DataMember]
		public PlayerInfo PlayerInfo = new PlayerInfo();

		/// <summary>
		/// Theme enum values stored as ints, forming the initial unlocked set. UnlockTheme replaces
		/// the array reference instead of writing into it, so this shared default is never
		/// modified.
		/// </summary>
		private static int[] DEFAULT_UNLOCKED_TILES = new int[]
		{
			2,
			1
		};

		[DataMember]
		private int[] UnlockedTiles = DEFAULT_UNLOCKED_TILES;

		public const int CUR_UPDATE = 1;

		/// <summary>
		/// Number of the players
		/// </summary>
		[DataMember]
		public int PlayerCount = 2;

		[DataMember]
		public int MetricsMahjongGameLevelSessionId;

		[DataMember]
		public CurrentLevelStartingState CurrentLevelStartingState = new CurrentLevelStartingState(LevelDifficulty.Easy, 0, ThemeManager.Theme.Traditional);

		/// <summary>
		/// Reads through AppSettingsManager.AppSettings, not this instance. It is true only when no
		/// daily puzzle has been played, the update dialog has not been shown, and at least one
		/// game has been played.
		/// </summary>
		public bool GameComingFromUpdate { get { return AppSettingsManager.AppSettings.DailyPuzzlesPlayed == 0 && !AppSettingsManager.AppSettings.UpdateDialogInfoShowed && AppSettingsManager.AppSettings.GamesPlayed > 0; } }

		//
		// Unlocking new levels
		//
		[DataMember]
		Dictionary<string, LevelUnlockAndBadgesState> UnlockedLevelsAndBadges = new Dictionary<string, LevelUnlockAndBadgesState>();

		/// <summary>
		/// Game statistics for each level
		/// </summary>
		[DataMember]
		public Dictionary<string, Statistic> StatisticsDict =
			new Dictionary<string, Statistic>();

		[DataMember]
		public DateTime AmazonUndergroundTimeAtWhichUserCanPurchaseCoinsAgain = DateTime.Now;
		/// <summary>
		/// Returns the current time plus the configured delay. Callers store the result in
		/// AmazonUndergroundTimeAtWhichUserCanPurchaseCoinsAgain.
		/// </summary>
		public static DateTime ComputeNewAmazonUndergroundPurchaseTime()
		{
			return DateTime.Now.Add(AppConstants.Delays.UndergroundCoinsPurchaseDelay);
		}
		[DataMember]
		public List<string> ConsumedTransactions = new List<string>();

		[DataMember]
		public Dictionary<string, object> CurrentGameData = new Dictionary<string, object>();

		#region update

		public const int DAILY_PUZZLE_SEASON_COUNT = 30;
		public const int DAILY_PUZZLE_OTHER_COUNT = 60;

		/// <summary>
		/// The number of puzzles in a run: 60 while the daily difficulty is DailyOther, and 30 for
		/// any seasonal difficulty.
		/// </summary>
		public int DAILY_PUZZLE_LIMIT
		{
			get 
			{
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyOther)
					return DAILY_PUZZLE_OTHER_COUNT;
				else
					return DAILY_PUZZLE_SEASON_COUNT;
			}
		}

		/// <summary>
		/// Not a data member, so it is not saved. ProcessDailyPuzzle clears it on every call and
		/// sets it again only when a puzzle starts.
		/// </summary>
		public bool NewDailyPuzzle;

		[DataMember]
		public int SpringDailyPuzzleCounter;

		[DataMember]
		public int SummerDailyPuzzleCounter;

		[DataMember]
		public int AutumnDailyPuzzleCounter;

		[DataMember]
		public int WinterDailyPuzzleCounter;

		[DataMember]
		public int OtherDailyPuzzleCounter;

		[DataMember]
		public Statistic CurrentDailyPuzzleStatistic;

		[DataMember]
		public bool DailyPuzzleInProgress;

		[DataMember]
		public int LastSettingsId;


		/// <summary>
		/// Routes reads and writes to the counter of the current daily difficulty. For any other
		/// difficulty the getter returns 0 and the setter discards the value.
		/// </summary>
		public int CurrentPuzzleCounter
		{
			get 
			{
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyAutumn)
					return this.AutumnDailyPuzzleCounter;
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyOther)
					return this.OtherDailyPuzzleCounter;
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailySpring)
					return this.SpringDailyPuzzleCounter;
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailySummer)
					return this.SummerDailyPuzzleCounter;
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyWinter)
					return this.WinterDailyPuzzleCounter;

				return 0;
			}

			set 
			{
				if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyAutumn)
					this.AutumnDailyPuzzleCounter = value;
				else if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyOther)
					this.OtherDailyPuzzleCounter = value;
				else if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailySpring)
					this.SpringDailyPuzzleCounter = value;
				else if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailySummer)
					this.SummerDailyPuzzleCounter = value;
				else if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyWinter)
					this.WinterDailyPuzzleCounter = value;
			}
		}

		/// <summary>
		/// Maps the day of the year to a season: days 60–151 are spring, 152–243 summer, 244–334
		/// autumn, and everything else winter. For example, day 46 gives winter and day 200 gives
		/// summer. Because one branch always applies, the DailyOther initial value is never
		/// returned.
		/// </summary>
		private LevelDifficulty getDailyPuzzleType(DateTime date)
		{
			LevelDifficulty result = LevelDifficulty.DailyOther;
			int dayOfYear = date.DayOfYear;
			if (dayOfYear >= DAILY_PUZZLE_OTHER_COUNT && dayOfYear <= 151)
				result = LevelDifficulty.DailySpring;
			else if (dayOfYear >= 152 && dayOfYear <= 243)
				result = LevelDifficulty.DailySummer;
			else if (dayOfYear >= 244 && dayOfYear <= 334)
				result = LevelDifficulty.DailyAutumn;
			else
				result = LevelDifficulty.DailyWinter;

			return result;
		}

		/// <summary>
		/// On the first call (timer still MinValue) the timer starts today with the season of that
		/// date. While a puzzle is in progress nothing advances. Otherwise the timer moves exactly
		/// one day past its previous value, not to today, so after several days away each call
		/// advances just one day.
		/// </summary>
		public void ProcessDailyPuzzle()
		{
			DateTime today = DateTime.Today;
			this.NewDailyPuzzle = false;

			if (this.DailyPuzzleTimer == DateTime.MinValue)
			{
				this.DailyPuzzleTimer = today;
				this.CurrentDailyPuzzleLevel = getDailyPuzzleType(this.DailyPuzzleTimer);
				this.CurrentDailyPuzzleStatistic = new Statistic();
				this.NewDailyPuzzle = true;
				return;
			}

			if (this.DailyPuzzleInProgress)
			{
				return;
			}

			DateTime nextPuzzleDate = this.DailyPuzzleTimer.AddDays(1);
			if (today >= nextPuzzleDate)
			{
				this.DailyPuzzleTimer = nextPuzzleDate;
				this.CurrentDailyPuzzleStatistic = new Statistic();
				this.NewDailyPuzzle = true;

				// Runs before the counter changes, so it deletes the stats and badges of the
				// puzzle being replaced.
				DeleteDailyPuzzleProgress(this.CurrentDailyPuzzleLevel, this.CurrentPuzzleCounter);

				// Example: a seasonal counter at 29 with limit 30 resets to 0, and the difficulty
				// switches to DailyOther; at 59 of 60 DailyOther resets and switches to the season
				// of the new timer date. The reset must come before the switch, because the
				// CurrentPuzzleCounter setter writes to whichever counter the current difficulty
				// selects.
				if (this.CurrentPuzzleCounter >= DAILY_PUZZLE_LIMIT - 1)
				{
					this.CurrentPuzzleCounter = 0;

					if (this.CurrentDailyPuzzleLevel == LevelDifficulty.DailyOther)
						this.CurrentDailyPuzzleLevel = getDailyPuzzleType(this.DailyPuzzleTimer);
					else
						this.CurrentDailyPuzzleLevel = LevelDifficulty.DailyOther;
				}
				else
				{
					this.CurrentPuzzleCounter++;
				}
			}
		}

		/// <summary>
		/// Removes the level's statistic through StatsManager and its badge entry from
		/// UnlockedLevelsAndBadges.
		/// </summary>
		public void DeleteDailyPuzzleProgress(LevelDifficulty difficultyOfPuzzleToDelete, int levelIndexOfDailyPuzzleToDelete)
		{
			StatsManager.DeleteStat(difficultyOfPuzzleToDelete, levelIndexOfDailyPuzzleToDelete);
			DeleteBadgesForLevel(difficultyOfPuzzleToDelete, levelIndexOfDailyPuzzleToDelete);
		}

		/// <summary>
		/// Date of todays daily puzzle
		/// </summary>
		[DataMember]
		public DateTime DailyPuzzleTimer = DateTime.MinValue;

		/// <summary>
		/// Difficulty of todays daily puzzle
		/// </summary>
		[DataMember]
		public LevelDifficulty CurrentDailyPuzzleLevel = LevelDifficulty.DailyOther;

		[DataMember]
		public bool HasUserReviewGameYet;

		[DataMember]
		public bool StartOnGameScreen;

		[DataMember]
		public bool WasGameOverRewardGiven = false;

		[DataMember]
		public int FeedbackHelperLaunchCount;

		[DataMember]
		public bool AlreadySubscribed;

		[DataMember]
		public bool FacebookOpened;

		/// <summary>
		/// Has no initializer, so it stays null until OnDeserialized creates it. The video methods
		/// below index it directly.
		/// </summary>
		[DataMember]
		public Dictionary<VideoAdPlacements, DateTime> LastVideoTime;

		[DataMember]
		public int GamesPlayed;

		[DataMember]
		public int GamesWins;

		// Number of unlocked badges (for all levels, for all themes)
		[DataMember]
		private int TotalNumUnlockedBadges;

		[DataMember]
		public bool UpdateDialogInfoShowed;

		[DataMember]
		public bool DontShowDailyDialog;

		[DataMember]
		public int DailyPuzzlesPlayed;


		#endregion

		[DataMember]
		public DateTime LastDailyRewardGivenTime = DateTime.Now;

		/// <summary>
		/// Linear scan comparing each stored int with the theme's enum value. It first restores the
		/// default set if the array is null or empty.
		/// </summary>
		public bool IsThemeUnlocked(ThemeManager.Theme theme)
		{
			InitUnlockedTiles();

			for (int i = 0; i < UnlockedTiles.Length; ++i)
			{
				if (UnlockedTiles[i] == (int)theme)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Grows the array by one and appends the theme. A theme that is already unlocked leaves
		/// the array unchanged.
		/// </summary>
		public void UnlockTheme(ThemeManager.Theme theme)
		{
			InitUnlockedTiles();

			if (IsThemeUnlocked(theme))
			{
				return;
			}

			var newUnlockedTiles = new int[UnlockedTiles.Length + 1];
			UnlockedTiles.CopyTo(newUnlockedTiles, 0);
			newUnlockedTiles[UnlockedTiles.Length] = (int)theme;

			UnlockedTiles = newUnlockedTiles;
		}

		public int GetNumUnlockedBadges()
		{
			return TotalNumUnlockedBadges;
		}

		/// <summary>
		/// The first threshold whose difficulty matches decides the result by comparing the total
		/// badge count. A difficulty with no threshold is treated as unlocked.
		/// </summary>
		public bool IsLevelPackUnlockedWithBadges(LevelDifficulty diff)
		{
			foreach (AppConstants.BadgeThresholds.BadgeThreshold threshold in AppConstants.BadgeThresholds.Thresholds)
			{
				if (threshold.difficulty == diff)
				{
					return this.TotalNumUnlockedBadges >= threshold.requiredBadges;
				}
			}

			//Return unlocked by default if no threshold required at all
			return true;
		}

		/// <summary>
		/// Fires only when the total equals a threshold exactly, and only for the first such
		/// threshold. For example, with thresholds at 5 and 10, a gain from 4 to 5 calls back once
		/// for the 5-badge threshold.
		/// </summary>
		private void TriggerCallbackIfNewThresholdReached(bool wasNewBadgeGained, Action<AppConstants.BadgeThresholds.BadgeThreshold> onNewThresholdUnlocked)
		{
			if (wasNewBadgeGained)
			{
				foreach (var threshold in AppConstants.BadgeThresholds.Thresholds)
				{
					if (TotalNumUnlockedBadges == threshold.requiredBadges)
					{
						onNewThresholdUnlocked(threshold);
						break;
					}			
				}
			}
		}

		/// <summary>
		/// A level with no entry has no badges for any theme.
		/// </summary>
		public bool IsLevelBadgeUnlocked(ThemeManager.Theme theme, LevelDifficulty diff, int levelId)
		{
			LevelKey lk = new LevelKey(diff, levelId);

			if (!UnlockedLevelsAndBadges.ContainsKey(lk.ToString()))
			{
				return false;
			}
			else
			{
				return UnlockedLevelsAndBadges[lk.ToString()].HasWonWithTheme(theme);
			}
		}

		/// <summary>
		/// Only the level's entry is removed; TotalNumUnlockedBadges is not decremented here.
		/// </summary>
		public void DeleteBadgesForLevel(LevelDifficulty difficulty, int levelId)
		{
			//update levels
			LevelKey levelKey = new LevelKey(difficulty, levelId);

			if (this.UnlockedLevelsAndBadges.ContainsKey(levelKey.ToString()))
			{
				this.UnlockedLevelsAndBadges.Remove(levelKey.ToString());
			}
		}

		public bool IsLevelUnlocked(LevelDifficulty difficulty, int levelId)
		{
			LevelKey lk = new LevelKey(difficulty, levelId);

			return UnlockedLevelsAndBadges.ContainsKey(lk.ToString());
		}

		/// <summary>
		/// Creates an empty state on first access and then returns the stored instance, so the
		/// result is never null and callers can mutate it in place.
		/// </summary>
		public LevelUnlockAndBadgesState UnlockLevelIfNeeded(LevelDifficulty difficulty, int levelId)
		{
			LevelKey lk = new LevelKey(difficulty, levelId);

			//If the current difficulty level hasn't been added to "unlocked" yet, add it
			if (!UnlockedLevelsAndBadges.ContainsKey(lk.ToString()))
			{
				LevelUnlockAndBadgesState state = new LevelUnlockAndBadgesState();
				UnlockedLevelsAndBadges.Add(lk.ToString(), state);
			}

			return UnlockedLevelsAndBadges[lk.ToString()];
		}

		/// <summary>
		/// The new-badge check must come before AddNewWinTheme, because afterwards HasWonWithTheme
		/// is always true. The total is incremented before the callback so the threshold check sees
		/// the new count.
		/// </summary>
		public void MarkUserWonLevelWithTheme(LevelDifficulty difficulty, int levelId, ThemeManager.Theme themeWithWhichUserWon, Action<AppConstants.BadgeThresholds.BadgeThreshold> onNewThresholdUnlocked)
		{
			LevelUnlockAndBadgesState state = UnlockLevelIfNeeded(difficulty, levelId);

			bool wasNewBadgeGained = !state.HasWonWithTheme(themeWithWhichUserWon);
			
			if (wasNewBadgeGained)
			{
				this.TotalNumUnlockedBadges++;
			}
			
			state.AddNewWinTheme(themeWithWhichUserWon);

			TriggerCallbackIfNewThresholdReached(wasNewBadgeGained, onNewThresholdUnlocked);
		}

		/// <summary>
		/// A static lock, shared by every AppSettings instance, that guards LastVideoTime.
		/// </summary>
		static object VideoLastTimeLock = new object();

		public TimeSpan GetTimeUntilVideoCanBeWatched(VideoAdPlacements placement)
		{
			lock (VideoLastTimeLock)
			{
				if (LastVideoTime.ContainsKey(placement))
				{
					DateTime lastPlayDateTime = LastVideoTime[placement];

					// Remaining wait equals the interval minus the time since the last view; this
					// goes negative once the interval has passed. A placement never watched
					// returns a zero TimeSpan.
					return VideoInterval - (DateTime.Now - lastPlayDateTime);
				}

				return new TimeSpan();
			}
		}

		public bool CanWatchVideoDueToTimer(VideoAdPlacements placement)
		{
			lock (VideoLastTimeLock)
			{
				if (LastVideoTime.ContainsKey(placement))
				{
					DateTime lastPlayDateTime = LastVideoTime[placement];

					// True when the full interval has elapsed or the placement has never been
					// watched.
					return DateTime.Now - lastPlayDateTime >= AppConstants.Video.VideoInterval;
				}
				return true;
			}
		}

		public void MarkVideoWasWatched(VideoAdPlacements placement)
		{
			lock (VideoLastTimeLock)
			{
				// The indexer adds the placement or overwrites its previous time.
				LastVideoTime[placement] = DateTime.Now;
			}
		}

		static object DelayedPrizesLock = new object();

		/// <summary>
		/// Prizes are kept in insertion order, and only the head of the list is ever checked for
		/// readiness.
		/// </summary>
		[DataMember]
		private List<DelayedPrize> DelayedPrizes = new List<DelayedPrize>();

		public void AddDelayedPrize(DelayedPrize newPrize)
		{
			lock (DelayedPrizesLock)
			{
				this.DelayedPrizes.Add(newPrize);
			}
		}
		public bool CheckPrizeReady()
		{
			lock (DelayedPrizesLock)
			{
				return CheckPrizeReady_Internal();
			}
		}

		/// <summary>
		/// The prize is removed under the lock, but the award and the settings save run after the
		/// lock is released. At most one prize is paid per call, and a ready prize behind a head
		/// that is not yet due waits.
		/// </summary>
		public void ExecuteDelayedPrizeIfAny()
		{
			DelayedPrize prize = null;
			lock (DelayedPrizesLock)
			{
				if (CheckPrizeReady_Internal())
				{
					prize = DelayedPrizes[0];
					DelayedPrizes.RemoveAt(0);
				}
			}

			if (prize != null)
			{
				prize.ExecuteAward();

				GameServicesHelper.Instance.SaveSettings();
			}
		}

		private bool CheckPrizeReady_Internal()
		{
			// The head counts as ready only when its time is strictly earlier than now; a null or
			// empty list returns false.
			return DelayedPrizes != null &&
					 DelayedPrizes.Count > 0 &&
					 DelayedPrizes[0].Time < DateTime.Now;
		}

		/// <summary>
		/// Restores the default theme set when the stored array is null or empty.
		/// </summary>
		private void InitUnlockedTiles()
		{
			if (UnlockedTiles == null || UnlockedTiles.Length < 1)
			{
				UnlockedTiles = DEFAULT_UNLOCKED_TILES;
			}
		}

		[DataMember]
		public List<string> PlayerNames = new List<string> { "Player", "Robert", "Jeff", "Katie" };

		[DataMember]
		public bool PlayTutorial = true;

		[DataMember]
		public bool AskedForSignIn = false;


		/// <summary>
		/// Types listed for use with the serializer, covering the settings classes, tile and board
		/// model types, and the generic collections built from them.
		/// </summary>
		public static Type[] SerializationTypes =
		{
			typeof(SaladSettings),
			
			typeof(AppSettings),

			typeof(List<int>),
			typeof(List<ScoreRecord>),
			typeof(List<int>),

			typeof(Vector2),
			typeof(TileType),
			typeof(SecondaryTileType),
			typeof(WindTileType),
			typeof(DragonTileType),
			typeof(SeasonTileType),
			typeof(FlowerTileType),
			typeof(Tile),

			typeof(Point3d),
			typeof(Stack<Mahjong.GameModel.Move>),
			typeof(Dictionary<Point3d, Tile>),

			typeof(LevelDifficulty),
			typeof(Statistic),
			typeof(TutorialStep),
			typeof(Pair<Point3d, Point3d>),
			typeof(List<Pair<Point3d, Point3d>>),
			typeof(Pair<Point3d, Tile>),
			typeof(List<Pair<Point3d, Tile>>),

			typeof(LevelKey),
			typeof(LevelUnlockAndBadgesState),
		};

		/// <summary>
		/// Called after deserialization is complete - fills in any members that were not restored.
		/// </summary>
		public void OnDeserialized()
		{
			ThemeManager.AssertThemeEnumIsCorrect();

			// SessionCounterLastSessionStart is a nullable DateTime, so a missing value is filled
			// with the load time.
			if (SessionCounterLastSessionStart == null)
			{
				SessionCounterLastSessionStart = DateTime.Now;
			}

			if (LastVideoTime == null)
			{
				LastVideoTime = new Dictionary<VideoAdPlacements, DateTime>();
			}

			if (this.DelayedPrizes == null)
			{
				this.DelayedPrizes = new List<DelayedPrize>();
			}
			if (this.PlayerInfo == null)
			{
				this.PlayerInfo = new PlayerInfo();
			}
			if (this.ConsumedTransactions == null)
			{
				this.ConsumedTransactions = new List<string>();
			}
			if (this.CurrentLevelStartingState == null)
			{
				this.CurrentLevelStartingState = new CurrentLevelStartingState(LevelDifficulty.Easy, 0, ThemeManager.Theme.Traditional);
			}
			if (this.UnlockedLevelsAndBadges == null)
			{
				this.UnlockedLevelsAndBadges = new Dictionary<string, LevelUnlockAndBadgesState>();
			}
			
			if (PurchaseTime == null)
			{
				PurchaseTime = new Dictionary<string, DateTime>();
			}

			// Runs after all the null repairs and just before SessionCounter.CheckForNewSession,
			// which starts a new session each time the settings are loaded.
			InitUnlockedTiles();

			//Start new session after app restarted.
			SessionCounter.CheckForNewSession();
		}

		/// <summary>
		/// Has no initializer, so it is only created by OnDeserialized.
		/// </summary>
		[DataMember]
		public Dictionary<string, DateTime> PurchaseTime;

		[DataMember]
		public int SessionCounterNumSessions;

		[DataMember]
		public DateTime? SessionCounterLastSessionStart;
	}// end AppSettings

	/// <summary>
	/// Wraps a CloudSettings object under the property V1.
	/// </summary>
	public class CloudSettingsHolder
	{
		public CloudSettings V1 { get; set; }
	}
}
