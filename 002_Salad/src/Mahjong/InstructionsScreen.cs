/*
 * Shows the instructions screen in a 1600×960 landscape layout with two buttons: close and replay
 * tutorial. The instruction content itself is a view owned by SaladGame.PlatformHelper, which this
 * screen shows or hides. OnResize shows it with a scaled offset, or hides it while a child popup
 * is active. Leaving the screen or starting the tutorial hides it again. Draw re-anchors both
 * buttons against the layout padding every frame.
 */
using Microsoft.Xna.Framework;
using Salad;
using System;
using Mahjong.GameModel;

namespace Mahjong
{
    public class InstructionsScreen : ScrollSaladGameComponent
    {
        /// <summary>
        /// These indices follow the order of the Buttons array built in Initialize, and both
        /// ButtonSelected and Draw index by them.
        /// </summary>
        private const int CLOSE_BUTTON = 0;
        private const int REPLAY_TUTORIAL_BUTTON = 1;


        /// <summary>
        /// Casts whatever the game stores under "gameModel"; any other type makes the cast throw.
        /// </summary>
        public GameModelUI GameModel => (GameModelUI)game["gameModel"];

        private DrawMode landscapeDraw = new DrawMode(1600, 960);
        /// <summary>
        /// In layout units. OnResize doubles it and scales it by DrawMode.Scale.X for the first
        /// ShowInstructions argument; for example, a scale of 0.5 gives 120.
        /// </summary>
        private double MARGIN = 120;

        public InstructionsScreen(SaladGame game) : base(game)
		{
		}

        public override void Initialize()
        {
            base.Initialize();

            DrawMode draw = landscapeDraw;

            draw.Buttons = new[]
            {
                new GameButton(new Vector2(110, 50), "gamemodel/back", game.GetResourceString("back_button"),
                    "fonts/en-US/franklin_gothic_demi_cond_regular49", null, false, "sounds/button", 1.8f, -1,
                    new Rectangle(15, -20, 130, 75)),
                new GameButton(new Vector2(110, 200), "gamemodel/back", game.GetResourceString("replay_tutorial"),
                    "fonts/en-US/franklin_gothic_demi_cond_regular49", null, true, "sounds/button", 1.8f, -1,
                    new Rectangle(15, -13, 130, 70))
            };

            // DrawMode must carry its buttons here, because Draw indexes DrawMode.Buttons
            // directly.
            InitializeDrawMode(draw, draw.Buttons);
        }

        internal override void OnBackButton()
        {            
            // The platform view is hidden before popping out so it is not left showing once this
            // screen is gone.
            SaladGame.PlatformHelper.HideInstructions();
            ChildPopOut();
        }

		protected override void OnVisibleChanged(object sender, EventArgs args)
		{
			base.OnVisibleChanged(sender, args);

            // Every visibility change is reported under the screen name "Instructions".
            SaladAnalytics.Instance.Screen.OnScreenVisibilityChanged(this, "Instructions");
        }

		public override void OnResize()
		{
			base.OnResize();

            if (ActiveChild != null) // a popup is active
            {
               SaladGame.PlatformHelper.HideInstructions();
            }
			else
			{
                // The offset is recomputed from the current scale on each resize.
                SaladGame.PlatformHelper.ShowInstructions(MARGIN * 2 * DrawMode.Scale.X, 0, 0, 0);
			}
		}
        public override void ButtonSelected(int button)
        {
            if (button == CLOSE_BUTTON)
            {
                OnBackButton();
            }
            else if (button == REPLAY_TUTORIAL_BUTTON)
            {
                // Pops this screen, starts an Easy Traditional game passing true as the last
                // argument, transitions to "gameModel", and only then hides the platform view.
                ChildPopOut();
                GameModel.NewGame(LevelDifficulty.Easy, 0, ThemeManager.Theme.Traditional, true);
                game.StartTransition("gameModel");
                SaladGame.PlatformHelper.HideInstructions();
            }
        }
        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

			// Buttons are shifted from their original centers by the padding every frame; for
			// example, padding (100, 0) moves the close button from (110, 50) to (10, 50).
			DrawMode.Buttons[CLOSE_BUTTON].Center = DrawMode.Buttons[CLOSE_BUTTON].OrigCenter
					- new Vector2(DrawMode.PaddingWidth, DrawMode.PaddingHeight);

            DrawMode.Buttons[REPLAY_TUTORIAL_BUTTON].Center = DrawMode.Buttons[REPLAY_TUTORIAL_BUTTON].OrigCenter
                    - new Vector2(DrawMode.PaddingWidth, DrawMode.PaddingHeight);

            DrawAllButtons();

        }
    }
}
