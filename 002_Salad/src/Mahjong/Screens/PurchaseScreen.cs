using System;
using System.Globalization;
using Microsoft.Xna.Framework;
using Mahjong.Common.IAP;
using Salad;
using Salad.Billing;

namespace Mahjong.Screens
{
    /// <summary>
    /// The store. The coins tab sells coin packs for money through the billing service, the
    /// shuffles tab sells shuffle packs for coins, and each tab offers a free pack for a video.
    /// </summary>
    public class PurchaseScreen : SaladGameComponent
    {
        /// <summary>
        /// The four pack buttons follow the tabs, smallest pack first.
        /// </summary>
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int COINS_TAB_BUTTON = 1;
            public const int SHUFFLES_TAB_BUTTON = 2;
            public const int FIRST_PACK_BUTTON = 3;
            public const int VIDEO_BUTTON = 7;
        }

        private static class Assets
        {
            public const string DialogCoins = "updated/iap/dialog";
            public const string DialogShuffles = "updated/iap/dialog2";
            public const string Item = "updated/iap/item";
            public const string Coin = "updated/iap/coin";
            public const string TabButton = "updated/iap/invisible_tab_button";
            public const string TabIconCoins = "updated/iap/tab_icon_money";
            public const string TabIconShuffles = "updated/iap/tab_icon_shuffles";
            public const string Video = "updated/iap/video";
        }

        private static readonly string[] CoinPackImages = { "updated/iap/bag", "updated/iap/bucket", "updated/iap/chest", "updated/iap/wagon" };
        private static readonly string[] ShufflePackImages = { "updated/iap/bag_shuffles", "updated/iap/bucket_shuffles", "updated/iap/chest_shuffles", "updated/iap/wagon_shuffles" };

        private static readonly int[] CoinPackAmounts =
        {
            AppConstants.Currency.IAPCoins.RecieveNumCoinsPouch,
            AppConstants.Currency.IAPCoins.RecieveNumCoinsBucket,
            AppConstants.Currency.IAPCoins.RecieveNumCoinsChest,
            AppConstants.Currency.IAPCoins.RecieveNumCoinsWagon
        };

        /// <summary>
        /// Shown until the billing service reports the store's own price.
        /// </summary>
        private static readonly double[] CoinPackPrices =
        {
            AppConstants.Currency.IAPCoins.PurchasePouchCostRealMoney,
            AppConstants.Currency.IAPCoins.PurchaseBucketCostRealMoney,
            AppConstants.Currency.IAPCoins.PurchaseChestCostRealMoney,
            AppConstants.Currency.IAPCoins.PurchaseWagonCostRealMoney
        };

        private static readonly MahjongStoreShufflesProduct[] ShufflePacks =
        {
            MahjongStoreProductDefinitions.ShufflesPouch,
            MahjongStoreProductDefinitions.ShufflesBucket,
            MahjongStoreProductDefinitions.ShufflesChest,
            MahjongStoreProductDefinitions.ShufflesWagon
        };

        private const string ButtonFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular49";
        private const string TextFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular_red-export";

        private DrawMode mainDraw = new DrawMode(1600, 960);
        private bool coinsTab = true;
        private ShowAdsDialog videoCoinsDialog;
        private ShowAdsDialog videoShufflesDialog;
        private AutomaticRewardCollectDialog rewardDialog;
        private CurrencyControls currencyControls;

        public PurchaseScreen(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;

            RegisterDemandAssets(Assets.DialogCoins, Assets.DialogShuffles, Assets.Item, Assets.Coin, Assets.TabButton, Assets.TabIconCoins, Assets.TabIconShuffles, Assets.Video);
            RegisterDemandAssets(CoinPackImages);
            RegisterDemandAssets(ShufflePackImages);
        }

