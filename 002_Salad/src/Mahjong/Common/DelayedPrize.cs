/*
 * Records a reward to be granted later. One of three static factories builds a prize of coins or
 * shuffles with a trigger time, adds it to the app settings and saves them. ExecuteAward later
 * credits the player, queues a collect dialog and, for the game-over variant, notifies the game
 * model. It then sets Type to invalid so the same prize cannot pay out twice. Time, Value and Type
 * are data members, so a pending prize is stored with the settings.
 */
using System;
using Microsoft.Xna.Framework;
using Salad;
using Mahjong.Screens;
using Android.Gms.Ads;
using System.Runtime.Serialization;
using Mahjong.Utils;
using Mahjong.GameModel;

namespace Mahjong.Common
{
	[DataContract]
	public class DelayedPrize
	{

		/// <summary>
		/// Prize kinds stored in Type; -1 matches no case in ExecuteAward, so an invalid prize
		/// grants nothing.
		/// </summary>
		const int TypeInvalid = -1;
		const int TypeCoins = 0;
		const int TypeShuffles = 1;
		const int TypeShufflesCheckGameOverCondition = 2;

		[DataMember]
		public DateTime Time
		{
			get; set;
		}

		[DataMember]
		int Value
		{
			get; set;
		}

		[DataMember]
		int Type
		{
			get; set;
		}



		/// <summary>
		/// Private, so code outside the class gets prizes only through the factory methods below,
		/// each of which overwrites Type.
		/// </summary>
		DelayedPrize()
		{
			Type = TypeInvalid;
		}

		public static void CreateAndRegisterAwardCoins(int value, DateTime triggerTime)
		{
			DelayedPrize prize = new DelayedPrize();
			prize.Type = TypeCoins;
			prize.Value = value;
			prize.Time = triggerTime;

			// Saving right after adding keeps the stored settings in step with the new pending
			// prize.
			AppSettingsManager.AppSettings.AddDelayedPrize(prize);

			GameServicesHelper.Instance.SaveSettings();
		}

		public static void CreateAndRegisterAwardShuffles(int value, DateTime triggerTime)
		{
			DelayedPrize prize = new DelayedPrize();
			prize.Type = TypeShuffles;
			prize.Value = value;
			prize.Time = triggerTime;

			AppSettingsManager.AppSettings.AddDelayedPrize(prize);

			GameServicesHelper.Instance.SaveSettings();
		}

		public static void CreateAndRegisterAwardShufflesWithGameOverTrigger(int value, DateTime triggerTime)
		{
			DelayedPrize prize = new DelayedPrize();
			prize.Type = TypeShufflesCheckGameOverCondition;
			prize.Value = value;
			prize.Time = triggerTime;

			AppSettingsManager.AppSettings.AddDelayedPrize(prize);

			GameServicesHelper.Instance.SaveSettings();
		}



		/// <summary>
		/// ExecuteAward does not look at Time; the caller decides when a prize is due.
		/// </summary>
		public void ExecuteAward()
		{
			switch (Type)
			{
				case TypeCoins:
					{
						AppSettingsManager.AppSettings.PlayerInfo.Coins += Value;
						AutomaticRewardCollectDialog.EnqueueMessage("", String.Format(SaladGame.Instance.GetResourceString("dialog_body_you_received_coins"), Value), SaladGame.Instance.GetResourceString("button_collect"), AutomaticRewardCollectDialog.ImageMode.ImageModeCoins);


						break;
					}
				case TypeShuffles:
					{
						AppSettingsManager.AppSettings.PlayerInfo.Shuffles += Value;
						AutomaticRewardCollectDialog.EnqueueMessage("", String.Format(SaladGame.Instance.GetResourceString("dialog_body_you_received_shuffles"), Value), SaladGame.Instance.GetResourceString("button_collect"), AutomaticRewardCollectDialog.ImageMode.ImageModeShuffles);

						break;
					}
				// Same credit and message as TypeShuffles, then also tells the game model that the
				// player watched a video for shuffles.
				case TypeShufflesCheckGameOverCondition:
					{
						AppSettingsManager.AppSettings.PlayerInfo.Shuffles += Value;
						AutomaticRewardCollectDialog.EnqueueMessage("", String.Format(SaladGame.Instance.GetResourceString("dialog_body_you_received_shuffles"), Value), SaladGame.Instance.GetResourceString("button_collect"), AutomaticRewardCollectDialog.ImageMode.ImageModeShuffles);
						TriggerGameOverCondition();
						break;
					}
			}
			// Resetting Type makes a repeated call fall through the switch, so a 5-coin prize adds
			// 5 once, not 10 on a second call.
			Type = TypeInvalid;
		}

		static void TriggerGameOverCondition()
        {
			// A direct cast: a missing entry gives null and is skipped, while an object of another
			// type would throw.
			GameModelUI gameModel = (GameModelUI)SaladGame.Instance["gameModel"];
			if(gameModel != null)
            {
				gameModel.OnGameOverUserWatchedVideoForShuffles();
            }
		}



	}
}
