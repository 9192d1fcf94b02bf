/*
 * Defines the store's reward kinds and the static catalog of them. MahjongStoreCoinsProduct
 * credits a fixed coin count, MahjongStoreShufflesProduct trades coins for shuffles, and
 * MahjongStoreSpecialProduct runs a callback. MahjongStoreProductDefinitions builds each instance
 * once, in static fields. Billing coin packs wrap coin products by SKU, while the special entries
 * point at callbacks that schedule a DelayedPrize instead of crediting at once. A direct Consume
 * changes PlayerInfo, saves settings and queues a collect dialog.
 */
using System;
using System.Collections.Concurrent;
using Salad;
using Salad.Billing;
using Mahjong.GameModel;
using Mahjong.Screens;
using Android.OS;

namespace Mahjong.Common.IAP
{
    public class MahjongStoreCoinsProduct
    {
        int _coinsReceived;

        public string TelemetryEnglishIdentifier
        {
            get;
            private set;
        }


        public MahjongStoreCoinsProduct(int coinsReceived)
        {
            _coinsReceived = coinsReceived;
            // The identifier is "Coins_" plus the amount, e.g. "Coins_500"; CoinsProduct uses it
            // as the analytics name.
            TelemetryEnglishIdentifier = "Coins_" + coinsReceived.ToString();
        }

        public void Consume()
        {
            // Credits, then saves, then queues the message, so the saved balance already includes
            // the coins when the dialog is queued.
            AppSettingsManager.AppSettings.PlayerInfo.Coins += _coinsReceived;
            AppSettingsManager.SaveSettings();
            AutomaticRewardCollectDialog.EnqueueMessage("", String.Format(SaladGame.Instance.GetResourceString("dialog_body_you_received_coins"), _coinsReceived), SaladGame.Instance.GetResourceString("button_collect"), AutomaticRewardCollectDialog.ImageMode.ImageModeCoins);
        }

    }

    public class MahjongStoreShufflesProduct
    {
        int _shufflesReceived;
        int _costInCoins;

        public MahjongStoreShufflesProduct(int shufflesReceived, int costInCoins)
        {
            _shufflesReceived = shufflesReceived;
            _costInCoins = costInCoins;
        }

        public int GetCostInCoins()
        {
            return _costInCoins;
        }

        public int GetNumReceivedShuffles()
        {
            return _shufflesReceived;
        }

        /// <summary>
        /// Grants shuffles and charges coins in one step.
        /// </summary>
        public void Consume()
        {
            AppSettingsManager.AppSettings.PlayerInfo.Shuffles += _shufflesReceived;
            AppSettingsManager.AppSettings.PlayerInfo.Coins -= _costInCoins;
            // The balance is kept at zero or above: with 30 coins and a cost of 50, the result of
            // -20 is clamped to 0, and the shuffles are still granted.
            if(AppSettingsManager.AppSettings.PlayerInfo.Coins < 0)
            {
                AppSettingsManager.AppSettings.PlayerInfo.Coins = 0;
            }
            AppSettingsManager.SaveSettings();
            AutomaticRewardCollectDialog.EnqueueMessage("", String.Format(SaladGame.Instance.GetResourceString("dialog_body_you_received_shuffles"),_shufflesReceived), SaladGame.Instance.GetResourceString("button_collect"), AutomaticRewardCollectDialog.ImageMode.ImageModeShuffles);
        
        }
    }


    public class MahjongStoreSpecialProduct
    {

        Action _callback;


        public MahjongStoreSpecialProduct(Action callbackOnExecutePurchase)
        {
            _callback = callbackOnExecutePurchase;
        }

        /// <summary>
        /// A null callback makes Consume do nothing.
        /// </summary>
        public void Consume()
        {
            if (_callback != null)
            {
                _callback.Invoke();
            }
        }

    }


    public static class MahjongStoreProductDefinitions
    {

