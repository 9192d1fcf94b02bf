/*
 * Specialises ConfirmDialog to confirm a theme purchase. It publishes the button layout that
 * ConfirmDialog.Initialize reads in theme-purchase mode and reports visibility and choices to
 * analytics through the base hooks. It also draws its own frame showing the selected theme's
 * button and price.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Salad;
using Salad.Common;
using Mahjong.Common;
using System;

using Mahjong.Utils;
namespace Mahjong.Screens
{
    class ThemePurchaseConfirmScreen : ConfirmDialog
    {

        const string AnalyticsCategory = "ThemePurchaseConfirm";

        /// <summary>
        /// ConfirmDialog.Initialize reads these when the mode is ModeThemePurchase, so changing
        /// them moves this screen's buttons.
        /// </summary>
        public static Vector2 ButtonYesPos = new Vector2(1030, 630);
        public static Vector2 ButtonNoPos = new Vector2(570, 630);
        public static Vector2 ButtonClosePos = new Vector2(1225, 204);
        public const float ButtonYesNoScale = 1.2f;

        public const float ButtonCloseScale = 0.9f;

        /// <summary>
        /// The base receives an empty yes action that is then replaced by the caller's action. No
        /// no-or-close action is set, so only the analytics hook runs on that path.
        /// </summary>
        public ThemePurchaseConfirmScreen(SaladGame game, Action OnYesClicked) : base(game, Mode.ModeThemePurchase, () => { }, null)
        {
            this.onYesClicked = OnYesClicked;

            RegisterDemandAssets("updated/iap/tab_icon_money");
        }

        protected override void OnVisibleChangedDerived(object sender, EventArgs args)
        {
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, AnalyticsCategory);
        }

        protected override void OnYesClicked()
        {
            SaladAnalytics.Instance.Custom.LogCustomEvent(AnalyticsCategory, "Yes");
        }

        protected override void OnNoOrCloseClicked()
        {
            SaladAnalytics.Instance.Custom.LogCustomEvent(AnalyticsCategory, "NoOrClosed");
        }

        /// <summary>
        /// base.Draw is not called, so ConfirmDialog's background and body text are not drawn; this
        /// method draws its own frame, text and buttons.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            string bodyText = GetBodyText();


            //background
            Texture2D whiteFrame = AssetHelper.GetTexture(ShowAdsDialog.Assets.DialogBackground);
            batch.Draw(whiteFrame, new Vector2(DrawMode.BaseWidth / 2, 450), null, Color.White, 0f, whiteFrame.GetOrigin(), new Vector2(1.6f, 1.6f), 0);


            batch.DrawWrappedString(bodyText, new Rectangle(350, 240, 900, 80), FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));


            // The path is built from the selected theme's numeric value; for example, 3 gives
            // gamemodel/themes/3/themebutton.
            string buttonToShow = "gamemodel/themes/" + (int)ThemeDialog.SelectedThemeButton + "/themebutton";

            batch.Draw(buttonToShow, new Vector2(1050, 450), 0.92f, Color.White);
            batch.Draw("updated/iap/tab_icon_money", new Vector2(725, 455), 1.3f, Color.White);

            // Appending an empty string turns the price into text.
            batch.DrawWrappedString(ThemeDialog.SelectedThemePrice + "", new Rectangle(780, 410, 170, 80), FontMode.LeftJustify, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export"));

            this.DrawAllButtons();
        }


    }
}
