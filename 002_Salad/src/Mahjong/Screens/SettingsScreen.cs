/*
 * Settings panel with a close cross, a Google Play sign-in/sign-out button and a sound toggle. The
 * sound toggle only flips SFXEnabled and starts or stops the music. Each Draw recomputes the
 * button texture from that setting, so the displayed icon follows the setting rather than any
 * local state. The Google Play caption is also chosen each frame from the sign-in state and is
 * placed relative to the button's texture.
 */
using System;
using Microsoft.Xna.Framework;
using Salad;
using Salad.Common;
using Mahjong.Utils;

namespace Mahjong.Screens
{
    public class SettingsScreen : Salad.SaladGameComponent
    {
        /// <summary>
        /// Set to -40 in Initialize and added both to the sound button's y and to its label's y, so
        /// the two move together: the button sits at 660 and the label rectangle starts at 550 - 40
        /// - 38 = 472.
        /// </summary>
        int soundButtonYOffset = 0;
        private string soundButtonTexture = Assets.SoundOn;

        public static class Assets
        {
            public const string SoundOn = "updated/settings_dialog/sound_on";
            public const string SoundOff = "updated/settings_dialog/sound_off";
            public const string GooglePlayIcon = "updated/settings_dialog/google_play";
            public const string DialogBackground = "updated/miscdialogs/dialog_gameover";
        }

        /// <summary>
        /// These indices match the order of the buttons array in Initialize.
        /// </summary>
        public int BUTTON_CLOSE = 0;
        public int BUTTON_GOOGLE_PLAY = 1;
        public int BUTTON_SOUND = 2;

        Salad.DrawMode mainDraw = new Salad.DrawMode(1600, 960);
        public SettingsScreen(Salad.SaladGame game) : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();
            // 800 is the horizontal centre of the 1600-wide canvas.
            int iBaseCenterX = 800;

            int iPosYbaseGooglePlayLogin = 400;
            int iPosYbaseSounds = 700;

            float fButtonScale = 1.0f;
            soundButtonYOffset = -40;

            InitializeDrawMode(
                mainDraw,
                new[]
                {
                    new Salad.GameButton(new Vector2(1150, 139), "updated/close_cross", null, null, null, false, "sounds/button", 1.0f),
                    new Salad.GameButton(
                        new Vector2(iBaseCenterX, iPosYbaseGooglePlayLogin),
                        Assets.GooglePlayIcon, null, null, null,
                        false, "sounds/button", fButtonScale
                    ),
                    new Salad.GameButton(
                        new Vector2(iBaseCenterX, iPosYbaseSounds + soundButtonYOffset),
                        Assets.SoundOn, "", "fonts/en-US/franklin_gothic_demi_cond_regular49",
                        Microsoft.Xna.Framework.Color.White, false, "sounds/button", 1.55f
                    )
                }
            );

            RegisterDemandAssets(new[] {
                Assets.SoundOn,
                Assets.SoundOff
            });
        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "SettingsScreen");
        }

        /// <summary>
        /// The back button is treated as a press of the close button.
        /// </summary>
        internal override void OnBackButton() => ButtonSelected(BUTTON_CLOSE);

        public override void ButtonSelected(int button)
        {
            if (button == BUTTON_GOOGLE_PLAY)
            {
                OnButtonClickGplay();
            }
            else if (button == BUTTON_SOUND)
            {
                OnButtonClickSwapSoundSettings();
            }
            else
            {
                // Any index other than Google Play or sound, including close, pops the panel out.
                ChildPopOut();
            }
        }

        private void OnButtonClickGplay()
        {
            // When the services are not Ready, the press does nothing.
            if (GameServicesHelper.Instance.Ready)
            {
                if (GameServicesHelper.Instance.SignedIn)
                {
                    GameServicesHelper.Instance.SignOut();
                }
                else
                {
                    GameServicesHelper.Instance.SignIn();
                }
            }
        }

        private void OnButtonClickSwapSoundSettings()
        {
            // SFXEnabled also governs music here: turning it on selects and plays the game song,
            // and turning it off stops the music.
            if (!AppSettingsManager.SaladSettings.SFXEnabled)
            {
                AppSettingsManager.SaladSettings.SFXEnabled = true;
                MahjongGame.Current.SwitchMusic("sounds/gamesong");
                MahjongGame.Current.PlayMusic();
            }
            else
            {
                AppSettingsManager.SaladSettings.SFXEnabled = false;
                MahjongGame.Current.StopMusic();
            }
        }

        public void SetSoundButtonTexture()
        {
            // With no settings object loaded, the previous texture is kept.
            if (AppSettingsManager.SaladSettings != null)
            {
                if (AppSettingsManager.SaladSettings.SFXEnabled)
                {
                    soundButtonTexture = Assets.SoundOn;
                }
                else
                {
                    soundButtonTexture = Assets.SoundOff;
                }
            }
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            var dlgTexture = Salad.AssetHelper.GetTexture(Assets.DialogBackground);
            batch.Draw(dlgTexture,
                new Vector2(805, 510 - 30),
                null,
                Color.White,
                0,
                dlgTexture.GetOrigin(),
                new Vector2(1.25f, 1.07f)
            );

            SetSoundButtonTexture();
            // Written before DrawAllButtons, so a toggle shows its new icon in the same frame.
            DrawMode.Buttons[BUTTON_SOUND].ButtonTex = soundButtonTexture;

            batch.DrawWrappedString(
                game.GetResourceString("settings_flyout_title_text").ToUpper(),
                new Rectangle(580, 85, 450, 100),
                Salad.FontMode.Center, Salad.VerticalAlign.Center, Color.White, false,
                new Salad.BMFont[] { Salad.AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue") }
            );
            batch.DrawWrappedString(
                game.GetResourceString("settings_sound").ToUpper(),
                new Rectangle(580, 550 + soundButtonYOffset - 38, 450, 100),
                Salad.FontMode.Center, Salad.VerticalAlign.Center, Color.White, false,
                new Salad.BMFont[] { Salad.AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export") }
            );
            batch.DrawWrappedString(
                Salad.GameServicesHelper.Instance.PlayerName ?? "",
                new Rectangle(580, 234, 450, 100), Salad.FontMode.Center, Salad.VerticalAlign.Center, Color.White, false,
                new Salad.BMFont[] { Salad.AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_red-export") }
            );

            DrawAllButtons();

            var buttonGoogle = mainDraw.Buttons[BUTTON_GOOGLE_PLAY];
            var googleTex = Salad.AssetHelper.GetTexture(buttonGoogle.ButtonTex);
            // Recomputed every frame, so the caption flips as soon as the sign-in state changes.
            var signCaptionStringID = Salad.GameServicesHelper.Instance.SignedIn ? "sign_out" : "sign_in";
            var signCaption = game.GetResourceString(signCaptionStringID);

            var bound = new Rectangle(185, 14, 200, 80);
            // Moves the caption rectangle from texture-local coordinates to the texture's top-left
            // on screen. For example, a button centred at (800, 400) with a 400x100 texture
            // offsets it by (600, 350), giving x 785 to 985 and y 364 to 444.
            bound.Offset(buttonGoogle.Center - new Vector2(googleTex.Width, googleTex.Height) / 2);
            batch.DrawWrappedString(
                signCaption,
                bound,
                Salad.FontMode.Center, Salad.VerticalAlign.Center, Color.White, false,
                new Salad.BMFont[] { Salad.AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49") }
            );
        }
    }
}
