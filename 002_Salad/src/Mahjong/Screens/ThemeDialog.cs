using System;
using Microsoft.Xna.Framework;
using Mahjong.GameModel;
using Mahjong.Utils;
using Salad;

namespace Mahjong.Screens
{
    /// <summary>
    /// Tile-set picker shown before a level starts. An unlocked theme starts the level at once; a
    /// locked one is bought with coins after a confirmation, or, with too few coins, the player
    /// is offered the coin store.
    /// </summary>
    public class ThemeDialog : SaladGameComponent
    {
        /// <summary>
        /// Badge textures of a theme: coloured once a level was won with it, grey before.
        /// </summary>
        public class Badge
        {
            public string TextureUnlocked;
            public string TextureLocked;

            public Badge(string textureUnlocked, string textureLocked)
            {
                TextureUnlocked = textureUnlocked;
                TextureLocked = textureLocked;
            }
        }

        /// <summary>
        /// The theme buttons follow the close button in the order of Themes.
        /// </summary>
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int FIRST_THEME_BUTTON = 1;
        }

        private static class Assets
        {
            public const string Dialog = "updated/theme/dialogstore";
            public const string Item = "updated/theme/item";
            public const string CoinIcon = "updated/money";
        }

        /// <summary>
        /// Theme the player picked last; ThemePurchaseConfirmScreen shows it with SelectedThemePrice.
        /// </summary>
        public static ThemeManager.Theme SelectedThemeButton = ThemeManager.Theme.Traditional;
        public static int SelectedThemePrice;

        /// <summary>
        /// Same order as the badges under the level buttons of the main menu, cheapest first.
        /// </summary>
        private static readonly ThemeManager.Theme[] Themes = MainMenu.GetOrderedThemes();

        // The traditional picture is named "tranditional" in the content.
        private static readonly string[] ThemePictures = { "updated/theme/tranditional", "updated/theme/animals", "updated/theme/food", "updated/theme/winter", "updated/theme/candy", "updated/theme/jewels" };

        private static readonly Badge[] Badges =
        {
            new Badge(MahjongGame.CommonAssets.BadgeTraditional, MahjongGame.CommonAssets.BadgeTraditionalGray),
            new Badge(MahjongGame.CommonAssets.BadgeAnimals, MahjongGame.CommonAssets.BadgeAnimalsGray),
            new Badge(MahjongGame.CommonAssets.BadgeFood, MahjongGame.CommonAssets.BadgeFoodGray),
            new Badge(MahjongGame.CommonAssets.BadgeWinter, MahjongGame.CommonAssets.BadgeWinterGray),
            new Badge(MahjongGame.CommonAssets.BadgeCandy, MahjongGame.CommonAssets.BadgeCandyGray),
            new Badge(MahjongGame.CommonAssets.BadgeJewels, MahjongGame.CommonAssets.BadgeJewelsGray)
        };

        private static readonly string[] BigBadges =
        {
            MahjongGame.CommonAssets.BadgeBigTraditional, MahjongGame.CommonAssets.BadgeBigAnimals, MahjongGame.CommonAssets.BadgeBigFood,
            MahjongGame.CommonAssets.BadgeBigWinter, MahjongGame.CommonAssets.BadgeBigCandy, MahjongGame.CommonAssets.BadgeBigJewels
        };

        private const string TitleFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular_49blue";
        private const string PriceFontPath = "fonts/en-US/franklin_gothic_demi_cond_regular49";

        private DrawMode mainDraw = new DrawMode(1600, 960);
        private Pair<LevelDifficulty, int> levelToPlay = new Pair<LevelDifficulty, int>(LevelDifficulty.Easy, 0);
        private ThemePurchaseConfirmScreen purchaseConfirmDialog;
        private ConfirmDialog notEnoughCoinsDialog;
        private PurchaseScreen purchaseDialog;
        private CurrencyControls currencyControls;

