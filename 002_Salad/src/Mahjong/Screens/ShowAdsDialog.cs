/*
 * Offers a rewarded video for coins or shuffles, and the Mode given at construction chooses the ad
 * placement, artwork, texts and reward. Before any show animation it checks that an ad is
 * available; if none is, it calls the not-available callback and stays hidden. Yes starts the ad
 * through AdMobMediation with two completion callbacks. The background one logs the outcome,
 * records the watch, grants the reward and raises a locked flag, which Update sees before popping
 * the dialog out. The game-thread callback logs the watch time and forwards the result to the
 * caller.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using Salad.Common;
using Salad.Advertising.AdMobMediation;
using Mahjong.Common;
using System;

using Mahjong.Utils;
using static Salad.AppConstants;
using static Salad.AppSettingsManager;
namespace Mahjong.Screens
{
    public class ShowAdsDialog : SaladGameComponent
    {

        public static class Assets
        {            
            public const string DialogBackground = "updated/rewards/dialog_reward";
        }
        public enum Mode
        {
            ModeMainMenuGift,
            ModePurchaseScreenCoins,
            ModePurchaseScreenShuffles,
            ModeGameWinDialogShuffles,
            ModeGameOverPromptToWatchVideoToGetShuffles,
            ModeGameScreenGetShufflesIfClickOnReshuffleButton
        }


       

        /// <summary>
        /// These button indexes follow the order of the GameButton arguments in Initialize; unlike
        /// ConfirmDialog they are instance fields, not constants.
        /// </summary>
        public int CLOSE_BUTTON = 0;
        public int YES_BUTTON = 1;
        public int NO_BUTTON = 2;



        DrawMode mainDraw = new DrawMode(1600, 960);

        /// <summary>
        /// Set when Yes starts a video and cleared on the next visibility change; it hides the
        /// buttons, shows the spinner and gates the close button in GetButtonState.
        /// </summary>
        bool IsShowingAd = false;




        
        Mode mode;


        /// <summary>
        /// Game time accumulated every frame in Update; GetButtonState compares it with 12 seconds
        /// to decide when the close cross reappears during an ad.
        /// </summary>
        TimeSpan LoadingAdTime = TimeSpan.Zero;

        public delegate void OnVideoEvent(Mode mode);

        /// <summary>
        /// All three callbacks are optional, and each is checked for null before it is invoked.
        /// </summary>
        OnVideoEvent VideoNotAvailableCallback;

        public delegate void OnVideoFinished(bool wasSuccess);

        OnVideoFinished VideoFinishedGameThread;

        OnVideoEvent UserClickedNoOrClosedWindow;

        /// <summary>
        /// Static, so every instance shares it; DoVideo sets it when a video is requested, and the
        /// game-thread completion callback reads it to measure how long the ad took.
        /// </summary>
        static DateTime VideoAdStartTime = DateTime.Now;
        public ShowAdsDialog(SaladGame game, Mode mode, OnVideoEvent VideoNotAvailableCallback = null, OnVideoFinished VideoFinishedGameThread = null, OnVideoEvent UserClickedNoOrClosedWindow = null) : base(game)
        {
            this.VideoNotAvailableCallback = VideoNotAvailableCallback;
            this.VideoFinishedGameThread = VideoFinishedGameThread;
            this.UserClickedNoOrClosedWindow = UserClickedNoOrClosedWindow;
            this.mode = mode;
            this.keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();



            InitializeDrawMode(this.mainDraw,

                //close button (always index zero)
                new GameButton(new Vector2(1334, 182), "updated/close_cross"),

                //yes button
                new GameButton(new Vector2(1050, 720), "updated/buttonGreen", game.GetResourceString("Yes"), "fonts/en-US/franklin_gothic_demi_cond_regular49", captionColor: Color.White, sound: "sounds/button", scale: 1.2f, groupID: 1, textRectangle: new Rectangle(0, 3, 210, 60)),

                //no button
                new GameButton(new Vector2(550, 720), "ads_popup/buttonRed", game.GetResourceString("No"), "fonts/en-US/franklin_gothic_demi_cond_regular49", captionColor: Color.White, sound: "sounds/button", textRectangle: new Rectangle(23, 12, 210, 60))

                );
        }

        /// <summary>
        /// Runs the same zone lookup and availability query as TriggerCallbackIfVideoNotAvailable
        /// but invokes no callback.
        /// </summary>
        public bool IsVideoAvailable()
        {
            int AdZone = (int)GetVideoZoneFromMode();
            return AdMobMediation.Instance.IsAdAvailable(AdZone);
        }

        public int GetVideoAdZone()
        {
            return (int)GetVideoZoneFromMode();
        }

        /// <summary>
        /// The three shuffle modes all map to GameOverReshuffle, so their availability checks and
        /// watched marks use that one placement; an unlisted value falls back to MainMenuGift.
        /// </summary>
        public AppConstants.Video.VideoAdPlacements GetVideoZoneFromMode()
        {
            switch (mode)
            {
                case Mode.ModeMainMenuGift:
                    return AppConstants.Video.VideoAdPlacements.MainMenuGift;
                case Mode.ModePurchaseScreenCoins:
                    return AppConstants.Video.VideoAdPlacements.PurchaseMenuCoins;
                case Mode.ModePurchaseScreenShuffles:
                    return AppConstants.Video.VideoAdPlacements.PurchaseMenuShuffles;
                case Mode.ModeGameWinDialogShuffles:
                    return AppConstants.Video.VideoAdPlacements.GameOverReshuffle;
                case Mode.ModeGameOverPromptToWatchVideoToGetShuffles:
                    return AppConstants.Video.VideoAdPlacements.GameOverReshuffle;
                case Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton:
                    return AppConstants.Video.VideoAdPlacements.GameOverReshuffle;

                default:
                    return AppConstants.Video.VideoAdPlacements.MainMenuGift;
            }
        }

        /// <summary>
        /// Each visibility change clears both the ad-in-progress state and the finished flag, so a
        /// dialog shown again starts with visible buttons and Update does not pop it out at once.
        /// </summary>
        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            IsShowingAd = false;

            lock (LockHasAdFinished)
                HasAdFinished = false;
        }

        /// <summary>
        /// Guards HasAdFinished, which the background completion callback sets and Update reads,
        /// and the VideoAdStartTime write in DoVideo.
        /// </summary>
        object LockHasAdFinished = new object();

        bool HasAdFinished = false;

        internal override void OnBackButton()
        {
            this.ButtonSelected(CLOSE_BUTTON);
        }
        /// <summary>
        /// While an ad is showing, every button is hidden. Only the close cross returns, once
        /// LoadingAdTime passes 12 seconds; at 12.5 seconds it is clickable while Yes and No stay
        /// hidden.
        /// </summary>
        protected override GameButtonState GetButtonState(int button)
        {
            if (IsShowingAd)
            {
                if (button == CLOSE_BUTTON && LoadingAdTime > TimeSpan.FromSeconds(12))
                    return GameButtonState.ClickableNormal; 

                return GameButtonState.NonClickableInvisible;
            }
                

            return GameButtonState.ClickableNormal;
        }

        /// <summary>
        /// Records the start time and sets IsShowingAd before checking availability, so the spinner
        /// and hidden buttons appear even on the not-available path. On that path the not-available
        /// callback runs instead of an ad.
        /// </summary>
        void DoVideo()
        {
            SaladAnalytics.Instance.VideoAd.OnVideoEvent(mode.ToString(), VideoEvent.VideoTryStarting.ToString());

            lock (LockHasAdFinished)
                VideoAdStartTime = DateTime.Now; 

            IsShowingAd = true;

            int AdZone = (int)GetVideoZoneFromMode();
            if (AdMobMediation.Instance.IsAdAvailable(AdZone))
            {


                // The first handler is passed in the background-thread slot and the second in the
                // game-thread slot, matching their method names.
                AdMobMediation.Instance.ShowAdByAdZone(AdZone, OnVideoFinished_BackgroundThread, OnVideoFinished_GameThread);
            }
            else
            {
                SaladAnalytics.Instance.VideoAd.OnVideoEvent(mode.ToString(), VideoEvent.VideoNotAvailableAtStart.ToString());

                if (VideoNotAvailableCallback != null)
                    VideoNotAvailableCallback(mode);
            }
        }

        /// <summary>
        /// The duration is truncated to whole seconds, so an ad that ran 30.7 seconds is logged as
        /// 30; the start time is then reset to now.
        /// </summary>
        private void OnVideoFinished_GameThread(bool success)
        {
            TimeSpan AdVideoDuration = DateTime.Now - VideoAdStartTime;

            VideoAdStartTime = DateTime.Now;

            int secs = (int)AdVideoDuration.TotalSeconds;

            SaladAnalytics.Instance.Custom.LogCustomEvent("VideoTime", secs);

            if (VideoFinishedGameThread != null)
                VideoFinishedGameThread(success);

            
        }

        /// <summary>
        /// Does the bookkeeping and reward on the callback's thread, and only the locked flag links
        /// it back to Update. A failed video also sets the flag, so the dialog still closes, but no
        /// watch is recorded and no reward is created.
        /// </summary>
        private void OnVideoFinished_BackgroundThread(bool success)
        {
            SaladAnalytics.Instance.VideoAd.OnVideoEvent(mode.ToString(), success ? VideoEvent.VideoFinishedSuccessfuly.ToString() : VideoEvent.VideoFinishedUnsuccessfully.ToString());
            

            lock(LockHasAdFinished)
                HasAdFinished = true;

            if (success)
            {
                AppSettingsManager.AppSettings.MarkVideoWasWatched(GetVideoZoneFromMode());

                //give reward:
                CreateRewardFromMode_BackgroundThread();
            }
        }

        public enum VideoEvent
        {
            VideoTryStarting,
            VideoNotAvailableAtStart,
            VideoClick,
            VideoFinishedSuccessfuly,
            VideoFinishedUnsuccessfully
        }

        /// <summary>
        /// Yes leaves the dialog open while the video plays, and it closes later when Update sees
        /// HasAdFinished. Any index other than Yes or No, including the back button's, takes the
        /// close branch.
        /// </summary>
        public override void ButtonSelected(int button)
        {

            if (button == YES_BUTTON)
            {



                SaladAnalytics.Instance.Custom.LogCustomEvent("AdShowDailog", this.mode.ToString(), "Yes");

                DoVideo();
            }
            else if (button == NO_BUTTON)
            {

                SaladAnalytics.Instance.Custom.LogCustomEvent("AdShowDailog", this.mode.ToString(), "No");

                this.ChildPopOut();

                if (UserClickedNoOrClosedWindow != null)
                    UserClickedNoOrClosedWindow(mode);

            }
            else //close button
            {
                SaladAnalytics.Instance.Custom.LogCustomEvent("AdShowDailog", this.mode.ToString(), "Close");

                this.ChildPopOut();

                if (UserClickedNoOrClosedWindow != null)
                    UserClickedNoOrClosedWindow(mode);
            }
        }

        /// <summary>
        /// Checked every frame under the lock; once the ad has finished, the dialog pops itself out
        /// here on the game loop.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            lock (LockHasAdFinished)
                if (HasAdFinished)
                {
                    this.ChildPopOut(); 
                }

            base.Update(gameTime);

            LoadingAdTime += gameTime.ElapsedGameTime;
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            Texture2D whiteFrame = AssetHelper.GetTexture(Assets.DialogBackground);
            // The frame and the reward image share a centre at y 490; the frame is drawn at 2x
            // scale and the image at 1.5x.
            batch.Draw(whiteFrame, new Vector2(DrawMode.BaseWidth / 2, 490), null, Color.White, 0f, whiteFrame.GetOrigin(), 2f, 0);

            //draw reward dialog image based on mode
            Texture2D RewardImage = AssetHelper.GetTexture(GetRewardDialogImageModeFromCurrentMode());
            batch.Draw(RewardImage, new Vector2(DrawMode.BaseWidth / 2, 490), null, Color.White, 0f, RewardImage.GetOrigin(), 1.5f, 0);


            batch.DrawWrappedString(GetTitleTextForCurrentMode(), new Rectangle(350, 132, 900, 90), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
            batch.DrawWrappedString(GetBodyTextForCurrentMode(), new Rectangle(350, 235, 900, 100), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));




            this.DrawAllButtons();

            if (IsShowingAd)
            {
                Texture2D waitTexture = AssetHelper.GetTexture("waitprogress");
                // Rotation is 40 degrees per second of total game time, so the spinner makes one
                // full turn every 9 seconds.
                batch.Draw(waitTexture, new Vector2(791, 720), null, Color.White, MathHelper.ToRadians((float)gameTime.TotalGameTime.TotalSeconds*40), waitTexture.GetOrigin(), 1.5f, 0);
            }
        }


        /// <summary>
        /// All three show methods run the same availability check first. With no ad available the
        /// base animation is skipped, so the dialog does not appear and the caller learns of it
        /// through VideoNotAvailableCallback.
        /// </summary>
        public override void ChildFadeIn()
        {
            if (!TriggerCallbackIfVideoNotAvailable())
                return;

            base.ChildFadeIn();
        }

        public override void ChildSlideIn()
        {
            if (!TriggerCallbackIfVideoNotAvailable())
                return;

                base.ChildSlideIn();
        }

        public override void ChildPopIn()
        {
            if (!TriggerCallbackIfVideoNotAvailable())
                return;

                base.ChildPopIn();
        }


        /// <summary>
        /// Returns the availability whether or not a callback was supplied; the callback fires only
        /// when the ad is unavailable and a callback exists.
        /// </summary>
        bool TriggerCallbackIfVideoNotAvailable()
        {
            int AdZone = (int)GetVideoZoneFromMode();
            bool available = AdMobMediation.Instance.IsAdAvailable(AdZone);
            if (!available && VideoNotAvailableCallback != null)
            {
                VideoNotAvailableCallback(this.mode);
            }
            return available;
        }

        /// <summary>
        /// Coin modes use the coins image and every shuffle mode uses the shuffles image; unmatched
        /// values fall back to coins.
        /// </summary>
        string GetRewardDialogImageModeFromCurrentMode()
        {
            switch (mode)
            {
                case Mode.ModeMainMenuGift:
                    return "updated/rewards/coins";
                case Mode.ModePurchaseScreenCoins:
                    return "updated/rewards/coins";
                case Mode.ModePurchaseScreenShuffles:
                    return "updated/rewards/shuffles";
                case Mode.ModeGameWinDialogShuffles:
                    return "updated/rewards/shuffles";
                case Mode.ModeGameOverPromptToWatchVideoToGetShuffles:
                    return "updated/rewards/shuffles";
                case Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton:
                    return "updated/rewards/shuffles";


            }
            //otherwise
            return "updated/rewards/coins";
        }



        /// <summary>
        /// Values that are not listed fall back to an empty title.
        /// </summary>
        string GetTitleTextForCurrentMode()
        {
            switch (mode)
            {
                case Mode.ModeMainMenuGift:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_coins");
                case Mode.ModePurchaseScreenCoins:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_coins");
                    
                case Mode.ModePurchaseScreenShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_shuffles");
                case Mode.ModeGameWinDialogShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_shuffles");
                case Mode.ModeGameOverPromptToWatchVideoToGetShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_shuffles");
                case Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton:
                    return SaladGame.Instance.GetResourceString("dialog_title_free_shuffles");

            }
            //otherwise
            return "";
        }

        /// <summary>
        /// Only the game-over prompt has its own body text; the other shuffle modes share the
        /// generic free-shuffles text, and unlisted values get an empty string.
        /// </summary>
        string GetBodyTextForCurrentMode()
        {
            switch (mode)
            {
                case Mode.ModeMainMenuGift:
                    return SaladGame.Instance.GetResourceString("dialog_body_free_coins");
                case Mode.ModePurchaseScreenCoins:
                    return SaladGame.Instance.GetResourceString("dialog_body_free_coins");
                    

                case Mode.ModePurchaseScreenShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_body_free_shuffles");
                case Mode.ModeGameOverPromptToWatchVideoToGetShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_out_of_moves_shuffles_video");
                case Mode.ModeGameWinDialogShuffles:
                    return SaladGame.Instance.GetResourceString("dialog_body_free_shuffles");
                case Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton:
                    return SaladGame.Instance.GetResourceString("dialog_body_free_shuffles");

            }
            //otherwise
            return "";
        }

        


        /// <summary>
        /// Called only after a successful video. The main-menu gift and game-over modes register
        /// delayed awards with amounts from Currency.Rewards, the purchase-screen modes consume
        /// store product definitions, and the game-win and reshuffle-button modes award a fixed 3
        /// shuffles.
        /// </summary>
        private void CreateRewardFromMode_BackgroundThread()
        {
            switch (mode)
            {
                case Mode.ModeMainMenuGift:
                    DelayedPrize.CreateAndRegisterAwardCoins(Currency.Rewards.VideoRewardMainMenuGiftCoins, DateTime.Now);
                    break;

                case Mode.ModePurchaseScreenCoins:
                    Common.IAP.MahjongStoreProductDefinitions.CoinsStoreVideo.Consume();
                    break;

                case Mode.ModePurchaseScreenShuffles:
                    Common.IAP.MahjongStoreProductDefinitions.ShufflesStoreVideo.Consume();
                    break;

                case Mode.ModeGameOverPromptToWatchVideoToGetShuffles:
                    DelayedPrize.CreateAndRegisterAwardShufflesWithGameOverTrigger(Currency.Rewards.VideoRewardGameoverShuffles, DateTime.Now);
                    break;

                case Mode.ModeGameWinDialogShuffles:
                    DelayedPrize.CreateAndRegisterAwardShuffles(3, DateTime.Now);
                    break;

                case Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton:
                    DelayedPrize.CreateAndRegisterAwardShuffles(3, DateTime.Now);
                    break;
            }          
        }
    }
}
