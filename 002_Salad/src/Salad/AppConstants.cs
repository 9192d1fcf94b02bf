using System;
using Mahjong.GameModel;

namespace Salad
{
	public static class AppConstants
	{
		public class Game
		{
			public const int NumHints = 3;
			public const int UserIdleTimeBeforeWeHighlightHintSeconds = 15;
		}

		public class Currency
		{
			public static class Rewards
			{
				public const int VideoRewardMainMenuGiftCoins = 50;
				public const int VideoRewardPurchaseMenuCoins = 50;
				public const int VideoRewardPurchaseMenuShuffles = 3;
				public const int VideoRewardGameoverShuffles = 3;
				public const int FacebookRewardCoins = 50;
				public const int FacebookRewardShuffles = 3;
				public const int NewsletterRewardCoins = 50;
				public const int NewsletterRewardShuffles = 3;
				public const int LevelCompleteRewardCoins = 10;

				/// <summary>
				/// Picks evenly among 5, 10, 15 and 20 coins.
				/// </summary>
				public static int GetRandomDailyRewardCoins()
				{
					int[] rewards = { 5, LevelCompleteRewardCoins, 15, 20 };
					Random rand = new Random();
					return rewards[rand.Next() % rewards.Length];
				}

				/// <summary>
				/// Picks 1 or 2 shuffles evenly.
				/// </summary>
				public static int GetRandomDailyRewardShuffles()
				{
					int[] rewards = { 1, 2 };
					Random rand = new Random();
					return rewards[rand.Next() % rewards.Length];
				}

			}
			public const int InitialShuffles = 3;
			public const int InitialCoins = 750;

			public static class IAPCoins
			{
				public const int RecieveNumCoinsPouch = 1000;
				/// <summary>
				/// Prices in real money are display values; the store charges the price it holds.
				/// </summary>
				public const double PurchasePouchCostRealMoney = 0.99;
				public const int RecieveNumCoinsBucket = 2500;
				public const double PurchaseBucketCostRealMoney = 1.99;
				public const int RecieveNumCoinsChest = 7500;
				public const double PurchaseChestCostRealMoney = 4.99;
				public const int RecieveNumCoinsWagon = 15000;
				public const double PurchaseWagonCostRealMoney = 9.99;
			}

			public static class IAPShuffles
			{
				public const int RecieveNumShufflesPouch = 5;
				public const int PurchasePouchCostCoins = 100;
				public const int RecieveNumShufflesBucket = 10;
				public const int PurchaseBucketCoins = 200;
				public const int RecieveNumShufflesChest = 20;
				public const int PurchaseChestCostCoins = 400;
				public const int RecieveNumShufflesWagon = 50;
				public const int PurchaseWagonCostCoins = 1000;
			}

			public static class IAPTilesets
			{
				public const int TilesetFoodCostInCoins = 500;
				public const int TilesetWinterCostInCoins = 1000;
				public const int TilesetCandyCostInCoins = 5000;
				public const int TilesetJewelsCostInCoins = 10000;
			}
		}

		public class BadgeThresholds
		{
			/// <summary>
			/// Badges needed to unlock a difficulty; difficulties absent from the table, such as
			/// Easy, need 0.
			/// </summary>
			public static int GetNumBadgesForDifficulty(LevelDifficulty diff)
			{
				for (int i = 0; i < Thresholds.Length; ++i)
				{
					if (Thresholds[i].difficulty == diff)
					{
						return Thresholds[i].requiredBadges;
					}
				}
				return 0;
			}

			/// <summary>
			/// Checked in order; the first entry matching a difficulty wins, so keep each
			/// difficulty listed once.
			/// </summary>
			public static BadgeThreshold[] Thresholds = new BadgeThreshold[]
			{
				new BadgeThreshold(LevelDifficulty.Animals, 6),
				new BadgeThreshold(LevelDifficulty.Spring, 12),
				new BadgeThreshold(LevelDifficulty.Summer, 30),
				new BadgeThreshold(LevelDifficulty.Autumn, 60),
				new BadgeThreshold(LevelDifficulty.Winter, 100),
			};

			public class BadgeThreshold
			{
				public LevelDifficulty difficulty { get; private set; }
				public int requiredBadges { get; private set; }

				public BadgeThreshold(LevelDifficulty diff, int requiredBadges)
				{
					difficulty = diff;
					this.requiredBadges = requiredBadges;
				}
			}
		}

		public class Delays
		{
			/// <summary>
			/// One interval feeds both the daily reward and UndergroundCoinsPurchaseDelay; changing
			/// it moves both.
			/// </summary>
			public const int DailyRewardIntervalInHours = 18;
			public const int RewardSimulatedDelayTimeInSecond = 1;
            public static TimeSpan VideoInterval = TimeSpan.FromSeconds(30);
			public static TimeSpan UndergroundCoinsPurchaseDelay = TimeSpan.FromHours(DailyRewardIntervalInHours);

		}

		public class Video
		{
			public static TimeSpan VideoInterval = TimeSpan.FromSeconds(30);

			public enum VideoAdPlacements
			{
				MainMenuGift,
				PurchaseMenuCoins,
				PurchaseMenuShuffles,
				GameOverReshuffle
			};

		}

		public static class Interstitial
		{
			/// <summary>
			/// Used as the interstitial count for game over.
			/// </summary>
			public const int GameOver = 4;
		}
	}
}
