/*
 * Shows reward popups one at a time from a static queue that every instance shares. EnqueueMessage
 * can be called at any time, and its entries wait until ProcessMessages runs on a hidden dialog.
 * ProcessMessages first runs AppSettings.ExecuteDelayedPrizeIfAny, then moves the oldest entry
 * into currentMessage and pops the dialog in. Draw renders that message: background, an optional
 * coins or shuffles image, the button caption, the title and the body. Pressing the only button
 * pops the dialog out, fires the single-shot collect callback with the message's image mode, and
 * then fires the message's own callback.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Salad;

namespace Mahjong.Screens
{
    public class AutomaticRewardCollectDialog : SaladGameComponent
    {
        public delegate void OnButtonClickedOrDialogDismissed();

        /// <summary>
        /// Not referenced anywhere else in this class.
        /// </summary>
        public enum DialogMode
        {
                DialogModeRegistered,
                DialogModeDismissed,
        }

        public enum ImageMode
        {
            ImageModeNone,
            ImageModeCoins,
            ImageModeShuffles,
        }
        public delegate void OnUserCollectedReward(ImageMode mode);
        /// Invoked once when the "Collect" button is pressed, then cleared.
        public OnUserCollectedReward OnUserCollectedRewardCallbackSingleShot;

        public class Assets
        {
            public const string TextureButton = "updated/buttonGreen";
            public const string TextureDialogBackground = "updated/rewards/dialog_reward";
            public const string TextureCoins = "updated/rewards/coins";
            public const string TextureShuffles = "updated/rewards/shuffles";
            public const string SoundOnButtonClicked = "sounds/win";
        }

        /// <summary>
        /// Holds one queued popup: its texts, which reward image to draw, and what to run when the
        /// button is pressed.
        /// </summary>
        class EnqueuedMessage
        {
            public string title = "";
            public string body = "";
            public string buttonText = "";
            /// <summary>
            /// The constructor always overwrites this default with its Callback argument, which
            /// defaults to null, so readers must null-check it as ButtonSelected does.
            /// </summary>
            public OnButtonClickedOrDialogDismissed callback = () => { };
            public ImageMode imageMode;
            public EnqueuedMessage(string Title, string Body, string ButtonText, ImageMode imageMode, OnButtonClickedOrDialogDismissed Callback = null)
            {
                title = Title;
                body = Body;
                buttonText = ButtonText;
                callback = Callback;
                this.imageMode = imageMode;
            }
        }
        /// <summary>
        /// Static, so messages queued from anywhere outlive any single dialog instance and are read
        /// in first-in, first-out order.
        /// </summary>
        static List<EnqueuedMessage> enquedMessages = new List<EnqueuedMessage>();

        /// <summary>
        /// A blank placeholder, so Draw and ButtonSelected have a message to read before anything
        /// has been dequeued.
        /// </summary>
        EnqueuedMessage currentMessage = new EnqueuedMessage("", "", "", ImageMode.ImageModeNone);

        public static void EnqueueMessage(string title, string bodyText, string buttonText, ImageMode imageMode, OnButtonClickedOrDialogDismissed onButtonClickedOrDialogDismissed = null)
        {
            var message = new EnqueuedMessage(title, bodyText, buttonText, imageMode, onButtonClickedOrDialogDismissed);
            enquedMessages.Add(message);
        }

        /// <summary>
        /// A 960x960 virtual canvas, so the centre used by Draw is (480, 480) and the button sits
        /// below it at (480, 675).
        /// </summary>
        DrawMode mainDraw = new DrawMode(960, 960);

        public AutomaticRewardCollectDialog(SaladGame game) : base(game)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            DrawMode = mainDraw;

            // Creates a single button at index 0 with an empty caption, because Draw copies the
            // current message's button text into it every frame.
            InitializeDrawMode(
                mainDraw,
                new[]
                {
                    new GameButton(new Vector2(480, 675), Assets.TextureButton, "", "fonts/en-US/franklin_gothic_demi_cond_regular49", null, false, "sounds/button", 1.3f, -1, new Rectangle(0, 3, 196, 65)),
                }
            );

            string[] assets = {
                Assets.TextureButton,
                Assets.TextureDialogBackground,
                Assets.TextureCoins,
                Assets.TextureShuffles,
                Assets.SoundOnButtonClicked,
            };
            RegisterDemandAssets(assets);
        }

        protected override void OnVisibleChanged(object sender, System.EventArgs args)
        {
            if (Visible)
            {
                // The "win" sound plays whenever the dialog becomes visible, not when the button
                // is clicked.
                game.SoundsEngine.PlaySoundEffect(Assets.SoundOnButtonClicked);
            }
            base.OnVisibleChanged(sender, args);
        }

        public void ProcessMessages()
        {
            // While a message is on screen, nothing is dequeued, so at most one message is shown
            // at a time.
            if (Visible)
            {
                return;
            }
            // This runs before the queue check, so any message this call enqueues can be shown in
            // the same pass.
            AppSettingsManager.AppSettings.ExecuteDelayedPrizeIfAny();

            if (!Visible && enquedMessages.Count > 0)
            {
                // Index 0 is the oldest entry, so messages appear in the order they were enqueued.
                currentMessage = enquedMessages[0];
                enquedMessages.RemoveAt(0);
                // A null entry is replaced by a blank message, so Draw and ButtonSelected never
                // dereference null.
                if (currentMessage == null)
                {
                    currentMessage = new EnqueuedMessage("", "", "", ImageMode.ImageModeNone);
                }
                ChildPopIn();
            }
        }

        public override void Draw(GameTime gameTime)
        {
            if (DrawMode.Buttons != null && DrawMode.Buttons.Length > 0)
            {
                // Refreshed every frame, so the caption always matches whichever message is
                // current.
                DrawMode.Buttons[0].Caption = currentMessage.buttonText;
            }

            batch.Draw(Assets.TextureDialogBackground, new Vector2(DrawMode.BaseWidth / 2, DrawMode.BaseHeight / 2), 1.7f);
            // ImageModeNone falls through, so only the background is drawn. Both images are
            // centred on the background at scale 1.3.
            switch (currentMessage.imageMode)
            {
                case ImageMode.ImageModeNone:
                    break;
                case ImageMode.ImageModeCoins:
                    batch.Draw(AutomaticRewardCollectDialog.Assets.TextureCoins, new Vector2(DrawMode.BaseWidth / 2, DrawMode.BaseHeight / 2), 1.3f);
                    break;
                case ImageMode.ImageModeShuffles:
                    batch.Draw(AutomaticRewardCollectDialog.Assets.TextureShuffles, new Vector2(DrawMode.BaseWidth / 2, DrawMode.BaseHeight / 2), 1.3f);
                    break;
            }
            // Buttons are drawn before the text, so the title and body appear on top of them.
            DrawAllButtons();

            // The title fills the full-width band from y 179 to 249, and the body fills the band
            // from 260 to 340.
            batch.DrawWrappedString(currentMessage.title,
                new Rectangle(0, 179, DrawMode.BaseWidth, 70),
                FontMode.Center, VerticalAlign.Center, Color.White, false, new BMFont[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue") }
            );
            batch.DrawWrappedString(currentMessage.body,
                new Rectangle(0, 260, DrawMode.BaseWidth, 80),
                FontMode.Center, VerticalAlign.Center, Color.White, false, new BMFont[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export") }
            );
            base.Draw(gameTime);
        }

        public override void ButtonSelected(int button)
        {
            if (button == 0)
            {
                // The dialog is popped out before the callbacks run. The next ProcessMessages can
                // then dequeue another message once Visible turns false.
                ChildPopOut();
                if (OnUserCollectedRewardCallbackSingleShot != null)
                {
                    OnUserCollectedRewardCallbackSingleShot(currentMessage.imageMode);
                    // Cleared after the call, so a handler that registers a new single-shot
                    // callback from inside itself has it wiped right away.
                    OnUserCollectedRewardCallbackSingleShot = null;
                }
                // The per-message callback runs after the shared single-shot callback.
                if (currentMessage.callback != null)
                {
                    currentMessage.callback();
                }
            }
            else
            {
                // button not recognized
            }
            base.ButtonSelected(button);
        }

        /// <summary>
        /// Maps an image mode to the same texture that Draw uses; None and any value not listed
        /// return null.
        /// </summary>
        private static string GetTextureToShow(ImageMode imageMode)
        {
            switch (imageMode)
            {
                case ImageMode.ImageModeNone: return null;
                case ImageMode.ImageModeCoins: return AutomaticRewardCollectDialog.Assets.TextureCoins;
                case ImageMode.ImageModeShuffles: return AutomaticRewardCollectDialog.Assets.TextureShuffles;
                default: return null;
            }
        }

        /// <summary>
        /// Calls GetTextureToShow once for each ImageMode value and discards the results.
        /// </summary>
        private void DebugTestEnum()
        {
            foreach (var value in System.Enum.GetValues(typeof(ImageMode)))
            {
                AutomaticRewardCollectDialog.GetTextureToShow((ImageMode)value);
            }
        }
    }
}