        /// <summary>
        /// Each pack pairs a billing SKU with a coin amount from AppConstants; the instances are
        /// created once with the static class.
        /// </summary>
        public static CoinsProduct CoinsPouch = new CoinsProduct("mahjong_pouchofcoins_acerandroid", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsPouch));
        public static CoinsProduct CoinsBucket = new CoinsProduct("mahjong_bucketofcoins_acerandroid", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsBucket));
        public static CoinsProduct CoinsChest = new CoinsProduct("mahjong_chestofcoins_acerandroid", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsChest));
        public static CoinsProduct CoinsWagon = new CoinsProduct("mahjong_cartofcoins_acerandroid", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsWagon));

        /// <summary>
        /// The Chromebook SKUs reuse the same coin amounts as the Android ones above, so only the
        /// store id differs.
        /// </summary>
        public static CoinsProduct CoinsPouchChromebook = new CoinsProduct("mahjong_pouchofcoins_acerchromebook", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsPouch));
        public static CoinsProduct CoinsBucketChromebook = new CoinsProduct("mahjong_bucketofcoins_acerchromebook", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsBucket));
        public static CoinsProduct CoinsChestChromebook = new CoinsProduct("mahjong_chestofcoins_acerchromebook", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsChest));
        public static CoinsProduct CoinsWagonChromebook = new CoinsProduct("mahjong_cartofcoins_acerchromebook", new MahjongStoreCoinsProduct(AppConstants.Currency.IAPCoins.RecieveNumCoinsWagon));


        /// <summary>
        /// Special entries hold callbacks rather than amounts; consuming one schedules a
        /// DelayedPrize.
        /// </summary>
        public static MahjongStoreSpecialProduct CoinsStoreFacebook = new MahjongStoreSpecialProduct(OnFacebookPurchaseForCoinsExecuted);
        public static MahjongStoreSpecialProduct CoinsStoreSubscribe = new MahjongStoreSpecialProduct(OnStoreSubscribeForCoins);
        public static MahjongStoreSpecialProduct CoinsStoreVideo = new MahjongStoreSpecialProduct(OnStoreVideoForCoinsWatched);

        /// <summary>
        /// Shuffle packs are paid for with in-game coins: each takes a shuffle count and a coin
        /// cost, both from AppConstants.
        /// </summary>
        public static MahjongStoreShufflesProduct ShufflesPouch = new MahjongStoreShufflesProduct(AppConstants.Currency.IAPShuffles.RecieveNumShufflesPouch, AppConstants.Currency.IAPShuffles.PurchasePouchCostCoins);
        public static MahjongStoreShufflesProduct ShufflesBucket = new MahjongStoreShufflesProduct(AppConstants.Currency.IAPShuffles.RecieveNumShufflesBucket, AppConstants.Currency.IAPShuffles.PurchaseBucketCoins);
        public static MahjongStoreShufflesProduct ShufflesChest = new MahjongStoreShufflesProduct(AppConstants.Currency.IAPShuffles.RecieveNumShufflesChest, AppConstants.Currency.IAPShuffles.PurchaseChestCostCoins);
        public static MahjongStoreShufflesProduct ShufflesWagon = new MahjongStoreShufflesProduct(AppConstants.Currency.IAPShuffles.RecieveNumShufflesWagon, AppConstants.Currency.IAPShuffles.PurchaseWagonCostCoins);

        public static MahjongStoreSpecialProduct ShufflesStoreFacebook = new MahjongStoreSpecialProduct(OnFacebookPurchaseForShufflesExecuted);
        public static MahjongStoreSpecialProduct ShufflesStoreSubscribe = new MahjongStoreSpecialProduct(OnStoreSubscribeForShuffles);
        public static MahjongStoreSpecialProduct ShufflesStoreVideo = new MahjongStoreSpecialProduct(OnStoreVideoForShufflesWatched);

        /// <summary>
        /// Generic hard coded values for the most common and easy to implement special purchases. Custom ones are handled with new classes usually.
        /// </summary>
        public static void OnFacebookPurchaseForCoinsExecuted()
        {
            // Marks Facebook as opened and schedules the reward one second ahead, rather than
            // crediting now.
            AppSettingsManager.AppSettings.FacebookOpened = true;
            DelayedPrize.CreateAndRegisterAwardCoins(AppConstants.Currency.Rewards.FacebookRewardCoins, DateTime.Now.AddSeconds(1));
        }
        public static void OnFacebookPurchaseForShufflesExecuted()
        {
            AppSettingsManager.AppSettings.FacebookOpened = true;
            DelayedPrize.CreateAndRegisterAwardShuffles(AppConstants.Currency.Rewards.FacebookRewardShuffles, DateTime.Now.AddSeconds(1));
        }

        public static void OnStoreVideoForCoinsWatched()
        {
            // Uses a trigger time of now instead of one second ahead as the other callbacks do.
            DelayedPrize.CreateAndRegisterAwardCoins(AppConstants.Currency.Rewards.VideoRewardPurchaseMenuCoins, DateTime.Now);
        }
        public static void OnStoreVideoForShufflesWatched()
        {
            DelayedPrize.CreateAndRegisterAwardShuffles(AppConstants.Currency.Rewards.VideoRewardPurchaseMenuShuffles, DateTime.Now);
        }
        public static void OnStoreSubscribeForCoins()
        {
            // Fixed amounts here, 50 coins or 3 shuffles, instead of AppConstants values.
            DelayedPrize.CreateAndRegisterAwardCoins(50, DateTime.Now.AddSeconds(1));
        }
        public static void OnStoreSubscribeForShuffles()
        {
            DelayedPrize.CreateAndRegisterAwardShuffles(3, DateTime.Now.AddSeconds(1));
        }


    }
}
