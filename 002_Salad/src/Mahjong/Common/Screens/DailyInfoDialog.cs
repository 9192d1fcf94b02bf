/*
 * Shows the daily puzzle info panel in a 960 by 960 draw mode, with play, close and "don't show"
 * buttons. ButtonSelected maps button ids to actions: close and back pop the dialog, the checkbox
 * flips DontShowDailyDialog, and play pops it and asks MainMenu to start the daily game. Draw
 * layers the dialog art, wrapped heading text, a region of RenderTexture and the buttons, then
 * adds a checkmark when the setting is on. A NewGameConfirmDialog child handles starting a puzzle
 * while a game can still be continued. MainMenu and the game model are looked up by key on each
 * access.
 */
using System;
using Microsoft.Xna.Framework;
using Salad;
using Mahjong.Screens;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Mahjong.GameModel;
using Mahjong.Utils;

namespace Mahjong.Common.Screens
{
    public class DailyInfoDialog : SaladGameComponent
    {
        public static class Assets
        {
            public const string Dialog = "updated/daily_game/dialog";
            public const string Checkmark = "updated/daily_game/checkmark";
            public const string Checkbox = "updated/daily_game/checkbox";
        }

        public NewGameConfirmDialog newGameDialog;
        public RenderTarget2D RenderTexture;
        public Rectangle SourceRectangle;


        /// <summary>
        /// Button and drawing coordinates below are in this 960x960 space, where (480,480) is the
        /// center.
        /// </summary>
        DrawMode mainDraw = new DrawMode(960, 960);
        public int CLOSE_BUTTON = 1;
        public int CHECKBOX_BUTTON = 2;
        /// <summary>
        /// Left at its default of 0.
        /// </summary>
        public int PLAY_BUTON;





        private MainMenu MainMenu
        {
            get { return game["mainMenu"] as MainMenu; }
        }

        private GameModelUI GameModel
        {
            get
            {
                return game["gameModel"] as GameModelUI;
            }
        }


        public string Culture
        {
            get
            {
                // For example, "en" for English cultures.
                return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            }
        }

        public DailyInfoDialog(SaladGame game)
            : base(game)
        {
            keyboardButtonsEnabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();

            String playText = game.GetResourceString("theme_dialog_select_theme");
            // The buttons are listed as play, close, checkbox, the same order as the ids
            // PLAY_BUTON 0, CLOSE_BUTTON 1 and CHECKBOX_BUTTON 2.
            InitializeDrawMode(mainDraw, new GameButton[] {
                new GameButton(new Vector2(480, 760), "updated/buttonGreen", playText, "fonts/en-US/franklin_gothic_demi_cond_regular49",new System.Nullable<Color>(new Color(255, 255, 255)), false, "sounds/button", 1.2f, -1, new System.Nullable<Rectangle> (new Rectangle(5, 4, 198, 60))),

                new GameButton(new Vector2(790, 60), "updated/close_cross", null,null, new System.Nullable<Color>(), false, "sounds/button", 0.9f, -1, new System.Nullable<Rectangle> ()),
                new GameButton(new Vector2(300, 865), "updated/daily_game/checkbox", game.GetResourceString("daily_puzzle_dont_show"), "fonts/en-US/franklin_gothic_demi_cond_regular_red-export", new System.Nullable<Color>(Color.White), false, "sounds/button", 1f, -1, new System.Nullable<Rectangle> (new Rectangle(70, -11, 350, 60))),

            });

            // Registered as a child so HandleNewGameRequest can fade it in over this dialog.
            newGameDialog = new NewGameConfirmDialog(game);
            RegisterChild(newGameDialog);

        }

        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "DailyInfoDialog");
        }

        internal override void OnBackButton()
        {
            ButtonSelected(CLOSE_BUTTON);
        }


        public override void ButtonSelected(int button)
        {
            if (button == CLOSE_BUTTON)
            {
                ChildPopOut();
            }
            else if (button == CHECKBOX_BUTTON)
            {
                // Flips on each press; Draw reads the same flag to show the checkmark.
                AppSettingsManager.AppSettings.DontShowDailyDialog = !AppSettingsManager.AppSettings.DontShowDailyDialog;

            }
            else if(button == PLAY_BUTON)
            {
                ChildPopOut();
                ((MainMenu)game["mainMenu"]).StartNewDailyGame();
            }
        }


        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);


        }


        public override void Draw(GameTime gameTime)
        {

            base.Draw(gameTime);
            batch.Draw(Assets.Dialog, new Vector2(480, 480), 1.63f);
            Rectangle drawingTextSizeBounds = new Rectangle(220, 40, 520, 130);
            batch.DrawWrappedString(game.GetResourceString("daily_puzzle_check"), drawingTextSizeBounds, FontMode.Center, VerticalAlign.Center, Color.White, true, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));

            // With the origin at the source rectangle's center, the selected region is centered at
            // (480,450) whatever its size. RenderTexture and SourceRectangle are not assigned in
            // this class.
            batch.Draw(RenderTexture as Texture2D, new Vector2(480f, 450), SourceRectangle, Color.White, 0f, SourceRectangle.Center.ToVector2(), 1f, SpriteEffects.None, 0f);
            DrawAllButtons();
            if (AppSettingsManager.AppSettings.DontShowDailyDialog)
            {
                // Drawn after DrawAllButtons, at the checkbox's position, so it sits on top of the
                // box.
                batch.Draw(Assets.Checkmark, new Vector2(300, 865), 0.9f);
            }

        }

        private void HandleNewGameRequest(LevelDifficulty diff, int id)
        {
            // In continue mode the choice goes through the confirm dialog, flagged as a daily
            // puzzle request; otherwise the daily game starts right away.
            if(MainMenu.ContinueMode)
            {
                MainMenu._IsDailyPuzzleRequest = true;

                newGameDialog.Pair = new Pair<LevelDifficulty, int>(diff, id);
                newGameDialog.ChildFadeIn();
            }
            else
            {
                AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
                StartGame(new Pair<Mahjong.GameModel.LevelDifficulty, int>(diff, id)); //Launch Level
                ChildPopOut();
            }

        }

        public void StartGame(Pair<Mahjong.GameModel.LevelDifficulty, int> pair)
        {
            // Starts through the theme select dialog, passing the difficulty and the level id.
            MainMenu.StartNewGameByShowingThemeSelectDialog(pair.First, pair.Second);
        }

    }


}
