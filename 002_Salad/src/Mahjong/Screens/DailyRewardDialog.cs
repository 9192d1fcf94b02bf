/*
 * Daily reward popup with three boxes. A host calls CheckForReward repeatedly. That method checks
 * the clock once every 300 calls, and if more than 18 hours have passed since the last reward, it
 * saves the new time and pops the dialog in. Clicking any box makes OpenReward register a
 * DelayedPrize of either coins or shuffles, chosen at random. Update polls the child
 * AutomaticRewardCollectDialog each frame through ProcessMessages. Once a box has been clicked and
 * that child is hidden, this dialog pops itself out.
 */
using System;
using Mahjong.Common;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using Color = Microsoft.Xna.Framework.Color;
using Mahjong;

namespace Mahjong.Screens
{
    public class DailyRewardDialog : SaladGameComponent
    {
        /// <summary>
        /// These values match the order of the buttons array in Initialize: close first, then the
        /// three boxes.
        /// </summary>
        private class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int BOX_A = 1;
            public const int BOX_B = 2;
            public const int BOX_C = 3;
        }

        public static class Assets
        {
            public const string Dialog = "updated/daily/dialog";
            public const string BoxButton = "updated/daily/box";
        }

        AutomaticRewardCollectDialog rewardDialog;
        const int checkForAwardEveryThisManyFrames = 300;
        /// <summary>
        /// Starts at 0, so the first call to CheckForReward checks the clock immediately.
        /// </summary>
        int numFramesToCheckAgainForReward = 0;
        /// <summary>
        /// Reset to false when the dialog pops in and set to true by OpenReward. Update uses it to
        /// decide when to close.
        /// </summary>
        bool wasRewardClicked = false;

        DrawMode mainDraw = new DrawMode(1600, 960);

        public DailyRewardDialog(SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            var strYes = game.GetResourceString("yes");
            var strNo = game.GetResourceString("no");

            DrawMode = mainDraw;

            // The reward popup is a registered child of this dialog, created once each time
            // Initialize runs.
            RegisterChild(rewardDialog = new AutomaticRewardCollectDialog(game));

            // Positions on the 1600-wide canvas: close at (1202, 182), and boxes at (575, 470),
            // (1035, 470) and (785, 645), which forms a triangle of three boxes.
            InitializeDrawMode(
                mainDraw,
                new[]
                {
                    new GameButton(
                        new Vector2(1202, 182),
                        "updated/close_cross",
                        null,
                        null,
                        null,
                        false,
                        "sounds/button",
                        0.85f
                    ),
                    new GameButton(
                        new Vector2(DrawMode.BaseWidth / 2 - 225, 470),
                        "updated/daily/box",
                        null,
                        "fonts/en-US/franklin_gothic_demi_cond_regular49",
                        Color.White, false, "sounds/button", 1.2f, 1, new Rectangle(0, 15, 251, 42)
                    ),
                    new GameButton(
                        new Vector2(DrawMode.BaseWidth / 2 + 235, 470),
                        "updated/daily/box",
                        null,
                        "fonts/en-US/franklin_gothic_demi_cond_regular49",
                        Color.White, false, "sounds/button", 1.2f, 1, new Rectangle(0, 15, 251, 42)
                    ),
                    new GameButton(
                        new Vector2(DrawMode.BaseWidth / 2 - 15, 645),
                        "updated/daily/box",
                        null,
                        "fonts/en-US/franklin_gothic_demi_cond_regular49",
                        Color.White, false, "sounds/button", 1.2f, 1, new Rectangle(0, 15, 251, 42)
                    ),
                }
            );
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            // Reports every visibility change to analytics under the name "DailyRewardDialog".
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "DailyRewardDialog");
        }

        /// <summary>
        /// The back button behaves exactly like the close cross.
        /// </summary>
        internal override void OnBackButton() => ButtonSelected(ButtonIndexes.CLOSE_BUTTON);

        public override void ButtonSelected(int button)
        {
            if (button == ButtonIndexes.CLOSE_BUTTON)
            {
                ChildPopOut();
            }
            else if (button == ButtonIndexes.BOX_A || button == ButtonIndexes.BOX_B || button == ButtonIndexes.BOX_C)
            {
                OpenReward();
            }
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // Polled every frame, so a reward queued by OpenReward can be shown by the child
            // dialog.
            rewardDialog.ProcessMessages();

            // Closes this dialog once a box has been clicked and the reward popup is hidden.
            if (wasRewardClicked && !rewardDialog.Visible)
            {
                ChildPopOut();
            }
        }

        private void OpenReward()
        {
            // Set before the prize is registered, so Update will close this dialog as soon as the
            // child is not visible.
            wasRewardClicked = true;
            var rand = new System.Random();
            // Random.Next() returns a non-negative int, so an even result (about half of them)
            // gives coins and an odd result gives shuffles.
            if (rand.Next() % 2 == 0)
            {
                DelayedPrize.CreateAndRegisterAwardCoins(AppConstants.Currency.Rewards.GetRandomDailyRewardCoins(), DateTime.Now);
            }
            else
            {
                DelayedPrize.CreateAndRegisterAwardShuffles(AppConstants.Currency.Rewards.GetRandomDailyRewardShuffles(), DateTime.Now);
            }
        }

        public void CheckForReward()
        {
            // The clock is read only when the countdown reaches zero; the other 299 calls out of
            // every 300 just decrement it.
            if (numFramesToCheckAgainForReward <= 0)
            {
                numFramesToCheckAgainForReward = checkForAwardEveryThisManyFrames;
                DateTime now = DateTime.Now;
                // Example: a reward given at 08:00 and a check at 02:30 the next day is 18.5 hours
                // later, so it qualifies. Exactly 18.0 hours does not.
                if ((now - AppSettingsManager.AppSettings.LastDailyRewardGivenTime).TotalHours > 18)
                {
                    // The time is saved and persisted before the visibility check, so the reward
                    // window moves forward even when the dialog is already open and is not popped
                    // in again.
                    AppSettingsManager.AppSettings.LastDailyRewardGivenTime = now;
                    AppSettingsManager.SaveSettings();
                    if (!Visible)
                    {
                        wasRewardClicked = false;
                        ChildPopIn();
                    }
                }
            }
            else
            {
                numFramesToCheckAgainForReward--;
            }

        }

        public override void Draw(GameTime gameTime)
        {
            // Draw order is base first, then the dialog panel centred at (800, 480), then title
            // and body, and the buttons last so they sit on top.
            base.Draw(gameTime);

            batch.Draw(Assets.Dialog, new Vector2(DrawMode.BaseWidth / 2, 480), 1.8f);
            batch.DrawWrappedString(
                SaladGame.Instance.GetResourceString("dialog_title_daily_reward"),
                new Rectangle(370, 150, 860, 60), FontMode.Center,
                VerticalAlign.Center, Color.White, false, new BMFont[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue") }
            );
            batch.DrawWrappedString(
                SaladGame.Instance.GetResourceString("dialog_body_daily_reward"),
                new Rectangle(380, 210, 840, 70), FontMode.Center,
                VerticalAlign.Center, Color.White, false, new BMFont[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export") }
            );

            DrawAllButtons();
        }
    }
}