        public override void Initialize()
        {
            base.Initialize();

            GameButton[] buttons = new GameButton[ButtonIndexes.VIDEO_BUTTON + 1];
            buttons[ButtonIndexes.CLOSE_BUTTON] = new GameButton(new Vector2(1330, 130), "updated/close_cross", null, null, null, false, "sounds/button", 0.9f);
            buttons[ButtonIndexes.COINS_TAB_BUTTON] = new GameButton(new Vector2(640, 200), Assets.TabButton, game.GetResourceString("purchase_screen_tab_coins"), ButtonFontPath, Color.White, false, "sounds/button", 1.0f);
            buttons[ButtonIndexes.SHUFFLES_TAB_BUTTON] = new GameButton(new Vector2(960, 200), Assets.TabButton, game.GetResourceString("purchase_screen_tab_shuffles"), ButtonFontPath, Color.White, false, "sounds/button", 1.0f);
            for (int i = 0; i < 4; i++)
            {
                buttons[ButtonIndexes.FIRST_PACK_BUTTON + i] = new GameButton(new Vector2(440 + 240 * i, 470), Assets.Item, null, null, null, false, "sounds/button", 1.0f);
            }
            buttons[ButtonIndexes.VIDEO_BUTTON] = new GameButton(new Vector2(800, 740), Assets.Item, null, null, null, false, "sounds/button", 1.0f);
            InitializeDrawMode(mainDraw, buttons);

            RegisterChild(videoCoinsDialog = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModePurchaseScreenCoins));
            RegisterChild(videoShufflesDialog = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModePurchaseScreenShuffles));
            RegisterChild(rewardDialog = new AutomaticRewardCollectDialog(game));

            currencyControls = new CurrencyControls(this, mainDraw.BaseWidth, mainDraw.BaseHeight, game, this, new Vector2(130, 40), new Vector2(130, 110), 1.0f, true, CurrencyControls.SnapMode.TopLeft);
            currencyControls.Initialize();
        }

        /// <summary>
        /// true shows the coin packs, false the shuffle packs.
        /// </summary>
        public void SetTab(bool coinsTab)
        {
            this.coinsTab = coinsTab;
        }

        /// <summary>
        /// Preinstalled (flavor 1) builds sell the same packs under their own store ids.
        /// </summary>
        private static CoinsProduct[] GetCoinPacks()
        {
            if ((Int32)MahjongGame.AppFlavor == 1)
            {
                return new[] { MahjongStoreProductDefinitions.CoinsPouchChromebook, MahjongStoreProductDefinitions.CoinsBucketChromebook, MahjongStoreProductDefinitions.CoinsChestChromebook, MahjongStoreProductDefinitions.CoinsWagonChromebook };
            }
            return new[] { MahjongStoreProductDefinitions.CoinsPouch, MahjongStoreProductDefinitions.CoinsBucket, MahjongStoreProductDefinitions.CoinsChest, MahjongStoreProductDefinitions.CoinsWagon };
        }

        private ShowAdsDialog VideoDialog
        {
            get { return coinsTab ? videoCoinsDialog : videoShufflesDialog; }
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "PurchaseScreen");
        }

        public override void OnResize()
        {
            base.OnResize();
            game.SetupDrawMode(currencyControls);
        }

        internal override void OnBackButton()
        {
            ButtonSelected(ButtonIndexes.CLOSE_BUTTON);
        }

        protected override GameButtonState GetButtonState(int button)
        {
            if (button == ButtonIndexes.VIDEO_BUTTON)
            {
                bool enabled = VideoDialog.IsVideoAvailable() && AppSettingsManager.AppSettings.CanWatchVideoDueToTimer(VideoDialog.GetVideoZoneFromMode());
                return enabled ? GameButtonState.ClickableNormal : GameButtonState.NonClickableGrey;
            }
            return GameButtonState.ClickableNormal;
        }

        public override void ButtonSelected(int button)
        {
            if (button == ButtonIndexes.CLOSE_BUTTON)
            {
                ChildPopOut();
            }
            else if (button == ButtonIndexes.COINS_TAB_BUTTON || button == ButtonIndexes.SHUFFLES_TAB_BUTTON)
            {
                coinsTab = button == ButtonIndexes.COINS_TAB_BUTTON;
            }
            else if (button == ButtonIndexes.VIDEO_BUTTON)
            {
                VideoDialog.ChildPopIn();
            }
            else if (button >= ButtonIndexes.FIRST_PACK_BUTTON && button < ButtonIndexes.FIRST_PACK_BUTTON + 4)
            {
                int pack = button - ButtonIndexes.FIRST_PACK_BUTTON;
                if (coinsTab)
                {
                    // The coins are granted by the product once the billing service reports the
                    // purchase paid.
                    PurchaseManager.Instance.Purchase(GetCoinPacks()[pack]);
                }
                else
                {
                    BuyShuffles(ShufflePacks[pack]);
                }
            }
        }

        /// <summary>
        /// With too few coins nothing is bought and the coin packs are shown instead.
        /// </summary>
        private void BuyShuffles(MahjongStoreShufflesProduct pack)
        {
            if (AppSettingsManager.AppSettings.PlayerInfo.Coins < pack.GetCostInCoins())
            {
                coinsTab = true;
                return;
            }

            pack.Consume();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            currencyControls.Update(gameTime);

            // Shows what a purchase, a video or a delayed prize granted while the store is open.
            if (ActiveChild == null)
            {
                rewardDialog.ProcessMessages();
            }
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            batch.Draw(coinsTab ? Assets.DialogCoins : Assets.DialogShuffles, new Vector2(DrawMode.BaseWidth / 2, 480), 1.6f);

            DrawAllButtons();

            batch.Draw(Assets.TabIconCoins, new Vector2(540, 200), 1.0f, coinsTab ? Color.White : Color.Gray);
            batch.Draw(Assets.TabIconShuffles, new Vector2(860, 200), 1.0f, coinsTab ? Color.Gray : Color.White);

            CoinsProduct[] coinPacks = GetCoinPacks();
            BMFont font = AssetHelper.GetBMFont(TextFontPath);
            for (int i = 0; i < 4; i++)
            {
                Vector2 center = DrawMode.Buttons[ButtonIndexes.FIRST_PACK_BUTTON + i].Center;
                int amount = coinsTab ? CoinPackAmounts[i] : ShufflePacks[i].GetNumReceivedShuffles();
                batch.Draw(coinsTab ? CoinPackImages[i] : ShufflePackImages[i], center, 1.0f);
                batch.DrawWrappedString("+" + amount, new Rectangle((int)center.X - 100, (int)center.Y - 130, 200, 50), FontMode.Center, VerticalAlign.Center, Color.White, false, font);

                string price;
                if (coinsTab)
                {
                    price = string.IsNullOrEmpty(coinPacks[i].Price) ? "$" + CoinPackPrices[i].ToString("0.00", CultureInfo.InvariantCulture) : coinPacks[i].Price;
                }
                else
                {
                    price = ShufflePacks[i].GetCostInCoins().ToString();
                    batch.Draw(Assets.Coin, center + new Vector2(-70, 105), 0.6f);
                }
                batch.DrawWrappedString(price, new Rectangle((int)center.X - 100, (int)center.Y + 80, 200, 50), FontMode.Center, VerticalAlign.Center, Color.White, false, font);
            }

            Vector2 videoCenter = DrawMode.Buttons[ButtonIndexes.VIDEO_BUTTON].Center;
            bool videoEnabled = GetButtonState(ButtonIndexes.VIDEO_BUTTON) == GameButtonState.ClickableNormal;
            int videoAmount = coinsTab ? AppConstants.Currency.Rewards.VideoRewardPurchaseMenuCoins : AppConstants.Currency.Rewards.VideoRewardPurchaseMenuShuffles;
            batch.Draw(Assets.Video, videoCenter, 1.0f, videoEnabled ? Color.White : Color.Gray);
            batch.DrawWrappedString(game.GetResourceString("purchase_screen_free") + " +" + videoAmount, new Rectangle((int)videoCenter.X - 150, (int)videoCenter.Y + 80, 300, 50), FontMode.Center, VerticalAlign.Center, Color.White, false, font);

            currencyControls.Draw(gameTime);
        }
    }
}