        public ThemeDialog(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        /// <summary>
        /// An unknown theme (Invalid) counts as the first, traditional one.
        /// </summary>
        private static int GetThemeIndex(ThemeManager.Theme theme)
        {
            return Math.Max(0, Array.IndexOf(Themes, theme));
        }

        public static Badge GetBadgeFromTheme(ThemeManager.Theme theme)
        {
            return Badges[GetThemeIndex(theme)];
        }

        public static string GetBigBadgeFromTheme(ThemeManager.Theme theme)
        {
            return BigBadges[GetThemeIndex(theme)];
        }

        /// <summary>
        /// Coins a locked theme costs; the two default themes are free.
        /// </summary>
        private static int GetThemePrice(ThemeManager.Theme theme)
        {
            switch (theme)
            {
                case ThemeManager.Theme.Food:
                    return AppConstants.Currency.IAPTilesets.TilesetFoodCostInCoins;
                case ThemeManager.Theme.Winter:
                    return AppConstants.Currency.IAPTilesets.TilesetWinterCostInCoins;
                case ThemeManager.Theme.Candy:
                    return AppConstants.Currency.IAPTilesets.TilesetCandyCostInCoins;
                case ThemeManager.Theme.Jewels:
                    return AppConstants.Currency.IAPTilesets.TilesetJewelsCostInCoins;
                default:
                    return 0;
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            // Two rows of three theme items under the title.
            GameButton[] buttons = new GameButton[ButtonIndexes.FIRST_THEME_BUTTON + Themes.Length];
            buttons[ButtonIndexes.CLOSE_BUTTON] = new GameButton(new Vector2(1330, 150), "updated/close_cross", null, null, null, false, "sounds/button", 0.9f);
            for (int i = 0; i < Themes.Length; i++)
            {
                buttons[ButtonIndexes.FIRST_THEME_BUTTON + i] = new GameButton(new Vector2(560 + 240 * (i % 3), 390 + 260 * (i / 3)), Assets.Item, null, null, null, false, "sounds/button", 1.0f);
            }
            InitializeDrawMode(mainDraw, buttons);

            RegisterChild(purchaseConfirmDialog = new ThemePurchaseConfirmScreen(game, BuySelectedTheme));
            RegisterChild(notEnoughCoinsDialog = new ConfirmDialog(game, ConfirmDialog.Mode.ModeAskUserIfHeWantsToBuyTileset, OpenCoinStore));
            RegisterChild(purchaseDialog = new PurchaseScreen(game));

            currencyControls = new CurrencyControls(this, mainDraw.BaseWidth, mainDraw.BaseHeight, game, purchaseDialog, new Vector2(130, 40), new Vector2(130, 110), 1.0f, true, CurrencyControls.SnapMode.TopLeft);
            currencyControls.Initialize();
        }

        public void SetLevelToPlay(LevelDifficulty difficulty, int levelIndex)
        {
            levelToPlay = new Pair<LevelDifficulty, int>(difficulty, levelIndex);
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "ThemeDialog");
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

        public override void ButtonSelected(int button)
        {
            if (button == ButtonIndexes.CLOSE_BUTTON)
            {
                ChildPopOut();
                return;
            }

            int index = button - ButtonIndexes.FIRST_THEME_BUTTON;
            if (index < 0 || index >= Themes.Length)
            {
                return;
            }

            ThemeManager.Theme theme = Themes[index];
            if (AppSettingsManager.AppSettings.IsThemeUnlocked(theme))
            {
                StartLevel(theme);
                return;
            }

            SelectedThemeButton = theme;
            SelectedThemePrice = GetThemePrice(theme);
            if (AppSettingsManager.AppSettings.PlayerInfo.Coins >= SelectedThemePrice)
            {
                purchaseConfirmDialog.ChildPopIn();
            }
            else
            {
                notEnoughCoinsDialog.ChildPopIn();
            }
        }

        /// <summary>
        /// Yes on the purchase confirmation: the coins are paid, the theme stays unlocked from now
        /// on and the level starts with it.
        /// </summary>
        private void BuySelectedTheme()
        {
            AppSettingsManager.AppSettings.PlayerInfo.Coins -= SelectedThemePrice;
            AppSettingsManager.AppSettings.UnlockTheme(SelectedThemeButton);
            AppSettingsManager.SaveSettings();

            StartLevel(SelectedThemeButton);
        }

        private void OpenCoinStore()
        {
            purchaseDialog.SetTab(true);
            purchaseDialog.ChildPopIn();
        }

        private void StartLevel(ThemeManager.Theme theme)
        {
            ChildPopOut();
            ((MainMenu)game["mainMenu"]).StartGame(levelToPlay, theme);
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            currencyControls.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            batch.Draw(Assets.Dialog, new Vector2(DrawMode.BaseWidth / 2, 500), 1.6f);
            batch.DrawWrappedString(game.GetResourceString("theme_dialog_select_theme"), new Rectangle(400, 160, 800, 80), FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont(TitleFontPath));

            DrawAllButtons();

            for (int i = 0; i < Themes.Length; i++)
            {
                Vector2 center = DrawMode.Buttons[ButtonIndexes.FIRST_THEME_BUTTON + i].Center;
                bool unlocked = AppSettingsManager.AppSettings.IsThemeUnlocked(Themes[i]);

                batch.Draw(ThemePictures[i], center + new Vector2(0, -15), 1.0f, unlocked ? Color.White : Color.Gray);

                // The badge tells whether this level was already won with the theme.
                bool badgeWon = AppSettingsManager.AppSettings.IsLevelBadgeUnlocked(Themes[i], levelToPlay.First, levelToPlay.Second);
                batch.Draw(badgeWon ? Badges[i].TextureUnlocked : Badges[i].TextureLocked, center + new Vector2(80, -85), 0.5f);

                if (!unlocked)
                {
                    batch.Draw(Assets.CoinIcon, center + new Vector2(-45, 85), 0.6f);
                    batch.DrawWrappedString(GetThemePrice(Themes[i]).ToString(), new Rectangle((int)center.X - 15, (int)center.Y + 60, 120, 50), FontMode.LeftJustify, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont(PriceFontPath));
                }
            }

            // Hidden under the store, which shows its own counters.
            if (!purchaseDialog.Visible)
            {
                currencyControls.Draw(gameTime);
            }
        }
    }
}
