/*
 * Shows a modal yes/no prompt whose body text depends on the Mode passed to the constructor; two
 * modes also change the button captions or layout. Initialize builds three buttons in a fixed
 * order, and Draw paints the frame, the mode's text and those buttons. ButtonSelected closes the
 * dialog, then runs the caller's delegate and then the matching virtual hook. Subclasses customise
 * behaviour through OnVisibleChangedDerived, OnYesClicked and OnNoOrCloseClicked instead of the
 * sealed visibility handler.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using Salad.Common;
using System;
using Mahjong.Utils;

namespace Mahjong.Screens
{
    public class ConfirmDialog : SaladGameComponent
    {
        /// <summary>
        /// These indexes follow the order in which Initialize passes the buttons to
        /// InitializeDrawMode, so reordering those arguments changes which button ButtonSelected
        /// treats as OK, No or Close.
        /// </summary>
        public class ButtonIndexes
        {
            public const int CLOSE_BUTTON = 0;
            public const int OK_BUTTON = 1;
            public const int NO_BUTTON = 2;
        }

        public static class Assets
        {            
            public const string DialogBackground1 = "updated/miscdialogs/dialog_gameover";
        }

        public enum Mode
        {
            ModeAskUserIfHeWantsToReshuffle,
            ModeAskUserIfHeWantsToBuyMoreShuffles,
            ModeAskUserIfHeWantsToBuyTileset,
            ModeTutorialFinished,
            ModeTutorialQuitAsk,
            ModeNewGame,
            ModeThemePurchase,
            ModeAskUserToReshuffleOnGameOver,
            ModeAskUserToBuyShufflesOnGameOver,
            ModeExit
        }

        

        Mode mode;

        /// <summary>
        /// These delegates come from the caller and are protected so a subclass can replace them
        /// after construction; either may be null and is then skipped in ButtonSelected.
        /// </summary>
        protected Action onYesClicked;
        protected Action onNoOrCloseClicked;

        DrawMode mainDraw = new DrawMode(1600, 960);

        public ConfirmDialog(SaladGame game, Mode mode, Action onYesClicked, Action onNoOrCloseClicked = null) : base(game)
        {
            this.onYesClicked = onYesClicked;
            this.onNoOrCloseClicked = onNoOrCloseClicked;
            this.mode = mode;
            this.keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            string YesText = game.GetResourceString("yes");
            string NoText = game.GetResourceString("no");
            // Only the tutorial-finished mode relabels the buttons, turning Yes into a next-level
            // action and No into a return to the main menu.
            if (mode == Mode.ModeTutorialFinished)
            {
                YesText = game.GetResourceString("tutorial_end_dialog_next_level");
                NoText = game.GetResourceString("pause_dialog_main_menu");
            }

            Vector2 closeButtonPos = new Vector2(1255, 157);
            float closeButtonScale = 0.9f;
            Vector2 yesButtonPos = new Vector2(1070, 690);
            Vector2 noButtonPos = new Vector2(530, 690);
            float yesNoScale = 1.4f;

            // Theme purchase takes its positions and scales from statics on
            // ThemePurchaseConfirmScreen, so the buttons line up with the frame that screen draws
            // itself.
            if (mode == Mode.ModeThemePurchase)
            {
                closeButtonPos = ThemePurchaseConfirmScreen.ButtonClosePos;
                closeButtonScale = ThemePurchaseConfirmScreen.ButtonCloseScale;
                yesButtonPos = ThemePurchaseConfirmScreen.ButtonYesPos;
                noButtonPos = ThemePurchaseConfirmScreen.ButtonNoPos;
                yesNoScale = ThemePurchaseConfirmScreen.ButtonYesNoScale;
            }

            // Argument order fixes the indexes as close 0, ok 1 and no 2, matching ButtonIndexes.
            // The ok and no buttons share groupID 1.
            InitializeDrawMode(this.mainDraw,

                //close button (always index zero)
                new GameButton(closeButtonPos, "updated/close_cross", scale: closeButtonScale),

                //ok button
                new GameButton(yesButtonPos, "updated/buttonGreen", YesText, "fonts/en-US/franklin_gothic_demi_cond_regular49", captionColor: Color.White, sound: "sounds/button", scale: yesNoScale, groupID: 1, textRectangle: new Rectangle(6, 4, 210, 60)),

                //no button
                new GameButton(noButtonPos, "updated/buttonRedNormalSize", NoText, "fonts/en-US/franklin_gothic_demi_cond_regular49", captionColor: Color.White, sound: "sounds/button", scale: yesNoScale, groupID: 1, textRectangle: new Rectangle(6, 4, 210, 60))
            );
        }

        /// <summary>
        /// Sealed so the base visibility handling always runs before a subclass adds its own
        /// through OnVisibleChangedDerived.
        /// </summary>
        protected sealed override void OnVisibleChanged(object sender, EventArgs args)
        {

            base.OnVisibleChanged(sender, args);

            OnVisibleChangedDerived(sender, args);
        }

        protected virtual void OnVisibleChangedDerived(object sender, EventArgs args)
        {
        }

        protected virtual void OnYesClicked()
        {
        }

        protected virtual void OnNoOrCloseClicked()
        {
        }

        /// <summary>
        /// Back is handled exactly like the close cross, so it fires the no-or-close delegate and
        /// then the hook.
        /// </summary>
        internal override void OnBackButton()
        {
            this.ButtonSelected(ButtonIndexes.CLOSE_BUTTON);
        }

        /// <summary>
        /// The dialog pops out before any callback runs. On each path the constructor delegate runs
        /// before the virtual hook, and an index other than 0, 1 or 2 only pops the dialog out.
        /// </summary>
        public override void ButtonSelected(int button)
        {
            ChildPopOut();

            if (button == ButtonIndexes.OK_BUTTON)
            {
                if (onYesClicked != null)
                    onYesClicked();

                OnYesClicked();
            }
            else if (button == ButtonIndexes.NO_BUTTON || button == ButtonIndexes.CLOSE_BUTTON)
            {
                if (onNoOrCloseClicked != null)
                    onNoOrCloseClicked();

                OnNoOrCloseClicked();
            }
        }


        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            string bodyText = GetBodyText();

            //background
            Texture2D whiteFrame = AssetHelper.GetTexture(Assets.DialogBackground1);
            // The frame is centred horizontally at y 475 and stretched 1.6 times in width only.
            batch.Draw(whiteFrame, new Vector2(DrawMode.BaseWidth / 2, 475), null, Color.White, 0f, whiteFrame.GetOrigin(), new Vector2(1.6f, 1f), 0);

            // The text box spans x 350 to 1250, so its centre is 800, the middle of the 1600-wide
            // draw mode.
            batch.DrawWrappedString(bodyText, new Rectangle(350, 310, 900, 250), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));

            this.DrawAllButtons();
        }

        /// <summary>
        /// Maps each of the ten Mode values to a resource key; null is reached only for a value
        /// outside the enum.
        /// </summary>
        protected string GetBodyText()
        {

            switch (mode)
            {
                case Mode.ModeAskUserIfHeWantsToReshuffle:
                    return game.GetResourceString("confirm_dialog_text");
                case Mode.ModeAskUserIfHeWantsToBuyMoreShuffles:
                    return game.GetResourceString("dialog_body_you_are_out_of_shuffles");
                case Mode.ModeAskUserIfHeWantsToBuyTileset:
                    return game.GetResourceString("theme_want_to_buy_new");
                case Mode.ModeTutorialFinished:
                    return game.GetResourceString("tutorial_end_dialog_text");
                case Mode.ModeTutorialQuitAsk:
                    return game.GetResourceString("quit_tutorial");
                case Mode.ModeNewGame:
                    return game.GetResourceString("confirm_new_game_dialog_text");
                case Mode.ModeThemePurchase:
                    return game.GetResourceString("confirm_purchase");
                case Mode.ModeAskUserToReshuffleOnGameOver:
                    return game.GetResourceString("reshuffle_game_over_ask_to_reshuffle");
                case Mode.ModeAskUserToBuyShufflesOnGameOver:
                    return game.GetResourceString("reshuffle_game_over_ask_to_buy_shuffles");
                case Mode.ModeExit:
                    return game.GetResourceString("exit_message");
            }
            return null;
        }
    }
}
