/*
 * Sets up and runs the Mahjong game on top of SaladGame: it registers the asset list, the main
 * menu and the game screen, then handles startup, suspend/resume and background music. The Assets
 * list mixes textures, fonts and sounds with delegate entries that set per-culture font offsets
 * and load the settings file. Update waits until AssetHelper reports loading is done and
 * GameServicesHelper is ready. It then runs a one-time init that requests the current theme's
 * textures, restores the saved game and initializes purchasing. OnDeactivated writes the running
 * game into AppSettings and saves them, and LoadSavedGame reads that data back to choose between
 * the game screen and the main menu.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using System.Globalization;
using Mahjong.GameModel;
using Salad.Billing;
using Android.Content.Res;
using DisplayOrientation = Microsoft.Xna.Framework.DisplayOrientation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;

namespace Mahjong
{
    public class MahjongGame : SaladGame
    {
        public const string LOG_TAG_MAHJONG_ALRIRIO = "mahjong_alririo_ref21";
        public const string AnalyticsAdsDialogCategory = "AdShowDailog";
        public const string AnalyticsPurchaseCategory = "PurchaseScreenAction";

        /// <summary>
        /// AppFlavor is derived from this flag, so setting it switches AppFlavor between 1 and 0.
        /// </summary>
        public static bool IsPreinstall;
        /// <summary>
        /// 1 for the preinstall build, which sells its own remove-ads product; 0 otherwise.
        /// </summary>
        public static int AppFlavor { get { return IsPreinstall ? 1 : 0; } }
        public static bool PreinstallFileChecked;

        public static Vector2 GetFontCultureOffsetYScaleYForFontFile(string fontPath)
        {
            // The culture comes from the BMFont culture cache, not from the Culture property
            // below. The string comparisons assume a two-letter code such as "ja".
            string cult = BMFont.CultureCache.GetCulture();
            if (fontPath == "Content/fonts/franklin_gothic_demi_cond_regular_49blue.fnt")
            {
                // Example: "Content/fonts/franklin_gothic_demi_cond_regular_49blue.fnt" with
                // culture "zh" returns (2.0, 0.95). The same font with culture "ru" returns (0,
                // 1).
                if      (cult == "ja") { return new Vector2(2.0f, 0.95f); } // 49 blue fnt
                else if (cult == "zh") { return new Vector2(2.0f, 0.95f); } // 49 blue fnt
                else if (cult == "ru") { return new Vector2(0.0f, 1.0f); } // 49 blue fnt
            }

            // Every culture branch for this font returns the same neutral value as the fallthrough
            // at the end.
            if (fontPath == "Content/fonts/franklin_gothic_demi_cond_regular49.fnt")
            {
                if      (cult == "ja") { return new Vector2(0.0f, 1.0f); } // 49 fnt
                else if (cult == "zh") { return new Vector2(0.0f, 1.0f); } // 49 fnt
                else if (cult == "ru") { return new Vector2(0.0f, 1.0f); } // 49 fnt
            }

            if (fontPath == "Content/fonts/franklin_gothic_demi_cond_regular_red-export.fnt")
            {
                if      (cult == "ja") { return new Vector2(0.0f, 1.0f); } // red fnt
                else if (cult == "zh") { return new Vector2(0.0f, 1.0f); } // red fnt
                else if (cult == "ru") { return new Vector2(0.0f, 1.0f); } // red fnt
            }

            // Any font path or culture that matched nothing above gets no offset and unscaled
            // height.
            return new Vector2(0.0f, 1.0f);
        }

        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed game. It stays
        /// null until then.
        /// </summary>
        public static MahjongGame Current { get; private set; }


        /// <summary>
        /// The base call passes the game name, landscape-only orientation (the same flags as
        /// SupportedOrientations) and two colors. Field initializers run before this body, so the
        /// Assets list is already filled when it is handed to AssetHelper.DefineAssets.
        /// </summary>
        public MahjongGame()
            : base("Mahjong", DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight, new Color(29, 42, 101), new Color(215, 160, 75))
        {
            Current = this;
            ThemeManager.AssertThemeEnumIsCorrect();
            AssetHelper.DefineAssets(this, Assets);
            AddLoadingScreenComponent(new LoadingScreen(this));
            // The keys "mainMenu" and "gameModel" are the names that OnDeactivated and
            // LoadSavedGame look up through the indexer and pass to StartTransition. Renaming them
            // here breaks those lookups.
            AddSaladComponent("mainMenu", new MainMenu(this));
            AddSaladComponent("gameModel", new GameModel.GameModelUI(this));

            // Starts with theme 0's background. LoadSavedGame later replaces it with the saved
            // theme's background.
            SetBackgroundImage("background0");

            SoundsEngine.CheckForMusic();
        }

        protected override void OnActivated(object sender, EventArgs args) {
            base.OnActivated(sender, args);
            
            // Runs on every activation, so it is up to SessionCounter to decide whether a new
            // session has begun.
            SessionCounter.CheckForNewSession();

            SaladAnalytics.Instance.AppCore.OnActivated();
        }

        /// <summary>
        /// On suspend, saves whatever the next launch or resume needs to restore the current game.
        /// </summary>
        protected override void OnDeactivated(object sender, EventArgs args) {
            base.OnDeactivated(sender, args);

            // Settings are loaded by the LoadSettingsFile asset step, so before loading finishes
            // there may be no settings to update. The method then leaves analytics and settings
            // untouched.
            if (!AssetHelper.Loaded)
                return;
            
            SaladAnalytics.Instance.AppCore.OnDeactivated();

             // default val
            AppSettingsManager.AppSettings.StartOnGameScreen = false;

            // Cleared first so a game record from an earlier save is not written again when no
            // game is running now.
            AppSettingsManager.AppSettings.CurrentGameData.Clear();
            // The cast assumes the "gameModel" component registered in the constructor is a
            // GameModelUI.
            GameModelUI gameModel = (GameModelUI) this["gameModel"];
            if ((gameModel.Enabled && gameModel.Visible) || gameModel.GameInProgress)
            {
                // if game is running in background, but not in occlusion, the game should be presented to proper state once it is back
                gameModel.SaveSettings(AppSettingsManager.AppSettings.CurrentGameData);
                // Only a game that is actually on screen makes the next launch open on the game
                // screen. A game that is in progress but hidden is saved, but the app still starts
                // on the main menu.
                if (gameModel.Enabled && gameModel.Visible)
                {
                    // to make the app resume data loading in LoadSavedGame after the app is back
                    AppSettingsManager.AppSettings.StartOnGameScreen = true;
                }
            }

            // now we are always saving so that loadsavedgame can work on onResume without the need to restart
            AppSettingsManager.SaveSettings();
        }

        /// <summary>
        /// Each frame it updates the base game, the purchase manager (once assets are loaded) and
        /// the game services helper. It also checks whether the one-time init can run.
        /// </summary>
        protected override void Update(GameTime gameTime) {

            base.Update(gameTime);

            if (AssetHelper.Loaded)
                Salad.Billing.PurchaseManager.Instance.Update();
            
            GameServicesHelper.Instance.Update();

            // The init needs both loaded assets, including the settings file, and ready game
            // services. _initialized is set before the calls, so if any of them throws, the init
            // is not retried on later frames.
            if (!_initialized && AssetHelper.Loaded && GameServicesHelper.Instance.Ready)
            {
                _initialized = true;
                
                // Runs before LoadSavedGame so the saved theme's tile and background textures are
                // requested before the game screen may be shown. It throws if settings or the
                // level starting state are missing.
                DemandAssetsForCurrentTheme();
                LoadSavedGame(this);
                // Purchasing is initialized last, after the saved game and the starting screen
                // have been set up.
                Salad.Billing.PurchaseManager.Instance.Initialize();
            }
        }

        /// <summary>
        /// The current culture's two-letter language code, for example "ja" for Japanese or "en"
        /// for English.
        /// </summary>
        public static string Culture { get { return CultureInfo.CurrentCulture.TwoLetterISOLanguageName; } }

        /// <summary>
        /// Runs as an asset-load step from the Assets list. For each of the three BMFonts, it makes
        /// sure the font is loaded and then sets the font's culture offset and scale. The asset
        /// name is turned into the path form that GetFontCultureOffsetYScaleYForFontFile compares
        /// against.
        /// </summary>
        static private void LoadFonts(SaladGame game, ContentManager content)
        {
            string[] fonts = new [] { CommonAssets.FontFranklinGothiDemiCondRegular49,
                                      CommonAssets.FontFranklinGothiDemiCondRegular49_Red,
                                      CommonAssets.FontFranklinGothiDemiCondRegular49_Blue };

            foreach (string fontAsset in fonts)
            {
                AssetHelper.Demand(fontAsset);
                // Example: "fonts/en-US/franklin_gothic_demi_cond_regular_49blue" gives the file
                // name "franklin_gothic_demi_cond_regular_49blue". That becomes
                // "Content/fonts/franklin_gothic_demi_cond_regular_49blue.fnt", which matches the
                // first font branch.
                AssetHelper.GetBMFont(fontAsset).CultureYOffsetAndYScale = GetFontCultureOffsetYScaleYForFontFile("Content/fonts/" + System.IO.Path.GetFileName(fontAsset) + ".fnt");
            }
        }

        


        /// <summary>
        /// Maps a difficulty to its display text through GetResourceString resource keys. Several
        /// values share one key, so different difficulties can show the same label.
        /// </summary>
        public string LevelDifficultyToLocalizedString(LevelDifficulty diff)
        {
            switch (diff)
            {
                case LevelDifficulty.Animals:
                    return GetResourceString("level_difficulty_animals");
                case LevelDifficulty.Easy:
                    return GetResourceString("level_difficulty_easy");
                case LevelDifficulty.Expert:
                    return GetResourceString("level_difficulty_expert");
                case LevelDifficulty.Hard:
                    return GetResourceString("level_difficulty_hard");
                case LevelDifficulty.Medium:
                    return GetResourceString("level_difficulty_medium");
                case LevelDifficulty.Autumn:
                    return GetResourceString("level_difficulty_autumn");
                case LevelDifficulty.Spring:
                    return GetResourceString("level_difficulty_spring");
                case LevelDifficulty.Summer:
                    return GetResourceString("level_difficulty_summer");
                case LevelDifficulty.Winter:
                    return GetResourceString("level_difficulty_winter");
                // The daily variants reuse the season labels, so a daily level shows the same name
                // as its regular counterpart. DailyOther is shown with the spring label.
                case LevelDifficulty.DailyAutumn:
                    return GetResourceString("level_difficulty_autumn");
                case LevelDifficulty.DailyOther:
                    return GetResourceString("level_difficulty_spring");
                case LevelDifficulty.DailySpring:
                    return GetResourceString("level_difficulty_spring");
                case LevelDifficulty.DailySummer:
                    return GetResourceString("level_difficulty_summer");
                case LevelDifficulty.DailyWinter:
                    return GetResourceString("level_difficulty_winter");
                // Any difficulty not listed above, including values added to the enum later, is
                // labeled as animals.
                default:
                    return GetResourceString("level_difficulty_animals");
            }
        }

        /// <summary>
        /// Always returns false, so callers that branch on it always take their non-test path.
        /// </summary>
        public static bool UseWombatTestServer()
        {
            return false;
        }

        /// <summary>
        /// Every asset the game declares to AssetHelper, with its type and load type. PreLoad
        /// entries are the loading-screen images. Demand entries (backgrounds 0-6, the per-theme
        /// tile sheets and the IAP images) are requested by name through AssetHelper.Demand, as
        /// DemandAssetsForCurrentTheme does. The delegate entries run code as load steps:
        /// LoadFonts, SetupPushChannel, LoadSettingsFile and PostGameLoadInit. The folders themes/1
        /// to 6 and background0 to 6 are addressed by the int value of CurrentLevelTheme, so new
        /// themes need entries under those numbered names.
        /// </summary>
        private List<Asset> Assets = new List<Asset>()
        {
            // Load before asset manager
            new Asset("background1", typeof(Texture2D),LoadType.PreLoad),
            new Asset("updated/loading/background", typeof(Texture2D),LoadType.PreLoad),
            new Asset("updated/loading/progress", typeof(Texture2D),LoadType.PreLoad),
            new Asset("updated/loading/progressbackground", typeof(Texture2D),LoadType.PreLoad),

            new Asset("title", typeof(Texture2D),LoadType.Normal),
            new Asset("animations/match", typeof(Texture2D),LoadType.Normal),

            new Asset("background0", typeof(Texture2D),LoadType.Demand),
            new Asset("background1", typeof(Texture2D),LoadType.Demand),
            new Asset("background2", typeof(Texture2D),LoadType.Demand),
            new Asset("background3", typeof(Texture2D),LoadType.Demand),
            new Asset("background4", typeof(Texture2D),LoadType.Demand),
            new Asset("background5", typeof(Texture2D),LoadType.Demand),
            new Asset("background6", typeof(Texture2D),LoadType.Demand),

            new Asset(CommonAssets.FontFranklinGothiDemiCondRegular49 , typeof(BMFont), LoadType.Normal),
            new Asset(CommonAssets.FontFranklinGothiDemiCondRegular49_Red , typeof(BMFont), LoadType.Normal),
            new Asset(CommonAssets.FontFranklinGothiDemiCondRegular49_Blue, typeof(BMFont), LoadType.Normal),

            new Asset(LoadFonts),

            new Asset("gamemodel/cancelundo", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/rightarrow", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/leftarrow", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/back", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/back2", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/selection1", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/themes/selection2", typeof(Texture2D),LoadType.Normal),
            new Asset("gamemodel/themes/selection3", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/shadow", typeof(Texture2D), LoadType.Normal),
            new Asset("gamemodel/rightshadow", typeof(Texture2D), LoadType.Normal),
            new Asset("gamemodel/shortshadow", typeof(Texture2D), LoadType.Normal),
            new Asset("gamemodel/cleantile", typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.IAP_CounterCoins, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IAP_CounterShuffles, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IAP_CounterCoinsLong, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IAP_CounterShufflesLong, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IAP_CoinIcon, typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.ArrowLeft, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ArrowRight, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IconCustomize, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IconGift, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IconSettings, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IconHelp, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.IconHome, typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.ButtonClose, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonOrange, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonGreen, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonBlue, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonBlueShort, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonGreenShort, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonOrangeOutline, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonRed, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ButtonRedNormalSize, typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.BadgeAnimals, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeAnimalsGray, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeCandy, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeCandyGray, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeFood, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeFoodGray, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeJewels, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeJewelsGray, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeTraditional, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeTraditionalGray, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeWinter, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeWinterGray, typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.BadgeGlow, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigAnimals, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigCandy, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigFood, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigJewels, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigTraditional, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.BadgeBigWinter, typeof(Texture2D),LoadType.Normal),

            new Asset(CommonAssets.ParticleCircle, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ParticleCross, typeof(Texture2D),LoadType.Normal),
            new Asset(CommonAssets.ParticleStar, typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/1/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/1/themebutton", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/2/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/2/themebutton", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/3/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/3/themebutton", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/4/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/4/themebutton", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/5/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/5/themebutton", typeof(Texture2D),LoadType.Normal),

            new Asset("gamemodel/themes/6/bambo", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/characters", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/coins", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/flowers", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/dragons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/seasons", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/winds", typeof(Texture2D),LoadType.Demand),
            new Asset("gamemodel/themes/6/themebutton", typeof(Texture2D),LoadType.Normal),

            // new MainMenu
            new Asset("mainmenu/menuback", typeof(Texture2D), LoadType.Normal),

            // new Win/Loose/Reward Dialogs
            new Asset(CommonAssets.DialogCoinsImage, typeof(Texture2D), LoadType.Normal),
            new Asset(CommonAssets.DialogShufflesImage, typeof(Texture2D), LoadType.Normal),
            new Asset(CommonAssets.DialogReward, typeof(Texture2D), LoadType.Normal),
            new Asset(CommonAssets.DialogCommon, typeof(Texture2D), LoadType.Normal),

            // mainmenu
            new Asset("updated/mainmenu/dialogbackground", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dialogtop", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dialog_daily", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dialog_continue", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/star", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/locked", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/mainmenu/level_color_squared/Easy", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Medium", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Hard", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Expert", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Winter", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Summer", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Autumn", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Spring", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/level_color_squared/Animals", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/mainmenu/dots/Easy", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Medium", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Hard", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Expert", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Winter", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Spring", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Summer", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Autumn", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Animals", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Daily", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/mainmenu/dots/Continue", typeof(Texture2D),LoadType.Normal),

            new Asset("mainmenu/btn-no-ads", typeof(Texture2D), LoadType.Normal),

            // gamemodel
            new Asset("updated/gamemodel/gamedialog", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/gamemodel/bottom_dialog", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/gamemodel/hintnumber", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/gamemodel/refresh", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/gamemodel/history_dialog", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/daily/dialog", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/daily/box", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/settings_dialog/google_play", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/settings_dialog/sound_off", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/settings_dialog/sound_on", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/miscdialogs/dialog_gameover", typeof(Texture2D),LoadType.Normal),
            
            new Asset("updated/gamemodel/gamewin/background", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/gamemodel/gamewin/shuffles", typeof(Texture2D),LoadType.Normal),
            
            new Asset("updated/miscdialogs/dialog_gameover", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/miscdialogs/dialog_level_unlocked", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/miscdialogs/ratedialog", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/gamemodel/gamewin/dailywin", typeof(Texture2D),LoadType.Normal),

            // dialogstore
            new Asset("updated/theme/dialogstore", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/item", typeof(Texture2D),LoadType.Normal),

            new Asset("updated/theme/animals", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/candy", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/food", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/jewels", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/tranditional", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/theme/winter", typeof(Texture2D),LoadType.Normal),

            // new IAPDialogs
            new Asset("updated/iap/item", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/dialog", typeof(Texture2D),LoadType.Demand),

            new Asset("updated/iap/dialog2", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/coin", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/bag", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/bucket", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/chest", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/wagon", typeof(Texture2D),LoadType.Demand),

            new Asset("updated/iap/bag_shuffles", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/bucket_shuffles", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/chest_shuffles", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/wagon_shuffles", typeof(Texture2D),LoadType.Demand),

            new Asset("updated/iap/fb", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/shuffles3", typeof(Texture2D),LoadType.Demand),

            new Asset("updated/iap/subscribe", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/tab_icon_money", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/tab_icon_shuffles", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/video", typeof(Texture2D),LoadType.Demand),
            new Asset("updated/iap/invisible_tab_button", typeof(Texture2D),LoadType.Demand),

            new Asset("updated/iap/dialog", typeof(Texture2D),LoadType.Demand),
            // daily_game
            new Asset("updated/daily_game/dialog", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/daily_game/checkbox", typeof(Texture2D),LoadType.Normal),
            new Asset("updated/daily_game/checkmark", typeof(Texture2D),LoadType.Normal),

            // levelcountdown
            new Asset("mainmenu/continuebg", typeof(Texture2D),LoadType.Normal),

            // leveldots
            new Asset("mainmenu/titlebg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/background", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/continue", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Easybg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Animalsbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Springbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Summerbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Autumnbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Winterbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Expertbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Dailybg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Hardbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/light1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/light2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/masklocked", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/maskunlocked", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/Mediumbg", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/shadow", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/star", typeof(Texture2D),LoadType.Normal),

            // leveldots
            new Asset("mainmenu/levels/Easy_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Easy_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Easy_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Easy_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Easy_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Easy_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Medium_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Hard_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Expert_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Animals_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Spring_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Summer_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Autumn_5", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_0", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_1", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_2", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_3", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_4", typeof(Texture2D),LoadType.Normal),
            new Asset("mainmenu/levels/Winter_5", typeof(Texture2D),LoadType.Normal),

            // loading
            new Asset("waitprogress", typeof(Texture2D),LoadType.Normal),

            // sounds
            new Asset("sounds/button", typeof(SoundEffect), LoadType.Normal),
            new Asset("sounds/trophyunlock", typeof(SoundEffect), LoadType.Normal),
            new Asset("sounds/badselect", typeof(SoundEffect), LoadType.Normal, SoundEffectInstanceIndex.smSoundEffectSound),
            new Asset("sounds/connectmatch", typeof(SoundEffect), LoadType.Normal, SoundEffectInstanceIndex.lgSoundEffectSound),
            new Asset("sounds/goodselect", typeof(SoundEffect), LoadType.Normal, SoundEffectInstanceIndex.lgSoundEffectSound),
            new Asset("sounds/hint", typeof(SoundEffect), LoadType.Normal, SoundEffectInstanceIndex.lgSoundEffectSound),
            new Asset("sounds/lose", typeof(SoundEffect), LoadType.Normal),
            new Asset("sounds/reshuffle", typeof(SoundEffect), LoadType.Normal),
            new Asset("sounds/win", typeof(SoundEffect), LoadType.Normal),
            new Asset("sounds/gamesong", typeof(SoundEffect), LoadType.Normal),

            // new dailyplay
            new Asset("mainmenu/dailyplaybuton", typeof(Texture2D),LoadType.Normal),

            // online games
            new Asset(SetupPushChannel),

            new Asset(LoadSettingsFile),
            new Asset(PostGameLoadInit)
        };

        /// <summary>
        /// Asset names used both in the Assets list and by other code, so the same path string is
        /// used for loading and for lookup.
        /// </summary>
        public static class CommonAssets
        {
            public const string IAP_CounterCoins = "updated/iap/counter_coins";
            public const string IAP_CounterShuffles = "updated/iap/counter_shuffles";
            public const string IAP_CounterCoinsLong = "updated/iap/counter_coins_long";
            public const string IAP_CounterShufflesLong = "updated/iap/counter_shuffles_long";
            public const string IAP_CoinIcon = "updated/money";

            public const string DialogCoinsImage = "updated/rewards/coins";
            public const string DialogShufflesImage = "updated/rewards/shuffles";
            public const string DialogReward = "updated/rewards/dialog_reward";
            /// <summary>
            /// Points at the same texture path as the game-over dialog entry that the Assets list
            /// also declares directly.
            /// </summary>
            public const string DialogCommon = "updated/miscdialogs/dialog_gameover";

            public const string ArrowLeft = "updated/arrow_left";
            public const string ArrowRight = "updated/arrow_right";

            public const string IconCustomize = "updated/customize";
            public const string IconGift = "updated/gift";
            public const string IconHome = "updated/home";
            public const string IconHelp = "updated/help";
            public const string IconSettings = "updated/settings";

            public const string ButtonClose = "updated/close_cross";

            public const string ButtonOrange = "updated/buttonOrange";
            public const string ButtonGreen = "updated/buttonGreen";
            public const string ButtonGreenShort = "updated/buttonGreen2";
            /// <summary>
            /// Unlike the green pair, the plain blue name maps to the "2" file and the short one
            /// maps to the unsuffixed file.
            /// </summary>
            public const string ButtonBlue = "updated/buttonBlue2";
            public const string ButtonBlueShort = "updated/buttonBlue";
            public const string ButtonOrangeOutline = "updated/buttonOrangeOutline";
            /// <summary>
            /// This button lives under "ads_popup/" rather than "updated/" like the other buttons.
            /// </summary>
            public const string ButtonRed = "ads_popup/buttonRed";
            public const string ButtonRedNormalSize = "updated/buttonRedNormalSize";

            public const string BadgeAnimals = "updated/badges/badge_animals";
            public const string BadgeAnimalsGray = "updated/badges/badge_animals_gray";
            public const string BadgeCandy = "updated/badges/badge_candy";
            public const string BadgeCandyGray = "updated/badges/badge_candy_gray";
            public const string BadgeFood = "updated/badges/badge_food";
            public const string BadgeFoodGray = "updated/badges/badge_food_gray";
            public const string BadgeJewels = "updated/badges/badge_jewels";
            public const string BadgeJewelsGray = "updated/badges/badge_jewels_gray";
            public const string BadgeTraditional = "updated/badges/badge_traditional";
            public const string BadgeTraditionalGray = "updated/badges/badge_traditional_gray";
            public const string BadgeWinter = "updated/badges/badge_winter";
            public const string BadgeWinterGray = "updated/badges/badge_winter_gray";

            public const string BadgeGlow = "updated/badges/glow";
            public const string BadgeBigAnimals = "updated/badges/big/animals";
            public const string BadgeBigCandy = "updated/badges/big/candy";
            public const string BadgeBigFood = "updated/badges/big/food";
            public const string BadgeBigJewels = "updated/badges/big/jewels";
            public const string BadgeBigTraditional = "updated/badges/big/traditional";
            public const string BadgeBigWinter = "updated/badges/big/winter";
            
            /// <summary>
            /// Font asset names. GetFontCultureOffsetYScaleYForFontFile is called with their file
            /// names.
            /// </summary>
            public const string FontFranklinGothiDemiCondRegular49 = "fonts/en-US/franklin_gothic_demi_cond_regular49";
            /// <summary>
            /// LoadFonts turns this into
            /// "Content/fonts/franklin_gothic_demi_cond_regular_red-export.fnt". That path matches
            /// the red-font branch, which returns the neutral value for every culture.
            /// </summary>
            public const string FontFranklinGothiDemiCondRegular49_Red = "fonts/en-US/franklin_gothic_demi_cond_regular_red-export";
            /// <summary>
            /// The only font whose file name gets a non-neutral culture adjustment, under "ja" and
            /// "zh".
            /// </summary>
            public const string FontFranklinGothiDemiCondRegular49_Blue = "fonts/en-US/franklin_gothic_demi_cond_regular_49blue";

            public const string ParticleStar = "updated/particles/star";
            public const string ParticleCross = "updated/particles/cross";
            public const string ParticleCircle = "updated/particles/circle";
            
            /// <summary>
            /// The same path as the trophy-unlock sound entry in the Assets list.
            /// </summary>
            public const string SoundTrophyUnlock = "sounds/trophyunlock";
        }

        /// <summary>
        /// Becomes true once Update has run the one-time init, and never resets. It keeps later
        /// frames from restoring the saved game again.
        /// </summary>
        private bool _initialized = false;

        static private void SetupPushChannel(SaladGame game, ContentManager content)
        {
        }

        /// <summary>
        /// Runs as an asset-load step. Any exception from LoadSettings is caught and discarded, so
        /// a failed settings load does not stop the loading sequence. The state AppSettings is left
        /// in then depends on LoadSettings.
        /// </summary>
        static private void LoadSettingsFile(SaladGame game, ContentManager content)
        {
            try
            {
                AppSettingsManager.LoadSettings();
            }
            catch (Exception)
            {
            }
        }

        static private void PostGameLoadInit(SaladGame game, ContentManager content)
        {
        }

        /// <summary>
        /// Requests the seven tile sheets and the background for the theme stored in the level
        /// starting state. Example: theme 3 demands "gamemodel/themes/3/bambo" through
        /// "gamemodel/themes/3/winds", plus "background3". Theme buttons are loaded as Normal
        /// assets, so they are not requested here.
        /// </summary>
        static public void DemandAssetsForCurrentTheme()
        {
            // Fails with a clear error instead of a null dereference when called before settings
            // were loaded.
            if (AppSettingsManager.AppSettings == null)
            {
                throw new InvalidOperationException("AppSettings is not initialized.");
            }
            if (AppSettingsManager.AppSettings.CurrentLevelStartingState == null)
            {
                throw new InvalidOperationException("CurrentLevelStartingState is not initialized.");
            }
            int theme = (int)AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme; 
            
            AssetHelper.Demand("gamemodel/themes/" + theme + "/bambo");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/characters");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/coins");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/flowers");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/dragons");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/seasons");
            AssetHelper.Demand("gamemodel/themes/" + theme + "/winds");

            AssetHelper.Demand("background" + theme);
        }

        /// <summary>
        /// Has none of the null checks in DemandAssetsForCurrentTheme. In Update it runs after that
        /// method has passed them. The background is demanded before SetBackgroundImage so the
        /// texture is available when it is set.
        /// </summary>
        static public void SetGameBackgroundBasedOnCurrentTheme()
        {
            int theme = (int)AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme;
            AssetHelper.Demand("background" + theme);
            SaladGame.Instance.SetBackgroundImage("background" + theme);
        }

        /// <summary>
        /// Chooses the first screen after loading. Tutorial mode always starts a new game.
        /// Otherwise the saved game is restored into the game model, and the game screen opens only
        /// if OnDeactivated marked it. Every path that does not reach the game screen ends on the
        /// main menu.
        /// </summary>
        static private void LoadSavedGame(SaladGame game)
        {
            bool gameLoaded = false;
            SetGameBackgroundBasedOnCurrentTheme();
            GameModelUI gameModel = (GameModelUI)game["gameModel"];

            // The tutorial game is built from the stored starting state (difficulty, level id and
            // theme). Any saved game data is not loaded on this path.
            if (AppSettingsManager.AppSettings.PlayTutorial)
            {
                gameModel.NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                    AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId,
                    AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme,
                    AppSettingsManager.AppSettings.PlayTutorial);
                
                game.StartTransition("gameModel");
                gameLoaded = true;
            }
            else
            {
                try
                {
                    // If LoadSettings throws, the catch below skips the Clear and the flag reset.
                    // The app then falls through to the main menu with that game data still in
                    // memory.
                    gameModel.LoadSettings(AppSettingsManager.AppSettings.CurrentGameData);
                    
                    // Cleared once restored, so the same game record is not applied again on a
                    // later load.
                    AppSettingsManager.AppSettings.CurrentGameData.Clear();

                    if (AppSettingsManager.AppSettings.StartOnGameScreen)
                    {
                        game.StartTransition("gameModel");
                        gameLoaded = true;
                        // Only the in-memory flag is reset. It is written to storage the next time
                        // settings are saved, for example in OnDeactivated.
                        AppSettingsManager.AppSettings.StartOnGameScreen = false; // turn this off for the next time
                    }
                }
                catch
                {
                    // ignore errors with load
                }
            }

            // Reached when no tutorial started and either the flag was off or loading failed.
            if (!gameLoaded)
                game.StartTransition("mainMenu");
        }

		/// <summary>
		/// Starts currentMusic as a looping effect with a 500 ms fade-in. It does nothing if music
		/// is already playing, if SFX is disabled, or if no track is set. In those cases
		/// musicPlaying stays false, so a later call can still start it.
		/// </summary>
		public void PlayMusic()
		{
            if (!musicPlaying && AppSettingsManager.SaladSettings.SFXEnabled)
            {
                try
                {
                    if (currentMusic != null)
                    {
                        SoundsEngine.PlaySoundEffectAsSong(currentMusic, true);
                        SoundsEngine.FadeInMusicEffect(currentMusic, TimeSpan.FromMilliseconds(500));
                        musicPlaying = true;
                    }
                } 
                catch (Exception)
                { 
                    // we've got errors in the release version currently so catch em
                }
            }
        }

		/// <summary>
		/// Stops the current track and clears the flag even if music was not playing. A later
		/// PlayMusic call therefore starts it again.
		/// </summary>
		public void StopMusic()
		{
            SoundsEngine.StopSoundEffectAsSong(currentMusic, true);
            musicPlaying = false;
        }

		/// <summary>
		/// Does nothing unless music was started. It leaves musicPlaying true, so PlayMusic will
		/// not restart a paused track, and ResumeMusic is the matching call.
		/// </summary>
		public void PauseMusic()
		{
            if (!musicPlaying)
                return;

            SoundsEngine.PauseSoundEffectAsSong(currentMusic);
        }

		/// <summary>
		/// Like PauseMusic, it depends on musicPlaying, which stays true while paused. If music was
		/// never started, resume does nothing.
		/// </summary>
		public void ResumeMusic()
		{
            if (!musicPlaying)
                return;
            
            SoundsEngine.ResumeSoundEffectAsSong(currentMusic);
        }

		/// <summary>
		/// Replaces the track: it stops the old one, records the new name, clears the flag and
		/// calls PlayMusic. Passing the current name does nothing. If SFX is disabled, the new name
		/// is still stored, so a later PlayMusic plays it.
		/// </summary>
		public void SwitchMusic(string song)
		{
            if (currentMusic == song)
                return;

            // fade out
            SoundsEngine.StopSoundEffectAsSong(currentMusic, true);
            currentMusic = song;
            musicPlaying = false;
            // fade in
            PlayMusic();
        }


        /// <summary>
        /// Shared by all the music methods. It is true from a successful PlayMusic until StopMusic
        /// or SwitchMusic, and pausing does not clear it.
        /// </summary>
        private bool musicPlaying = false;
        /// <summary>
        /// Name of the sound effect used as the music track. It stays null until SwitchMusic sets
        /// it, and PlayMusic skips playback while it is null.
        /// </summary>
        private string currentMusic = null;

        public const string LocalFileName = "settingsv3.dat";


        public const DisplayOrientation SupportedOrientations = DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight;


        /// <summary>
        /// 0 marks "not yet chosen". The generated id is in 1 to Int32.MaxValue - 1, so it can
        /// never be 0 again.
        /// </summary>
        static private int _randomSessionId = 0;
        /// <summary>
        /// null means the logging decision has not been made yet. DoAlririoPreinstallLog fills it
        /// in at most once.
        /// </summary>
        static private bool? _shouldLog = null;

        /// <summary>
        /// On first call it picks a random session id. It also decides once whether to log by
        /// comparing DateTime.Now with two fixed cutoffs. The method sets these two static fields
        /// and returns.
        /// </summary>
        public static void DoAlririoPreinstallLog(String message)
        {
            if (_randomSessionId == 0)
            {
                _randomSessionId = new Random().Next(1, Int32.MaxValue);
            }

            if (!_shouldLog.HasValue)
            {
                // Next(0, 100) gives 0 to 99, so the later test chance <= 15 is true for 16 of the
                // 100 values, about 16%.
                int chance = new Random().Next(0, 100);
                // Before the first cutoff, logging is always on, and the method returns without
                // reaching the sampled branch.
                if (DateTime.Now < new DateTime(2018, 12, 22))
                {
                    _shouldLog = true;
                    return;
                }

                // Between the two cutoffs, the sampled chance decides. After the second cutoff,
                // _shouldLog stays null, so this decision is attempted again on every call.
                if (DateTime.Now < new DateTime(2019, 1, 22))
                {
                    _shouldLog = chance <= 15;
                }
            }
        }
    }
}
