/*
 * Runs the interactive mahjong board on top of GameModel. It places tiles in screen space, paints
 * them in overlap order, turns taps, keys, drags and pinches into a two-tile selection, and
 * animates the start, reshuffle, match, undo and win sequences. Each Update advances timers and
 * the animation lists, routes input into firstSelectedTile and secondSelectedTile, and calls
 * StartMove once Board accepts the pair. The animation lists decide button states, clock pausing,
 * deferred game-over handling and which board tiles DrawTile skips. Game over runs through a
 * three-second delayed callback and a chain of dialogs, and SaveSettings and LoadSettings persist
 * the UI state in a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Salad.Advertising.AdMobMediation;
using static Salad.AppConstants;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Mahjong.Common;
using Mahjong.Common.IAP;
using Mahjong.Screens;
using Salad;
using Salad.Common;
using Mahjong.Utils;
using Color = Microsoft.Xna.Framework.Color;

namespace Mahjong.GameModel
{
	public class GameModelUI: GameModel
	{
		/// <summary>
		/// Texture paths for the side-panel dialogs and icons.
		/// </summary>
		public static class Assets
		{
			public const string DialogBackgroundTop = "updated/gamemodel/gamedialog";
			public const string DialogBackgroundUndo = "updated/gamemodel/bottom_dialog";
			public const string IconHintNumber = "updated/gamemodel/hintnumber";
			public const string IconRefresh = "updated/gamemodel/refresh";
			public const string HistoryDialog = "updated/gamemodel/history_dialog";
		}
		/// <summary>
		/// Used only in ControlInput, where 0.1 * 300 gives a 30 pixel shift of the history strip
		/// for each frame a history arrow is held.
		/// </summary>
		private readonly float SCROLL_WHEEL_ZOOM_MULT = 0.1f;
		/// <summary>
		/// Distance in pixels a touch must travel from its first press before a single press
		/// becomes a scroll or two touches become a pinch.
		/// </summary>
		private readonly float MIN_DELTA_FOR_BOARD_TRANSLATION = 50;
		/// <summary>
		/// Indices into mainDraw.Buttons; they must match the order of the GameButton array built
		/// in Initialize.
		/// </summary>
		public static readonly int HINT_BUTTON = 0;
		public static readonly int SHUFFLE_BUTTON = 1;
		public static readonly int CANCEL_UNDO = 2;
		public static readonly int UNDO_BUTTON = 3;
		public static readonly int HISTORY_BACK = 4;
		public static readonly int HISTORY_FORWARD = 5;
        public static readonly int MENU_BUTTON = 6;

		/// <summary>
		/// Tile footprint in unscaled board units. GetPositionForTile steps by half of each value,
		/// so board coordinates count half-tile cells.
		/// </summary>
		public static readonly int TILE_WIDTH = 120;
		public static readonly int TILE_HEIGHT = 170;
		/// <summary>
		/// Shift per z layer: each layer up moves a tile 20 units left and 20 units up.
		/// </summary>
		public static readonly Vector2 Z_LAYER_OFFSET = new Vector2(20, 20);

		public readonly Vector2 BEVEL_OFFSET = new Vector2(5, 5);

		/// <summary>
		/// 15 frames of a 5 x 3 grid of 400 x 400 cells, read row by row, for the match sparkle in
		/// SpawnAnimation.
		/// </summary>
		public static Microsoft.Xna.Framework.Rectangle[] MatchAnimationRectangles = new Microsoft.Xna.Framework.Rectangle[]
		{
			new Microsoft.Xna.Framework.Rectangle(0, 0, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(400, 0, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(800, 0, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1200, 0, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1600, 0, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(0, 400, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(400, 400, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(800, 400, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1200, 400, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1600, 400, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(0, 800, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(400, 800, 400, 400), 
			new Microsoft.Xna.Framework.Rectangle(800, 800, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1200, 800, 400, 400),
			new Microsoft.Xna.Framework.Rectangle(1600, 800, 400, 400)
		};

		/// <summary>
		/// Base draw mode of 1600 x 960. The hard-coded button, panel and board-area positions in
		/// this class assume these dimensions.
		/// </summary>
		public DrawMode mainDraw = new DrawMode(1600, 960);
		/// <summary>
		/// Current zoom. CalculateBestStartFitScale overwrites it with the fit and pins MinScale to
		/// that value, and ControlBoardBounds clamps it to [MinScale, MaxScale].
		/// </summary>
		public float BoardScale = 0.55f;
		public float MinScale = 0.25f;
		public float MaxScale = 1.0f;

		/// <summary>
		/// Pan set by drags and pinches. BoardTranslation subtracts it, ControlBoardBounds clamps
		/// it, and InitUI zeroes it.
		/// </summary>
		private Vector2 userTranslation = new Vector2(0.0f);

		public string Culture { get { return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName; } }
		/// <summary>
		/// Extra vertical pixels for the button caption rectangles when the UI language is Japanese
		/// or Chinese, and 0 for every other language.
		/// </summary>
		private int CultureOffset
		{
			get
			{
				int value = 0;

				if (Culture == "ja" || Culture == "zh")
				{
					value = 3;
				}

				return value;
			}
		}

		private KeyboardInputController keyboardController = new KeyboardInputController();

		private ButtonGlowAnimator blinkGlowShuffle = new ButtonGlowAnimator();

		#region Hint stuff
		private LastSelectedTilesForHintGlow hintGlowHelper = new LastSelectedTilesForHintGlow();
		/// <summary>
		/// After StartBlinking the glow toggles every 0.25 s for about one second, then stays on
		/// until Reset turns it off.
		/// </summary>
		private class ButtonGlowAnimator
		{
			enum BlinkState
			{
				Blinking,
				NotBlinking
			}
			private const float TimeToBlink = 1f;
			private const float BlinkTime = 0.25f;
			private bool shouldGlow;
			public bool ShouldGlow { get { return shouldGlow; } }
			private float totalTime;
			private float timeUntilBlinkSwitch;

			private BlinkState state = BlinkState.NotBlinking;
			public ButtonGlowAnimator()
			{
				Reset();
			}
			public void Reset()
			{
				shouldGlow = false;
				totalTime = 0;
				timeUntilBlinkSwitch = 0;
				state = BlinkState.NotBlinking;
			}
			public void StartBlinking()
			{
				Reset();
				shouldGlow = true;
				totalTime = 0;
				timeUntilBlinkSwitch = BlinkTime;
				state = BlinkState.Blinking;
			}
			/// <summary>
			/// Trace after StartBlinking: the flag flips each time the 0.25 s countdown drops below
			/// zero. Once totalTime reaches 1 s the state returns to NotBlinking with ShouldGlow
			/// forced true, so the button stays highlighted. totalTime keeps growing afterwards but
			/// is not read until the next StartBlinking.
			/// </summary>
			public void Update(GameTime gameTime)
			{
				float deltaTimeSeconds = (float)gameTime.ElapsedGameTime.TotalSeconds;
				if (state == BlinkState.Blinking)
				{
					timeUntilBlinkSwitch -= deltaTimeSeconds;
					if (timeUntilBlinkSwitch < 0)
					{
						timeUntilBlinkSwitch = BlinkTime;
						shouldGlow = !shouldGlow;
					}
					// This check runs after the flip, so blinking always ends in the glowing state
					// whatever phase the toggle was in.
					if (totalTime >= TimeToBlink)
					{
						state = BlinkState.NotBlinking;
						shouldGlow = true;
					}
				}

				totalTime += deltaTimeSeconds;

			}
		}
		/// <summary>
		/// Watches the current selection and the board tile count. When neither changes for longer
		/// than the idle threshold, it starts a blink animator, and IsUserInactiveForLongerPeriod
		/// reports that animator's glow.
		/// </summary>
		private class LastSelectedTilesForHintGlow
		{
			private Point3d firstTile;
			private Point3d secondTile;
			private int numLastBoardTilesCounts;
			/// <summary>
			/// Start of the current idle period; Reset and the start of a glow both move it to now.
			/// </summary>
			private DateTime lastTimeOfChange = DateTime.Now;
			private bool triggerGlowOnInactivity = true;
			private ButtonGlowAnimator glowAnimator;
			private bool isUserInactiveForLongerPeriod;
			public LastSelectedTilesForHintGlow()
			{
				glowAnimator = new ButtonGlowAnimator();
			}
			/// <summary>
			/// Returns the animator's glow rather than the isUserInactiveForLongerPeriod field, so
			/// it stays true after the blink ends until the next Reset.
			/// </summary>
			public bool IsUserInactiveForLongerPeriod
			{
				get { return glowAnimator.ShouldGlow; }
			}
			public void Reset()
			{
				glowAnimator.Reset();
				triggerGlowOnInactivity = true;
				lastTimeOfChange = DateTime.Now;
				isUserInactiveForLongerPeriod = false;

			}
			/// <summary>
			/// A change in either selected tile or in the tile count counts as activity and
			/// restarts the idle clock. Otherwise the glow can start, but only once per idle
			/// period.
			/// </summary>
			public void Update(GameTime gameTime, Board board, Point3d FirstSelectedTile, Point3d SecondSelectedTile)
			{
				glowAnimator.Update(gameTime);

				int newTilesCount = numLastBoardTilesCounts;
				// With no board the previous count is kept, so only a selection change counts as
				// activity.
				if (board != null)
				{
					newTilesCount = board.GetTilesCount();
				}
				if (firstTile != FirstSelectedTile || secondTile != SecondSelectedTile || newTilesCount != numLastBoardTilesCounts)
				{
					numLastBoardTilesCounts = newTilesCount;
					firstTile = FirstSelectedTile;
					secondTile = SecondSelectedTile;
					Reset();
				}
				else
				{
					DateTime now = DateTime.Now;
					isUserInactiveForLongerPeriod = (now - lastTimeOfChange).Seconds > AppConstants.Game.UserIdleTimeBeforeWeHighlightHintSeconds;
					// triggerGlowOnInactivity goes false here and only Reset sets it back, so the
					// glow starts at most once between changes.
					if (isUserInactiveForLongerPeriod && triggerGlowOnInactivity)
					{
						lastTimeOfChange = now;
						triggerGlowOnInactivity = false;
						glowAnimator.StartBlinking();
					}
				}
			}

		}
		#endregion

		/// <summary>
		/// A queued action and the time from which UpdateDelayedCallbacks may run it.
		/// </summary>
		private class DelayedCallback
		{
			public Action Callback;
			public DateTime TriggerTime = DateTime.Now;
		}

		/// <summary>
		/// Hints left in the current game. The count returns to the default on a new game, on each
		/// reshuffle, and on load when no saved count exists.
		/// </summary>
		private int NumHints = AppConstants.Game.NumHints;

		/// <summary>
		/// Scaled extent of the cell grid. Cells are half a tile, so this is twice the laid-out
		/// span: XDimension 30 at scale 0.5 gives 30 * 60 = 1800, while the tiles span about 900.
		/// </summary>
		public Vector2 BoardSize
		{
			get
			{
				var tileWidth = TILE_WIDTH * BoardScale;
				var tileHeight = TILE_HEIGHT * BoardScale;

				return new Vector2(
						  Board.XDimension * tileWidth,
						  Board.YDimension * tileHeight
						);
			}
		}
		/// <summary>
		/// Screen position of the board origin: the board-area center minus half the real span
		/// (BoardSize / 4, because BoardSize is twice the span), a fixed (120, 40) and the user's
		/// pan. Example: XDimension 30 at scale 0.5 gives 1800 / 4 + 120 = 570 to the left of
		/// center, plus the pan.
		/// </summary>
		public Vector2 BoardTranslation
		{
			get
			{
				var tileWidth = TILE_WIDTH * BoardScale;
				var tileHeight = TILE_HEIGHT * BoardScale;

				Vector2 centeringOffset = new Vector2(
						  Board.XDimension * tileWidth,
						  Board.YDimension * tileHeight
						) / 4f + new Vector2(120, 40) + userTranslation;

				return OrientationHelper.BoardArea.Center.ToVector2() - centeringOffset;
			}
		}
		/// <summary>
		/// True while any tile animation list is non-empty. It makes CANCEL_UNDO inert, pauses the
		/// clock except during match animations, and holds game-over requests in Update.
		/// </summary>
		private bool BoardAnimating
		{
			get
			{
				return matchedTiles.Count > 0 || undoTilesAnimations.Count > 0 || gameOverTilesAnimations.Count > 0 || tilesAnimations.Count > 0;
			}
		}
		private bool MatchAnimation
		{
			get
			{
				return matchedTiles.Count > 0;
			}
		}
		/// <summary>
		/// Lets board recalculations trigger the shuffle-button blink when moves or hints run out.
		/// </summary>
		public GameModelUI(SaladGame game) : base(game)
		{
			Board.OnVariablesRecalculated = this.OnBoardVariablesRecalculated;
		}

		#region Public variables
		/// <summary>
		/// Tiles in paint order; Draw paints them first to last, so later entries cover earlier
		/// ones. PrepareDrawList builds the list and it is saved with the game.
		/// </summary>
		public List<Pair<Point3d, Tile>> DrawList = new List<Pair<Point3d, Tile>>();
		#endregion


        public override void Initialize()
		{
			base.Initialize();
			
			// Array order defines the index constants: hint, shuffle, cancel/undo, undo, history
			// back, history forward, menu.
			InitializeDrawMode(mainDraw, new GameButton[] {
				new GameButton(new Vector2 (192, 525),"updated/buttonOrange", null, "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.1f, -1, new Rectangle(70, 11 + CultureOffset, 118, 50)),
				new GameButton(new Vector2 (192, 615),"updated/buttonGreen", null,  "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.1f, -1, new Rectangle(48, 11 + CultureOffset, 148, 50)),
				new GameButton(new Vector2 (190, 875),"updated/buttonBlue", game.GetResourceString("game_model_cancel"),  "fonts/en-US/franklin_gothic_demi_cond_regular49", Color.White, false, "sounds/button", 1.0f, -1, new Rectangle(20, 7 + CultureOffset, 180, 40)),

				new GameButton(new Vector2 (310, 775),"updated/arrow_right", null, null, null, false, "sounds/button", 0.8f, -1, null),
				new GameButton(new Vector2 (385, 776),"updated/arrow_left", null, null, null, false, "sounds/button", 0.8f, -1, null),
				new GameButton(new Vector2 (1580, 776),"updated/arrow_right", null, null, null, false, "sounds/button", 0.8f, -1, null),
                new GameButton(new Vector2 (0, 0),"updated/home", null, null, null, false, "sounds/button", 0.82f, -1, null),
            });

			// The history strip holds matched pairs. Its Undo and Redo events call back into this
			// class, and expanding it clears the selection and the hint.
			historyComponent = new HistoryComponent(game);
			historyComponent.Position = new Vector2(120, 770);

			historyComponent.Undo += Undo;
			historyComponent.Redo += Redo;
			historyComponent.ShowRedo = false;
			historyComponent.Debug = false;

			historyComponent.Scale = 0.55f;
			historyComponent.PairSpacing = 60;
			historyComponent.OnExpand += historyComponent_OnExpand;

			RegisterChild(messageDialog = new MessageDialog(game));
			pauseDialog = new PauseDialog(game);
			RegisterChild(pauseDialog);
			confirmDialogIfUserWantsToReshuffleForReshuffleButton = new ConfirmDialog(game, ConfirmDialog.Mode.ModeAskUserIfHeWantsToReshuffle, OnDialogButtonClickDoReshuffle);
			RegisterChild(confirmDialogIfUserWantsToReshuffleForReshuffleButton);
			confirmDialogIfUserWantsToReshuffleOnGameOverCondition = new ConfirmDialog(game, ConfirmDialog.Mode.ModeAskUserToReshuffleOnGameOver, OnGameOverReshuffleYes, OnGameOverReshuffleNo);
			RegisterChild(confirmDialogIfUserWantsToReshuffleOnGameOverCondition);
			confirmDialogDoYouWantToBuyShufflesOnGameOver = new ConfirmDialog(game, ConfirmDialog.Mode.ModeAskUserToBuyShufflesOnGameOver, OnGameOverUserWantsToBuyShuffles, OnGameOverUserDoesNotWantToBuyShuffles);
			RegisterChild(confirmDialogDoYouWantToBuyShufflesOnGameOver);
			gameplayOutOfShufflesShowAdsDialogIfUserClicksOnReshuffleButton = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModeGameScreenGetShufflesIfClickOnReshuffleButton, OnGameplayNoReshuffleVideoAvailable);
			RegisterChild(gameplayOutOfShufflesShowAdsDialogIfUserClicksOnReshuffleButton);
			gameplayOutOfShufflesShowAdsDialogOnGameOver = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModeGameOverPromptToWatchVideoToGetShuffles, OnGameOverNoReshuffleVideoAvailable, null, OnGameOverUserRefusedToWatchVideoForShuffles);
			RegisterChild(gameplayOutOfShufflesShowAdsDialogOnGameOver);
			gameoverDialog = new GameOverDialog(game);
			RegisterChild(gameoverDialog);
			unlockDialog = new UnlockDialog(game);
			RegisterChild(unlockDialog);
			gamewinDialog = new GameWinDialog(game);
			RegisterChild(gamewinDialog);

			tutorialEndDialog = new ConfirmDialog(game, ConfirmDialog.Mode.ModeTutorialFinished, OnTutorialDialogPositive, OnTutorialDialogNegativeButton);
			RegisterChild(tutorialEndDialog);
			themeDialog = new ThemeDialog(game);
			RegisterChild(themeDialog);

			tutorialQuitDialog = new ConfirmDialog(game, ConfirmDialog.Mode.ModeTutorialQuitAsk, OnTutorialQuitDialogPositive);
			RegisterChild(tutorialQuitDialog);

			dailyWinDialog = new DailyWinDialog(game);
			RegisterChild(dailyWinDialog);
			
			purchaseDialog = new PurchaseScreen(game);
			RegisterChild(purchaseDialog);
			
			currencyControls = new CurrencyControls(this, DrawMode.BaseWidth, DrawMode.BaseHeight, game, purchaseDialog, position:new Vector2(194, 55), showButtonPosition:new Vector2(294, 135));
			currencyControls.Initialize();
			RegisterChild(rewardDialog = new AutomaticRewardCollectDialog(game));
			RegisterChild(dailyRewardDialog = new DailyRewardDialog(game));
			renderTarget = new RenderTarget2D(GraphicsDevice, GraphicsDevice.PresentationParameters.BackBufferWidth, GraphicsDevice.PresentationParameters.BackBufferHeight, false, SurfaceFormat.Color, GraphicsDevice.PresentationParameters.DepthStencilFormat);

			// ORs pinch and flick into the gestures already enabled rather than replacing them.
			TouchPanel.EnabledGestures |= GestureType.Pinch | GestureType.Flick;
		}

		/// <summary>
		/// Set by NewGame and cleared in OnEnter, so OnEnter can tell a resumed game from a fresh
		/// one.
		/// </summary>
		bool IsNewGame;
		/// <summary>
		/// Zoom and origin captured right after the fit in NewGame, then saved and restored with
		/// the game.
		/// </summary>
		public float BaseBoardScale;
		public Vector2 BaseBoardTranslation;
		
		#region Last moved tiles
		/// <summary>
		/// The player's current picks. Update resolves them once both are set, and many actions
		/// (hint, reshuffle, history expand, shakes) clear them.
		/// </summary>
		public Point3d firstSelectedTile;
		public Point3d secondSelectedTile;
		#endregion
		/// <summary>
		/// Touch gesture state. Inactive moves to Pressing on a single press, Pressing moves to
		/// Scrolling after a 50 px drag, and two touches moved 50 px lead to Scaling; no touches
		/// returns to Inactive.
		/// </summary>
		GestureState gState;


		public bool translationMode;
		public Vector2 startClickPoint;
		/// <summary>
		/// First press position per touch id, used to measure how far each touch has travelled.
		/// Entries are dropped once their id leaves the touch collection.
		/// </summary>
		Dictionary<int, Vector2> firstPressLocations = new Dictionary<int, Vector2>();
		List<int> firstPressesToRemove = new List<int>();
		/// <summary>
		/// Set on the game-over buy or video path; the next Update consumes it by checking the
		/// shuffle count.
		/// </summary>
		bool checkIfUserBoughtShufflesOnEndgame = false;
		void historyComponent_OnExpand()
		{
			firstSelectedTile = secondSelectedTile = null;
			hintTiles = null;
		}

		/// <summary>
		/// Creates fresh animation lists and clears the selection, hint and pan. It must run before
		/// Update, which walks these lists without null checks; NewGame and LoadSettings both call
		/// it.
		/// </summary>
		public void InitUI()
		{
			shackingTiles = new List<TileUI>();
			tilesAnimations = new List<TileUI>();
			matchedTiles = new List<Pair<TileUI, TileUI>>();
			undoTilesAnimations = new List<TileUI>();
			gameOverTilesAnimations = new List<TileUI>();
			connectMatchAnimations = new List<SpriteAnimation>();
			hintTiles = null;
			firstSelectedTile = secondSelectedTile = null;
			userTranslation = Vector2.Zero;
		}

		private List<DelayedCallback> delayedCallbacks = new List<DelayedCallback>();
		/// <summary>
		/// Order matters. The steps after base.NewGame read Board, InitUI resets the lists before
		/// InitStartEffect fills tilesAnimations, and the fit is computed before BaseBoardScale and
		/// BaseBoardTranslation capture it.
		/// </summary>
		public override void NewGame(LevelDifficulty difficulty, int levelId, ThemeManager.Theme theme, bool playTutorial = false)
		{
			base.NewGame(difficulty, levelId, theme, playTutorial);
			// Drops any pending out-of-moves prompt left from the previous game.
			delayedCallbacks.Clear();
			hasFirstClickOnTileHappened = false;
			checkIfUserBoughtShufflesOnEndgame = false;
			IsNewGame = true;
			hintGlowHelper.Reset();
			InitUI();
			InitStartEffect();
			PrepareDrawList();
			CalculateBestStartFitScale();
			NumHints = AppConstants.Game.NumHints;
			BaseBoardScale = BoardScale;
			BaseBoardTranslation = BoardTranslation;
			historyComponent.Collapse();
		}

		private bool hasFirstClickOnTileHappened;
		private float elapsedHintTime;
		
		#region Threshold Badge variables
		BadgeThresholds.BadgeThreshold UnlockedBadgeThreshold = null;
		#endregion

		#region Animations Lists
		List<TileUI> shackingTiles;
		List<TileUI> tilesAnimations;
		List<TileUI> undoTilesAnimations;
		List<TileUI> gameOverTilesAnimations;
		List<Pair<TileUI, TileUI>> matchedTiles;
        List<SpriteAnimation> connectMatchAnimations;
		#endregion

		#region Tutorial
		Tutorial tutorial;
		Tutorial.TutorialStep? StartTutorialWithStep = null;
		#endregion

		/// <summary>
		/// Held until ShowBadgeUnlockedThreshMessageIfNeeded can show it while no child dialog is
		/// active.
		/// </summary>
		public void OnNewBadgeThresholdUnlocked(Salad.AppConstants.BadgeThresholds.BadgeThreshold badgeThresh)
		{
			UnlockedBadgeThreshold = badgeThresh;
		}
        /// <summary>
        /// The system back button behaves like tapping the home button.
        /// </summary>
        internal override void OnBackButton()
        {
	        RemoveAdvertising();
            ButtonSelected(MENU_BUTTON);
        }
		protected override void OnEnabledChanged(Object sender, EventArgs args)
		{
			base.OnEnabledChanged(sender, args);
			if (!Enabled)
			{
				RemoveAdvertising();
			}
		}

		/// <summary>
		/// The hint glow resets on both show and hide. Becoming visible rebuilds the tutorial,
		/// refits the board, records the mouse wheel position and restores the Undo caption.
		/// </summary>
		protected override void OnVisibleChanged(Object sender, EventArgs args)
		{
			base.OnVisibleChanged(sender, args);
			
			hintGlowHelper.Reset();
			
			if (Visible)
			{
				InitializeTutorial();
				CalculateBestStartFitScale();
				lastMouseScroll = Mouse.GetState().ScrollWheelValue;
               // ButtonSelected switches this caption to Cancel while the history strip is
               // expanded; showing the screen resets it to Undo.
               mainDraw.Buttons[CANCEL_UNDO].Caption = game.GetResourceString("game_model_undo");
               MahjongGame.Current.SwitchMusic("sounds/gamesong");
            }

			Salad.SaladAnalytics.Instance.Screen.OnScreenVisibilityChanged(this, "GameLevel");
        }

		/// <summary>
		/// Logs a continue event when the screen is entered without a NewGame call since the last
		/// entry.
		/// </summary>
		public override void OnEnter()
		{
			base.OnEnter();
			
			if (!IsNewGame)
			{
				Salad.SaladAnalytics.Instance.Custom.LogCustomEvent("Continue Previous Game");
			}

			IsNewGame = false;
		}

		public override void OnExit()
		{
			base.OnExit();
		}
		public override void OnDeactivated(Object sender, EventArgs args)
		{
			base.OnDeactivated(sender, args);
		}

		/// <summary>
		/// After a resize, flags the ad for reset and re-anchors the menu button to the top-right
		/// corner of the new draw mode.
		/// </summary>
		public override void OnResize()
		{
			base.OnResize();
			
			RemoveAdvertising();
			needToResetAd = true;
            game.SetupDrawMode(currencyControls);

            DrawMode.Buttons[MENU_BUTTON].Center = new Vector2(1536, 59).SnapToRightTopDrawMode(DrawMode);
        }

        public void SetupAdvertising()
		{
		}
		public void RemoveAdvertising()
		{
		}

		/// <summary>
		/// Outside the tutorial a hint needs hints left, a board, and at least one available move.
		/// tutorial.CanHint() returning true allows a hint regardless of those checks.
		/// </summary>
		private bool CanUseHint()
		{
			return
				(!tutorial.IsActive && NumHints > 0 && Board != null && Board.MovesCount > 0) || tutorial.CanHint();
		}

		/// <summary>
		/// MENU is handled by its own if; the other buttons form an else-if chain, and every
		/// gameplay button is ignored once GameOver is set.
		/// </summary>
		public override void ButtonSelected(int button)
		{
			if (button == MENU_BUTTON)
			{
				RemoveAdvertising();
				if (tutorialMode)
				{
					tutorialQuitDialog.ChildPopIn();
				}
				else
				{
					pauseDialog.ChildPopIn();
				}
			}
			if (button == HINT_BUTTON && !GameOver)
			{
				// A hint consumes one use and restarts the idle glow; using the last one makes the
				// shuffle button blink.
				if (CanUseHint())
				{
					hintGlowHelper.Reset();
					Salad.SaladAnalytics.Instance.Custom.LogCustomEvent("HintUsed");
					NumHints--;

					if (NumHints == 0)
					{
						blinkGlowShuffle.StartBlinking();
					}
					// Keeps the previous hint so a different pair can be picked when more than one
					// valid move exists.
					Pair<Point3d, Point3d> temp = hintTiles;
					hintTiles = null;
					var validMoves = Board.GetValidMovesList();
					if (validMoves.Count > 0)
					{
						hintTiles = validMoves[RandomHelper.RandomIntNumber(0, validMoves.Count)];
						int movesToAvoid = 0; //avoid returning the same move. In most cases it will be true without doing anything, but sometimes there is only one option.
						// Redraws at random until the pick differs from the previous hint. With
						// two valid moves each draw has a one-in-two chance, and the counter stops
						// the loop after 667 redraws in any case.
						while (temp != null && validMoves.Count > 1 && hintTiles.First.Equals(temp.First) && hintTiles.Second.Equals(temp.Second))
						{
							hintTiles = validMoves[RandomHelper.RandomIntNumber(0, validMoves.Count)];
							movesToAvoid++;
							if (movesToAvoid > 666)
							{
								break;
							}
						}
						// Clears any half-made selection so it is not mixed with the highlighted
						// pair, and restarts the pulse phase used by DrawHint.
						firstSelectedTile = secondSelectedTile = null;
						elapsedHintTime = 0;
						game.SoundsEngine.PlaySoundEffect("sounds/hint");
					}
				}
			}
			else if (button == SHUFFLE_BUTTON && !GameOver)
			{
				// Cancels a pending out-of-moves prompt so it does not open over the shuffle
				// dialog.
				delayedCallbacks.RemoveAll(item => item.Callback == DelayedCallback_OnGameOverOutOfMoves);

				// With shuffles owned, the player is asked to confirm; with none, the video dialog
				// is offered instead.
				if (AppSettingsManager.AppSettings.PlayerInfo.Shuffles > 0)
				{
					RemoveAdvertising();
					confirmDialogIfUserWantsToReshuffleForReshuffleButton.ChildPopIn();
				}
				else
				{
					RemoveAdvertising();
					gameplayOutOfShufflesShowAdsDialogIfUserClicksOnReshuffleButton.ChildPopIn();
				}

			}
			else if (button == UNDO_BUTTON && !GameOver)
			{
				// UNDO_BUTTON only toggles the history strip. CANCEL_UNDO below does the same and
				// also swaps its caption between Undo and Cancel and clears the keyboard history
				// cursor.
				if (!tutorial.IsActive || tutorial.CanUndo())
				{
					if (historyComponent.IsExpanded)
					{
						historyComponent.Collapse();
					}
					else
					{
						historyComponent.Expand(UndoStack);
					}
				}


			}
			else if (button == CANCEL_UNDO && !GameOver)
			{
				if (!tutorial.IsActive || tutorial.CanUndo())
				{
					if (historyComponent.IsExpanded)
					{
						historyComponent.Collapse();
						keyboardController.ClearHistoryCoursor();
	                   mainDraw.Buttons[CANCEL_UNDO].Caption = game.GetResourceString("game_model_undo");
                    }
                    else
					{
						historyComponent.Expand(UndoStack);
						keyboardController.ClearHistoryCoursor();
	                   mainDraw.Buttons[CANCEL_UNDO].Caption = game.GetResourceString("game_model_cancel");
                   }
				}
				
			}
		}

		/// <summary>
		/// Maps game state to each button's look and clickability; any button or case not matched
		/// below is clickable and normal.
		/// </summary>
		protected override GameButtonState GetButtonState(int button)
		{
			if (button == CANCEL_UNDO)
			{
				// While tiles animate the button stays visible but inert. With the history
				// collapsed and no move to undo it is greyed.
				if (BoardAnimating)
				{
					return GameButtonState.NonClickableNormal;
				}
				else if (!historyComponent.IsExpanded && UndoStack.Count == 0)
				{
					return GameButtonState.NonClickableGrey;
				}
			}
			else if (button == HISTORY_BACK || button == HISTORY_FORWARD)
			{
				// The history arrows exist only while the strip is expanded, and each one hides at
				// its own end of the list.
				if (!historyComponent.IsExpanded)
				{
					return GameButtonState.NonClickableInvisible;
				}
				else if (historyComponent.IsMax && button == HISTORY_FORWARD)
				{
					return GameButtonState.NonClickableInvisible;
				}
				else if (historyComponent.IsMin && button == HISTORY_BACK)
				{
					return GameButtonState.NonClickableInvisible;
				}
			}
			else if (button == SHUFFLE_BUTTON)
			{
				// Outside the tutorial the shuffle button is always clickable. It is highlighted
				// while blinkGlowShuffle glows or when the tutorial asks for a reshuffle.
				if (!tutorial.IsActive || tutorial.CanReshuffle())
				{
					return (blinkGlowShuffle.ShouldGlow || tutorial.CanReshuffle()) ? GameButtonState.ClickableHighlighted : GameButtonState.ClickableNormal;
				}
				else
				{
					return GameButtonState.NonClickableGrey;
				}
			}
			else if (button == HINT_BUTTON)
			{
				// Hints are greyed while tiles are flying out for a reshuffle.
				if (BoardState == BoardState.ReshuffleAnimationStart)
				{
					return GameButtonState.NonClickableGrey;
				}
				else if (CanUseHint())
				{
					return (!tutorial.IsActive && hintGlowHelper.IsUserInactiveForLongerPeriod) ? GameButtonState.ClickableHighlighted : GameButtonState.ClickableNormal;
				}
				else
				{
					return GameButtonState.NonClickableGrey;
				}
			}
			else if (button == UNDO_BUTTON)
			{
				// Greyed with nothing to undo, or when the only move on the stack is a pair still
				// in its match animation.
				if (UndoStack.Count == 0 || (UndoStack.Count == 1 && matchedTiles.Count > 0))
				{
					return GameButtonState.NonClickableGrey;
				}
				else
				{
					return GameButtonState.ClickableNormal;
				}
			}
        
			return GameButtonState.ClickableNormal;
		}

      /// <summary>
      /// Per frame: glow timers, reward and win dialogs, the clock, deferred game-over requests,
      /// the animation lists, then either the start/reshuffle animation or input. After that come
      /// pair resolution, end-game checks, the history strip and the post-purchase check.
      /// </summary>
      public override void Update(GameTime gameTime)
      {
          base.Update(gameTime);
            UpdateDelayedCallbacks();
            hintGlowHelper.Update(gameTime, Board, firstSelectedTile, secondSelectedTile);
            blinkGlowShuffle.Update(gameTime);
         currencyControls.Update(gameTime);
			// Before showing the winning game dialog
			if (ActiveChild == null)
            {
                dailyRewardDialog.CheckForReward();
                rewardDialog.ProcessMessages();
			}
			// show of win dialog
            ShowGameWinDialogsIfNeeded();

            #region Update
            float deltaTimeSeconds = (float)gameTime.ElapsedGameTime.TotalSeconds;
			// The clock starts only after the first tap on a tile. It pauses during start,
			// reshuffle, undo and win animations but keeps running during match animations.
			if(!BoardAnimating || MatchAnimation)
			{
				if (hasFirstClickOnTileHappened)
				{
					Time += gameTime.ElapsedGameTime;
				}
			}
			if(BoardAnimating)
			{
				wasAnimating = true;
			}
			else if(wasAnimating)
			{
				wasAnimating = false;
			}
			// Requests from EndGame wait until every animation has finished. A reshuffle request
			// is only cleared here, because the prompt itself comes from
			// DelayedCallback_OnGameOverOutOfMoves.
			if (!BoardAnimating)
			{
				if (requestForGameOverReshuffle)
				{
					RemoveAdvertising();
					requestForGameOverReshuffle = false;
				}
				else if (requestForGameOverWithoutReshuffle)
				{
					requestForGameOverWithoutReshuffle = false;
					StartGameOver();
				}

			}
			for (int i = 0; i < shackingTiles.Count; i++)
			{
				shackingTiles[i].Update(deltaTimeSeconds);
			}
			// Undo tiles fly back from the history strip, and each one is dropped once its move
			// animation has ended.
			for (int i = 0; i < undoTilesAnimations.Count; i++)
			{
				TileUI tile = undoTilesAnimations[i];
				tile.Update(deltaTimeSeconds);
				if (tile.MoveAnimation == null)
				{
					undoTilesAnimations.RemoveAt(i);
				}
			}

            for (int i = 0; i < connectMatchAnimations.Count; i++)
            {
                SpriteAnimation animation = connectMatchAnimations[i];
                animation.Update(deltaTimeSeconds);
                if (animation.IsEnd)
                {
                    connectMatchAnimations.RemoveAt(i);
                }
            }
            
			// Falling win tiles start moving only after every match animation has finished.
			if (BoardState == BoardState.EndGameWinAnimation)
            {
                if (matchedTiles.Count == 0)
                {
					for (int i = 0; i < gameOverTilesAnimations.Count; i++)
					{
						TileUI tile = gameOverTilesAnimations[i];
						tile.Update(deltaTimeSeconds);
						if (tile.MoveAnimation == null)
						{
							gameOverTilesAnimations.RemoveAt(i);
						}
					}
				}
			}

			// Both tiles of a pair spawn their sparkle when the first tile signals it, and the
			// flags are cleared so this happens once. The pair leaves the list when neither tile
			// is still moving.
			for (int i = 0; i < matchedTiles.Count; i++)
			{
				Pair<TileUI, TileUI> tiles = matchedTiles[i];
				if (matchedTiles != null)
				{
					tiles.First.Update(deltaTimeSeconds);
					tiles.Second.Update(deltaTimeSeconds);

					if (tiles.First.CanSpawnMatchEffect)
					{
						SpawnAnimation(tiles.First);
                        SpawnAnimation(tiles.Second);
                        
						tiles.First.CanSpawnMatchEffect = tiles.Second.CanSpawnMatchEffect = false;
					}

					if (!tiles.First.IsMatchMoving && !tiles.Second.IsMatchMoving)
					{
						matchedTiles.RemoveAt(i);
					}
				}
			}

			// Input is ignored during start and reshuffle animations. When every tile has arrived,
			// a fly-out ends with Reshuffle and a fresh fly-in (InitStartEffect sets
			// StartAnimation); a fly-in ends with the board Idle.
			if (BoardState == BoardState.StartAnimation || BoardState == BoardState.ReshuffleAnimationStart)
			{
				bool end = true;
				foreach (TileUI tile in tilesAnimations)
				{
					tile.Update(deltaTimeSeconds);
					if (tile.MoveAnimation != null)
					{
						end = false;
					}
				}

				if (end)
				{
					if (BoardState == BoardState.ReshuffleAnimationStart)
					{
						tilesAnimations.Clear();
						Reshuffle();
						InitStartEffect();
					}
					else
					{
						tilesAnimations.Clear();
						BoardState = BoardState.Idle;
					}
				}
			}
			else
			{
				ControlInput();
				ControlKeyboard();
			}
			// Hint pulse time advances only while a hint or a tutorial highlight is showing;
			// ButtonSelected resets it to 0 for each new hint.
			if (hintTiles != null || (tutorial.IsActive && tutorial.Selection1 != null))
			{
				elapsedHintTime += (float)gameTime.ElapsedGameTime.TotalSeconds;
			}
            		

			#endregion

			// A valid pair goes to StartMove with the tile of smaller screen X first. An invalid
			// second pick becomes the new first pick.
			if (firstSelectedTile != null && secondSelectedTile != null)
			{
				if (Board.IsMoveValid(firstSelectedTile, secondSelectedTile))
				{
					var firstPosition = GetPositionForTile(firstSelectedTile) * BoardScale + BoardTranslation;
					var secondPosition = GetPositionForTile(secondSelectedTile) * BoardScale + BoardTranslation;

					if(firstPosition.X > secondPosition.X)
					{
						StartMove(secondSelectedTile, firstSelectedTile);
					}
					else
					{
						StartMove(firstSelectedTile, secondSelectedTile);
					}
					firstSelectedTile = secondSelectedTile = null;
				}
				else
				{
					firstSelectedTile = secondSelectedTile;
					secondSelectedTile = null;
				}
			}
			// While any tile is shaking, the selection is cleared, so a bad tap cancels the
			// current pick.
			for (int i = 0; i < shackingTiles.Count; i++)
			{
				if (!shackingTiles[i].IsShaking)
				{
					shackingTiles.RemoveAt(i);
				}
				firstSelectedTile = secondSelectedTile = null;
			}

			// After a win the dialogs wait for the falling tiles to finish; after a loss they wait
			// for the last match animation.
			if (BoardState == BoardState.EndGameWinAnimation)
			{
				if (gameOverTilesAnimations.Count == 0)
				{
                    CheckGameOverState();
				}
			}
			else if (BoardState == BoardState.EndGameOver)
			{
				if (matchedTiles.Count == 0)
				{
                    CheckGameOverState();
				}
			}

			if(historyComponent.IsExpanded)
			{
				historyComponent.Update(gameTime, UndoStack, redoStack);
			}

			// Follows the game-over buy or video path. With shuffles now owned the board
			// reshuffles, and the game ends if it has none or if the tutorial blocks the
			// reshuffle.
			if(checkIfUserBoughtShufflesOnEndgame)
			{
				checkIfUserBoughtShufflesOnEndgame = false;
				if (AppSettingsManager.AppSettings.PlayerInfo.Shuffles > 0)
				{
					if (!StartReshuffle())
					{
						EndGame();
					}
				}
				else
				{
					EndGame();
				}
			}
		}

        /// <summary>
        /// Walks backward so RemoveAt does not shift entries still to be visited. A callback that
        /// queues another appends it above i, so the new one is not run on this pass.
        /// </summary>
        void UpdateDelayedCallbacks()
        {
            for (int i = delayedCallbacks.Count - 1; i >= 0; i--)
            {
                DelayedCallback item = delayedCallbacks[i];
                if (DateTime.Now >= item.TriggerTime)
                {
                    item.Callback?.Invoke();
                    delayedCallbacks.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Runs every frame, but nothing is shown until ShowGameOverDialog has set the reward flag.
        /// The win or loss dialog then opens only while no other child dialog is active; a daily
        /// puzzle gets its own win dialog.
        /// </summary>
        private void ShowGameWinDialogsIfNeeded()
        {
	        if (AppSettingsManager.AppSettings.WasGameOverRewardGiven)
	        {
		        if (IsGameWin())
		        {
			        ShowBadgeUnlockedThreshMessageIfNeeded();
			        if (ActiveChild == null)
			        {
				        if (IsDailyPuzzle)
				        {
					        dailyWinDialog.Score = Score;
					        dailyWinDialog.Time = Time;
					        dailyWinDialog.ChildPopIn();
				        }
				        else
				        {
					        gamewinDialog.Score = Score;
					        gamewinDialog.Time = Time;
					        gamewinDialog.ChildPopIn();
					        GameServicesHelper.Instance.SaveSettings();
				        }
			        }
		        }
		        else if (IsGameLoose() && ActiveChild == null)
		        {
			        ShowGameOverDialog();
		        }
	        }
        }

        /// <summary>
        /// Places a sparkle at the tile's scaled center: Position plus half a tile times the tile's
        /// Scale.
        /// </summary>
        private void SpawnAnimation(TileUI matchedTile)
        {
            SpriteAnimation matchAnimation = new SpriteAnimation(MatchAnimationRectangles, 0.04f);

            matchAnimation.Texture = "animations/match";
            matchAnimation.Position = matchedTile.Position +
                                      new Vector2(TILE_WIDTH, TILE_HEIGHT) / 2 *
                                      matchedTile.Scale;
            matchAnimation.SourceRectangle = MatchAnimationRectangles[0];
            connectMatchAnimations.Add(matchAnimation);
        }
		/// <summary>
		/// Paints in this order: tutorial dimming, board tiles under the board transform, side
		/// panel, history strip, buttons, hint counter and captions, refresh icon, then the
		/// screen-space win, sparkle, match and undo tiles, the tutorial overlay and the currency
		/// bar.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			base.Draw(gameTime);

			if (tutorial.IsActive)
			{
				// Dims the whole visible screen, 10 px past each edge, behind the tutorial.
				game.Util.DrawRectangle(batch, new Microsoft.Xna.Framework.Rectangle((int)DrawMode.ScreenTopLeft.X - 10, (int)DrawMode.ScreenTopLeft.Y - 10, (int)(DrawMode.ScreenBottomRight.X - DrawMode.ScreenTopLeft.X) + 20, (int)(DrawMode.ScreenBottomRight.Y - DrawMode.ScreenTopLeft.Y) + 20), new Color(0, 0, 0, 200));
			}

			// Board tiles are drawn in unscaled board units. The translate and scale here place
			// them at the screen points computed elsewhere as GetPositionForTile * BoardScale +
			// BoardTranslation.
			batch.SaveContext();

			batch.TranslateContext(BoardTranslation);
			batch.ScaleContext(new Vector2(BoardScale));

			for (int i = 0; i < DrawList.Count; i++)
			{
				DrawTile(DrawList[i].Second, DrawList[i].First);
			}

			batch.RestoreContext();
            
			DrawInfoBoxes();
			historyComponent.Draw(gameTime, batch, UndoStack, redoStack, keyboardController.HistoryCoursor);
			DrawAllButtons();
			var hintColor = CanUseHint() ? Color.White : new Color(100, 100, 100, 100);
			// The hint badge and count turn translucent grey whenever CanUseHint is false.
			batch.Draw(AssetHelper.GetTexture("updated/gamemodel/hintnumber"), new Vector2(130, 524), null, hintColor, 0, AssetHelper.GetTexture("updated/gamemodel/hintnumber").GetOrigin(), 1.15f, SpriteEffects.None, 0);
			batch.DrawWrappedString(NumHints + "", new Rectangle(81, 495, 100, 50), FontMode.Center, VerticalAlign.Center, hintColor, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));

			{
				// Caption rectangles are offsets from each button's center, so a moved button
				// keeps its label.
				var button = DrawMode.Buttons[0];
				var rect = new Rectangle(-36, -27, 130, 50);
				rect.X += (int)button.Center.X;
				rect.Y += (int)button.Center.Y;
				batch.DrawWrappedString(game.GetResourceString("game_model_hint"), rect, FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
			}
			{
				var button = DrawMode.Buttons[1];
				var rect = new Rectangle(-54, -27, 150, 55);
				rect.X += (int)button.Center.X;
				rect.Y += (int)button.Center.Y;
				batch.DrawWrappedString(game.GetResourceString("game_model_reshuffle"), rect, FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
			}

			// The refresh icon is drawn grey in tutorial mode.
			batch.Draw(AssetHelper.GetTexture("updated/gamemodel/refresh"), new Vector2(235, 705), null, (tutorialMode ? Color.Gray : Color.White), 0, AssetHelper.GetTexture("updated/gamemodel/bottom_dialog").GetOrigin(), 1, SpriteEffects.None, 0);
			// Draw animations
			if (BoardState == BoardState.EndGameWinAnimation && gameOverTilesAnimations.Count > 0)
             {
				// Falling win tiles are screen-space copies that are not in DrawList, so their
				// shadow and face are drawn here.
				for (int i = 0; i < gameOverTilesAnimations.Count; i++)
				{
					TileUI tile = gameOverTilesAnimations[i];
					DrawShadow(tile.Tile, tile.Position, tile.Point.Z);
					DrawTileAtPosition(tile.Tile, tile.Position);
				}
			}

            for (int i = 0; i < connectMatchAnimations.Count; i++)
            {
                connectMatchAnimations[i].Draw(batch);
            }

            // Matched and undo tiles are drawn in screen space at their own Scale, which animates
            // between board scale and history scale.
            if (matchedTiles != null)
			{
				for (int i = 0; i < matchedTiles.Count; i++)
				{
					var pair = matchedTiles[i];
					DrawMatchedTile(pair.First, pair.First.Position, Color.White);
					DrawMatchedTile(pair.Second, pair.Second.Position, Color.White);
				}
			}
			if (undoTilesAnimations != null)
			{
				for (int i = 0; i < undoTilesAnimations.Count; i++)
				{
					TileUI tile = undoTilesAnimations[i];
					DrawMatchedTile(tile, tile.Position, Color.White);
				}
			}

			if (tutorial.IsActive)
			{
				tutorial.Draw(batch);
			}
			// The currency bar is hidden in tutorial mode and while the win dialog is enabled.
			if (!gamewinDialog.Enabled && !tutorialMode)
			{
				currencyControls.Draw(gameTime);
			}
		}

		/// <summary>
		/// Every tile starts at a random point outside a 3200 x 1920 rectangle centered on the
		/// origin and flies to its board slot. Update sets the board to Idle once all tiles have
		/// arrived.
		/// </summary>
		public void InitStartEffect()
		{
			tilesAnimations = new List<TileUI>();
			BoardState = BoardState.StartAnimation;
			Microsoft.Xna.Framework.Rectangle outside = new Microsoft.Xna.Framework.Rectangle(-1600, -960, 3200, 1920);
			for (int x = 0; x < Board.XDimension; x++)
			{
				for (int y = 0; y < Board.YDimension; y++)
				{
					for (int z = 0; z < Board.ZDimension; z++)
					{
						Tile tile = Board.GetTile(x, y, z);
						if (tile != null)
						{
							Vector2 position = RandomHelper.GetRandomVectorOutsideRectangle(outside);
							var animaiton = new TileUI()
							{
								Tile = tile,
								Position = position,
								Point = new Point3d(x, y, z)
							};
							animaiton.StartMoveToAnimation(GetPositionForTile(x, y, z), 0.5f, 3.0f / 4);
							tilesAnimations.Add(animaiton);
						}
					}
				}
			}

		}

		/// <summary>
		/// The reverse of the start effect: tiles leave their slots for random points outside the
		/// same rectangle. Update then calls Reshuffle and InitStartEffect to bring them back.
		/// </summary>
		public void InitReshuffleEffect()
		{
			tilesAnimations = new List<TileUI>();
			BoardState = BoardState.ReshuffleAnimationStart;
			Microsoft.Xna.Framework.Rectangle outside = new Microsoft.Xna.Framework.Rectangle(-1600, -960, 3200, 1920);
			for (int x = 0; x < Board.XDimension; x++)
			{
				for (int y = 0; y < Board.YDimension; y++)
				{
					for (int z = 0; z < Board.ZDimension; z++)
					{
						Tile tile = Board.GetTile(x, y, z);
						if (tile != null)
						{
							Vector2 position = RandomHelper.GetRandomVectorOutsideRectangle(outside);
							var animaiton = new TileUI()
							{
								Tile = tile,
								Position = GetPositionForTile(x, y, z),
								Point = new Point3d(x, y, z)
							};
							animaiton.StartReshuffleMoveToAnimation(position);
							tilesAnimations.Add(animaiton);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false with nothing changed when the tutorial forbids reshuffling. Otherwise it
		/// refills hints, resets both glows, clears the hint and selection and starts the fly-out;
		/// the shuffle count is not touched here.
		/// </summary>
		public bool StartReshuffle()
		{
			RemoveAdvertising();
			if (!tutorial.IsActive || tutorial.CanReshuffle())
			{
				NumHints = AppConstants.Game.NumHints;

				Salad.SaladAnalytics.Instance.Custom.LogCustomEvent("ShuffleUsed");
				hintGlowHelper.Reset();
				blinkGlowShuffle.Reset();
				hintTiles = null;
				firstSelectedTile = secondSelectedTile = null;
				InitReshuffleEffect();
				game.SoundsEngine.PlaySoundEffect("sounds/hint");
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs three seconds after the board runs out of moves. It does nothing in tutorial mode
		/// or if IsGameLoose no longer holds; otherwise it opens the reshuffle prompt when shuffles
		/// are owned and the video prompt when none are.
		/// </summary>
		void DelayedCallback_OnGameOverOutOfMoves()
		{
			if (tutorialMode)
			{
				return;
			}
			if (!IsGameLoose())
			{
				return;
			}
			if (AppSettingsManager.AppSettings.PlayerInfo.Shuffles > 0)
			{
				confirmDialogIfUserWantsToReshuffleOnGameOverCondition.ChildPopIn();
			}
			else
			{
				gameplayOutOfShufflesShowAdsDialogOnGameOver.ChildPopIn();
			}
		}


		/// <summary>
		/// Queues the prompt instead of opening it, so pressing the shuffle button within those
		/// three seconds cancels it.
		/// </summary>
		protected override void OnGameOverOutOfMoves()
		{
            DelayedCallback callback = new DelayedCallback();
            callback.TriggerTime = DateTime.Now.AddSeconds(3);
            callback.Callback = DelayedCallback_OnGameOverOutOfMoves;
            delayedCallbacks.Add(callback);
		}

		#region Reshuffle dialog button handlers
		void OnGameOverReshuffleYes()
		{
			StartReshuffle();
		}

		void OnGameOverReshuffleNo()
		{
			EndGame();
		}

		/// <summary>
		/// Opens the shop and sets the flag that Update consumes on its next pass.
		/// </summary>
		void OnGameOverUserWantsToBuyShuffles()
		{
			checkIfUserBoughtShufflesOnEndgame = true;
			purchaseDialog.SetTab(false);
			purchaseDialog.ChildPopIn();
		}
		public void OnGameOverUserWatchedVideoForShuffles()
		{
			checkIfUserBoughtShufflesOnEndgame = true;
		}
		void OnGameOverUserDoesNotWantToBuyShuffles()
		{
			EndGame();
		}

		/// <summary>
		/// When no video is available, a player in play goes to the shop, while a player at game
		/// over gets the buy-shuffles prompt.
		/// </summary>
		void OnGameplayNoReshuffleVideoAvailable(ShowAdsDialog.Mode mode)
		{
			purchaseDialog.SetTab(false);
			purchaseDialog.ChildPopIn();
		}
		void OnGameOverNoReshuffleVideoAvailable(ShowAdsDialog.Mode mode)
		{
			confirmDialogDoYouWantToBuyShufflesOnGameOver.ChildPopIn();
		}
		void OnGameOverUserRefusedToWatchVideoForShuffles(ShowAdsDialog.Mode mode)
		{
			OnGameOverUserDoesNotWantToBuyShuffles();
		}

		#endregion

		protected override void OnNewGameStarted()
		{
			base.OnNewGameStarted();
			hintGlowHelper.Reset();
			blinkGlowShuffle.Reset();
		}

		/// <summary>
		/// Returns early once ShowGameOverDialog has set the reward flag, so the dialogs appear
		/// once per game. A newly unlocked level outside the daily puzzle shows the unlock dialog
		/// instead of the result.
		/// </summary>
		void CheckGameOverState()
		{
            if (AppSettingsManager.AppSettings.WasGameOverRewardGiven)
            {
                return;
            }
			if (newLevelUnlocked && !IsDailyPuzzle)
			{
				unlockDialog.ChildPopIn();
			}
			else
			{
				ShowGameOverDialog();
			}
		}
		/// <summary>
		/// A win queues 60 decorative tiles (30 pairs) that fall from above the screen to y 1000. A
		/// loss either requests the reshuffle path or requests game over and shows the dialogs at
		/// once.
		/// </summary>
		public override void  EndGame()
		{
			base.EndGame();
			if (IsGameWin())
			{
				BoardState = BoardState.EndGameWinAnimation;
				tilesAnimations = new List<TileUI>();
				for (int i = 0; i < 30; i++)
				{
					var tile1 = GetRandomTile();
					TileUI moveTile = new TileUI()
					{
						Tile = tile1,
						Point = new Point3d(0, 0, 0)
					};
					var tile2 = GetRandomTile();
					TileUI fakeTile = new TileUI()
					{
						Tile = tile2,
						Point = new Point3d(0, 0, 0)
					};
					// Start points lie across the base width, between 960 and 200 units above the
					// top edge.
					moveTile.Position = new Vector2(RandomHelper.GetRandomFloat(0, 1600), RandomHelper.GetRandomFloat(-960, -200));
					fakeTile.Position = new Vector2(RandomHelper.GetRandomFloat(0, 1600), RandomHelper.GetRandomFloat(-960, -200));
					moveTile.StartEndAnimation(new Vector2(RandomHelper.GetRandomFloat(0, 1600), 1000), 1, 3);
					fakeTile.StartEndAnimation(new Vector2(RandomHelper.GetRandomFloat(0, 1600), 1000), 1, 3);
					gameOverTilesAnimations.Add(moveTile);
					gameOverTilesAnimations.Add(fakeTile);
					RemoveAdvertising();
				}
			}
            else
            {
	            // The request flags are acted on in Update only once all animations have finished.
	            if (CanReshuffle())
	            {
		            requestForGameOverReshuffle = true;
	            }
	            else
	            {
		            requestForGameOverWithoutReshuffle = true;
		            CheckGameOverState();
	            }
            }
		}

		public void StartGameOver()
		{
			BoardState = BoardState.EndGameOver;
		}

		/// <summary>
		/// Builds a random face for the win animation only: a random type, then a random value
		/// within that type. A type value with no case throws.
		/// </summary>
		static Tile GetRandomTile()
		{
			TileType type = (TileType)RandomHelper.RandomIntNumber(0, 6);
			switch (type)
			{
				case TileType.Bamboos:
				case TileType.Coins:
				case TileType.Characters:
					return new Tile()
					{
						Type = type,
						SecondaryType = (SecondaryTileType)RandomHelper.RandomIntNumber(0, 9)
					};
				case TileType.Wind:
					return new Tile()
					{
						Type = type,
						WindType = (WindTileType)RandomHelper.RandomIntNumber(0, 4)
					};
				case TileType.Dragons:
					return new Tile()
					{
						Type = type,
						DragonType = (DragonTileType)RandomHelper.RandomIntNumber(0, 3)
					};
				case TileType.Seasons:
					return new Tile()
					{
						Type = type,
						SeasonType = (SeasonTileType)RandomHelper.RandomIntNumber(0, 4)
					};
				case TileType.Flowers:
					return new Tile()
					{
						Type = type,
						FlowerType = (FlowerTileType)RandomHelper.RandomIntNumber(0, 4)
					};
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// The flag is set and saved first, so later calls to CheckGameOverState return early and
		/// ShowGameWinDialogsIfNeeded can show the result dialog. A win outside the tutorial plays
		/// the win sound and schedules the level coin reward; in tutorial mode the end dialog
		/// replaces the lose dialog.
		/// </summary>
		public void ShowGameOverDialog()
		{
			AppSettingsManager.AppSettings.WasGameOverRewardGiven = true;
			AppSettingsManager.SaveSettings();
			RemoveAdvertising();
			if (IsGameWin() && !tutorialMode)
			{
				ShowInterstitial();
				game.SoundsEngine.PlaySoundEffect("sounds/win");
				DelayedPrize.CreateAndRegisterAwardCoins(Currency.Rewards.LevelCompleteRewardCoins, DateTime.Now);
			}
			else
			{
                if (tutorialMode)
                {
					tutorialEndDialog.ChildPopIn();
					gameOverTilesAnimations.Clear();
				}
                else
				{
					ShowInterstitial();
					game.SoundsEngine.PlaySoundEffect("sounds/lose");
					gameoverDialog.ChildPopIn();
				}
			}
		}

		/// <summary>
		/// Shown only when the remove-ads product has not been bought and the mediation layer
		/// reports an ad ready. Analytics records showing, closed or not available.
		/// </summary>
		private void ShowInterstitial()
		{
			int zone = 4;
			if (!RemoveAdsProduct.Current.Purchased)
			{
				if (AdMobMediation.Instance.IsAdAvailable(zone))
				{
					Salad.SaladAnalytics.Instance.InterstitialAd.OnInterstitialEvent(zone.ToString(), "showing");
					AdMobMediation.Instance.ShowAdByAdZone(zone, onClose =>
					{
						Salad.SaladAnalytics.Instance.InterstitialAd.OnInterstitialEvent(zone.ToString(), "closed");
					}, null);
				}
				else
				{
					Salad.SaladAnalytics.Instance.InterstitialAd.OnInterstitialEvent(zone.ToString(), "not available");
				}
			}
		}

		/// <summary>
		/// Runs only while no child dialog is active, and the threshold is cleared after showing so
		/// the message appears once.
		/// </summary>
		void ShowBadgeUnlockedThreshMessageIfNeeded()
		{
			if (UnlockedBadgeThreshold != null)
			{
				if (ActiveChild == null)  // Do not mask a potential hint of an activated child dialog
				{
					string message =
						String.Format(game.GetResourceString("level_pack_unlocked_with_badges"),
							 MahjongGame.Current.LevelDifficultyToLocalizedString(UnlockedBadgeThreshold.difficulty));
					messageDialog.Message = message;
					messageDialog.ChildFadeIn();

					UnlockedBadgeThreshold = null;
				}
			}
		}

		/// <summary>
		/// Builds screen-space copies of both tiles at the current board scale. Each copy follows a
		/// half circle and then heads to its slot beside the history strip, the first on the left
		/// and the second on the right. The move is then applied to the board, and DrawTile hides
		/// the board tiles while the pair is in matchedTiles.
		/// </summary>
		void StartMove(Point3d point1, Point3d point2)
		{
			var first = new TileUI()
			{
				Tile = Board.GetTile(point1),
				Point = point1,
			};
			var second = new TileUI()
			{
				Tile = Board.GetTile(point2),
				Point = point2,
			};

			first.Position = (GetPositionForTile(point1) * BoardScale + BoardTranslation);
			second.Position = (GetPositionForTile(point2) * BoardScale + BoardTranslation);

			first.Scale = new Vector2(BoardScale);
			second.Scale = new Vector2(BoardScale);

			// Half a scaled tile width along X. The first arc center shifts left by it and the
			// second right; at scale 0.5 that is 30 px.
			Vector2 yOffset = new Vector2(-TILE_WIDTH / 2, 0) * BoardScale;
			Vector2 middlePoint = (first.Position + second.Position) / 2;
			Vector2 middlePointForFirst = middlePoint;
			Vector2 middlePointForSecond = middlePoint;
			// Each arc center lies halfway between its tile and the pair's midpoint. Tiles at x
			// 100 and 300 have midpoint 200 and centers 150 and 250, before the offset is applied.
			Vector2 centerForFirst = (middlePointForFirst + first.Position) / 2;
			Vector2 centerForSecond = (middlePointForSecond + second.Position) / 2;
			first.Center = centerForFirst + yOffset;
			second.Center = centerForSecond - yOffset;
			first.Radius = Math.Abs(Vector2.Distance(centerForFirst, first.Position));
			second.Radius = Math.Abs(Vector2.Distance(centerForSecond, second.Position));
			first.StartAngle = SaladExtensions.AngleFromDirection(Vector2.Normalize(first.Position - centerForFirst));
			second.StartAngle = SaladExtensions.AngleFromDirection(Vector2.Normalize(second.Position - centerForSecond));
			first.StopAngle = SaladExtensions.AngleFromDirection(Vector2.Normalize(centerForFirst - middlePoint));
			second.StopAngle = SaladExtensions.AngleFromDirection(Vector2.Normalize(centerForSecond - middlePoint));
			// StopAngle ends up exactly half a turn past StartAngle, so middle1 and middle2 lie on
			// the far side of each arc.
			first.StopAngle = first.StartAngle + MathHelper.ToRadians(180);
			second.StopAngle = second.StartAngle + MathHelper.ToRadians(180);

			Vector2 middle1 = first.Center + SaladExtensions.GetPositionAtCircle(MathHelper.ToDegrees(first.StopAngle), first.Radius);
			Vector2 middle2 = second.Center + SaladExtensions.GetPositionAtCircle(MathHelper.ToDegrees(second.StopAngle), second.Radius);

			// Target slots at history scale, half a scaled tile left and right of the history
			// strip position.
			Vector2 historyPostition1 = (historyComponent.Position + new Vector2(-TILE_WIDTH / 2 * historyComponent.Scale, 0));
			Vector2 historyPostition2 = (historyComponent.Position + new Vector2(TILE_WIDTH / 2 * historyComponent.Scale, 0));

			first.StarFromRight = first.Center.X >= middlePoint.X;
			second.StarFromRight = second.Center.X >= middlePoint.X;

			first.StartMatchAnimation(new Vector2(historyComponent.Scale), new Vector2[] { middle1, historyPostition1 });
			second.StartMatchAnimation(new Vector2(historyComponent.Scale), new Vector2[] { middle2, historyPostition2 });

			matchedTiles.Add(new Pair<TileUI, TileUI>(first, second));

			Move(point1, point2);
		}
		/// <summary>
		/// Compares Tile references. The scan returns false at the first null pair without checking
		/// later pairs.
		/// </summary>
		public bool IsDuringMatchAnimation(Tile tile)
		{
			if(matchedTiles == null)
			{
				return false;
			}
			for (int i = 0; i < matchedTiles.Count; i++)
			{
				Pair<TileUI, TileUI> tiles = matchedTiles[i];
				if (tiles == null)
				{
					return false;
				}
				if (tiles.First != null && tiles.First.Tile == tile)
				{
					return true;
				}
				if (tiles.Second != null && tiles.Second.Tile == tile)
				{
					return true;
				}
			}
			return false;
		}
        /// <summary>
        /// Tutorial progress counts only valid moves, and the check runs before base.Move changes
        /// the board.
        /// </summary>
        protected override void Move(Point3d point1, Point3d point2)
        {
            if (tutorial.IsActive)
            {
                if (Board.IsMoveValid(point1, point2))
                {
                    tutorial.TilesMoved();
                }
            }

            base.Move(point1, point2);
        }
		/// <summary>
		/// The unscaled span is half a tile per cell, compared with the board area less a 48 x 40
		/// margin, then multiplied by 0.9; the smaller axis wins. Example: area 1130 x 960 and span
		/// 1800 x 1360 give (1082/1800, 920/1360) * 0.9 = (0.541, 0.609), so the scale is 0.541.
		/// MinScale is pinned to this value, so zooming out stops at the fit.
		/// </summary>
		public void CalculateBestStartFitScale()
		{
			CalculateBestBoardAreaWithZOffset();
			Vector2 boardSize = new Vector2(TILE_WIDTH * Board.XDimension / 2, TILE_HEIGHT * Board.YDimension / 2);
			Vector2 scaleMult = new Vector2(OrientationHelper.BoardArea.Width - 48, OrientationHelper.BoardArea.Height - 40) / boardSize;
			scaleMult *= 0.9f;
			if (scaleMult.X > scaleMult.Y)
			{
				BoardScale = scaleMult.Y;
			}
			else
			{
				BoardScale = scaleMult.X;
			}
			MinScale = BoardScale;
		}
		/// <summary>
		/// Raised tiles are drawn shifted up and left, so the area gives up half the z offset of
		/// the tallest stack in the top row and in the left column. Example: layer 4 in the top row
		/// gives 4 * 20 / 2 = 40 px off the top, leaving y 40 and height 920.
		/// </summary>
		private void CalculateBestBoardAreaWithZOffset()
		{
			int topRowHighestLayer = 0;
			int leftColumnHighestLayer = 0;
			for (int x = 0; x < Board.XDimension; x++)
			{
				int highestLayer = 0;
				for (int z = 0; z < Board.ZDimension; z++)
				{
					if (Board.GetTile(x, 0, z) != null)
					{
						highestLayer = z;
					}
				}
				if (highestLayer > topRowHighestLayer)
				{
					topRowHighestLayer = highestLayer;
				}
			}
			for (int y = 0; y < Board.YDimension; y++)
			{
				int highestLayer = 0;
				for (int z = 0; z < Board.ZDimension; z++)
				{
					if (Board.GetTile(0, y, z) != null)
					{
						highestLayer = z;
					}
				}
				if (highestLayer > leftColumnHighestLayer)
				{
					leftColumnHighestLayer = highestLayer;
				}
			}

			int topInset = (int)(topRowHighestLayer * Z_LAYER_OFFSET.Y / 2);
			int leftInset = (int)(leftColumnHighestLayer * Z_LAYER_OFFSET.X / 2);

			OrientationHelper.BoardArea.Y = topInset;
			OrientationHelper.BoardArea.Height = 960 - topInset;
			OrientationHelper.BoardArea.X = 510 + leftInset;
			OrientationHelper.BoardArea.Width = 1130 - leftInset;
		}
		/// <summary>
		/// Keeps one entry per position: a matching entry is removed and the tile is appended at
		/// the end, so it is painted later than before.
		/// </summary>
		public void AddToDrawList(Tile tile, Point3d position)
		{
			var obstacle = DrawList.Where(v => v.First == position).SingleOrDefault();
			if (obstacle != null)
			{
				DrawList.Remove(obstacle);
			}
			DrawList.Add(new Pair<Point3d, Tile>(position, tile));
		}

		/// <summary>
		/// Builds paint order layer by layer, row by row, left to right. When a tile has a right
		/// neighbor and a tile sits at (x+2, y-1), RedrawRight moves that tile and its connected
		/// right-hand tiles to the end so they paint after this one.
		/// </summary>
		public void PrepareDrawList()
		{
			DrawList = new List<Pair<Point3d, Tile>>();
			for (int z = 0; z < Board.ZDimension; z++)
			{
				for (int y = 0; y < Board.YDimension; y++)
				{
					for (int x = 0; x < Board.XDimension; x++)
					{
						Tile tile = Board.GetTile(x, y, z);
						if (tile != null)
						{
							AddToDrawList(tile, new Point3d(x, y, z));
							if (Board.HasRightNeighbor(x, y, z) && Board.GetTile(x + 2, y - 1, z) != null)
							{
								RedrawRight(x + 2, y - 1, z, y);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Re-appends this tile, then recurses into occupied cells two columns right (same row, one
		/// up or one down) and into cells below, but only while y + 2 or y + 1 stays under
		/// startingY. Every call moves x right or moves y down within that bound.
		/// </summary>
		public void RedrawRight(int x, int y, int z, int startingY)
		{
			var tile = Board.GetTile(x, y, z);
			AddToDrawList(tile, new Point3d(x, y, z));
			if (y + 2 < startingY && Board.GetTile(x, y + 2, z) != null)
			{
				RedrawRight(x, y + 2, z, startingY);
			}
			if (Board.GetTile(x + 2, y, z) != null)
			{
				RedrawRight(x + 2, y, z, startingY);
				if (y + 2 < startingY && Board.GetTile(x + 2, y + 2, z) != null)
				{
					RedrawRight(x + 2, y + 2, z, startingY);
				}
			}
			else
			{
				if (Board.GetTile(x + 2, y - 1, z) != null)
				{
					RedrawRight(x + 2, y - 1, z, startingY);
				}
				if (y + 1 < startingY && Board.GetTile(x + 2, y + 1, z) != null)
				{
					RedrawRight(x + 2, y + 1, z, startingY);
				}

			}
		}

		public void DrawTile(Tile tile, Point3d point)
		{
			DrawTile(tile, point.X, point.Y, point.Z);
		}

		/// <summary>
		/// Draws one DrawList entry in board units. DrawList keeps removed tiles, so any tile whose
		/// point is in a UndoStack move is skipped, as are tiles in a match or undo animation.
		/// Shake and start/reshuffle animations replace the grid position.
		/// </summary>
		public void DrawTile(Tile tile, int x, int y, int z)
		{
			Vector2 position = GetPositionForTile(x, y, z);
			foreach (var item in UndoStack)
			{
				if (item.Point1.Contains(x, y, z))
				{
					return;
				}
				if (item.Point2.Contains(x, y, z))
				{
					return;
				}
			}
			for (int i = 0; i < shackingTiles.Count; i++)
			{
				var tileShaking = shackingTiles[i];
				if (tileShaking.Point.Contains(x, y, z))
				{
					position = tileShaking.Position;
					break;
				}
			}
			for (int i = 0; i < shackingTiles.Count; i++)
			{
				var tileShaking = shackingTiles[i];
				if (tileShaking.Point.Contains(x, y, z))
				{
					position = tileShaking.Position;
					break;
				}
			}

			if (tilesAnimations != null)
			{
				for (int i = 0; i < tilesAnimations.Count; i++)
				{
					var animation = tilesAnimations[i];
					if (animation != null)
					{
						if (animation.Point.Contains(x, y, z))
						{
							position = animation.Position;
							break;
						}
					}
				}
			}
			if (matchedTiles != null)
			{
				foreach (var pair in matchedTiles)
				{
					if (pair.First.Point.Contains(x, y, z))
					{
						return;
					}
					if (pair.Second.Point.Contains(x, y, z))
					{
						return;
					}
				}
			}
			if(undoTilesAnimations != null)
			{
				for (int i = 0; i < undoTilesAnimations.Count; i++)
				{
					var animation = undoTilesAnimations[i];
					if(animation != null)
					{
						if (animation.Point.Contains(x, y, z))
						{
							return;
						}
					}					
				}
				
			}

			// The order is shadow, face, overlays. While a covering dialog is visible, every tile
			// also gets a blank overlay.
			DrawShadow(tile, position, z);
			DrawTileAtPosition(tile, position);
			DrawTileOverlays(x, y, z);
			if (pauseDialog.Visible || themeDialog.Visible || dailyWinDialog.Visible || purchaseDialog.Visible ||  rewardDialog.Visible || dailyRewardDialog.Visible)
			{
				DrawPauseOverlay(x, y, z);
			}
		}
		void DrawMatchedTile(TileUI tile, Vector2 pos, Color color)
		{
			var texture = ThemeManager.GetTileTexture(tile.Tile);
			if (texture != null)
			{
				var nullableRect = ThemeManager.GetSourceRectangle(tile.Tile);
				if(nullableRect != null)
				{
					Rectangle rect = nullableRect.GetValueOrDefault();
					batch.Draw(texture, pos, rect, color, 0, new Vector2(0), tile.Scale, SpriteEffects.None, 0.0f);
				}
			}
		}
		/// <summary>
		/// Raised tiles get one short shadow per layer, all at the same 10 px downward offset;
		/// ground tiles get the full shadow.
		/// </summary>
		void DrawShadow(Tile tile, Vector2 pos, int z)
		{
			var texture = ThemeManager.GetTileTexture(tile);
			if (texture != null)
			{
				if (z > 0)
				{
					Texture2D shadow = AssetHelper.GetTexture("gamemodel/shortshadow");
					for (int i = 0; i < z; i++)
					{
						batch.Draw(shadow, pos + new Vector2(0, -10 + 20), Color.White);
					}
				}
				else
				{
					Texture2D shadow = AssetHelper.GetTexture("gamemodel/shadow");
					batch.Draw(shadow, pos - new Vector2(0, 0), Color.White);
				}
			}
		}

		void DrawTileAtPosition(Tile tile, Vector2 pos)
		{
			var texture = ThemeManager.GetTileTexture(tile);
			if (texture != null)
			{
				var rect = ThemeManager.GetSourceRectangle(tile);
				if (rect != null && rect.HasValue)
				{
					batch.Draw(texture, pos, rect, Color.White);
				}
			}
		}
		/// <summary>
		/// Overlays in order: hint pulse, selection frames, keyboard cursor (only when the board is
		/// Idle) and tutorial highlight (only when the board is Idle).
		/// </summary>
		void DrawTileOverlays(int x, int y, int z)
		{
			if (hintTiles != null)
			{
				if (hintTiles.First.X == x && hintTiles.First.Y == y && hintTiles.First.Z == z)
				{
					DrawHint(hintTiles.First.X, hintTiles.First.Y, hintTiles.First.Z);
				}
				else if (hintTiles.Second.X == x && hintTiles.Second.Y == y && hintTiles.Second.Z == z)
				{
					DrawHint(hintTiles.Second.X, hintTiles.Second.Y, hintTiles.Second.Z);
				}
			}
			if (firstSelectedTile != null && firstSelectedTile.X == x && firstSelectedTile.Y == y && firstSelectedTile.Z == z)
			{
				DrawSelection(x, y, z);
			}
			if (secondSelectedTile != null && secondSelectedTile.X == x && secondSelectedTile.Y == y && secondSelectedTile.Z == z)
			{
				DrawSelection(x, y, z);
			}

			if (keyboardController.Coursor != null && BoardState == BoardState.Idle
				&& keyboardController.Coursor.X == x && keyboardController.Coursor.Y == y && keyboardController.Coursor.Z == z)
				DrawSelection(x, y, z, Color.White);

			if (tutorial.IsActive && tutorial.Selection1 != null && BoardState == BoardState.Idle)
			{
				if ((tutorial.Selection1.X == x && tutorial.Selection1.Y == y && tutorial.Selection1.Z == z)
					||
					(tutorial.Selection2.X == x && tutorial.Selection2.Y == y && tutorial.Selection2.Z == z))
				{
					DrawHint(x, y, z);
				}
			}

		}
		public void DrawPauseOverlay(int x, int y, int z)
		{
			Texture2D shadow = AssetHelper.GetTexture("gamemodel/cleantile");
			Vector2 pos = GetPositionForTile(x, y, z);
			batch.Draw(shadow, pos, Color.White);
		}
		public void DrawSelection(int x, int y, int z, Color? color = null)
		{
			if (color == null)
			{
				color = Color.White;
			}
			Texture2D selection = AssetHelper.GetTexture("gamemodel/themes/selection1");
			var pos = GetPositionForTile(x, y, z);
			batch.Draw(selection, pos - new Vector2(11, 11), color.Value);
		}

		/// <summary>
		/// val = sin(6t) + 1 runs from 0 to 2, so the frame swings between 1.2 and 1.3 wide and 1.1
		/// and 1.2 tall, one cycle every 2π/6 ≈ 1.05 s.
		/// </summary>
		public void DrawHint(int x, int y, int z)
		{
			Texture2D selection = AssetHelper.GetTexture("gamemodel/themes/selection2");
			var pos = GetPositionForTile(x, y, z);

			var val = (float)Math.Sin(elapsedHintTime * 6) + 1;
			var vec = new Vector2(1.2f + val * 0.05f, 1.1f + val * 0.05f);

			batch.Draw(selection, pos + new Vector2(TILE_WIDTH, TILE_HEIGHT) / 2 + new Vector2(11, 11), null, Color.White, 0, selection.GetOrigin(), vec, SpriteEffects.None, 0);
		}

		/// <summary>
		/// Panel backgrounds are always drawn. The tile count, move count, score and time are
		/// hidden during the tutorial.
		/// </summary>
		public void DrawInfoBoxes()
		{
			batch.Draw(AssetHelper.GetTexture("updated/gamemodel/gamedialog"), new Vector2(190, 565), null, Color.White, 0, AssetHelper.GetTexture("updated/gamemodel/gamedialog").GetOrigin(), 1.2f, SpriteEffects.None, 0);
			batch.Draw(AssetHelper.GetTexture("updated/gamemodel/bottom_dialog"), new Vector2(190, 800), null, Color.White, 0, AssetHelper.GetTexture("updated/gamemodel/bottom_dialog").GetOrigin(), 1.2f, SpriteEffects.None, 0);
			if (!tutorial.IsActive)
			{
				int w = 135;
				int h = 50;
				WrappedTextCall[] texts = {
					new WrappedTextCall(Board.TilesCount.ToString(),new Rectangle(175,346, w, h),FontMode.Center,VerticalAlign.Center),
					new WrappedTextCall(Board.MovesCount.ToString(), new Rectangle(175, 410, w, h), FontMode.Center, VerticalAlign.Center)
				};
				batch.DrawWrappedString(AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"), texts);

				{
					WrappedTextCall[] texts2 = { new WrappedTextCall(Score.ToString(), new Rectangle(177, 220, 133, 50), FontMode.Center, VerticalAlign.Center) };
					batch.DrawWrappedString(AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"), texts2);
					// Hours appear only from one hour on: 65 minutes shows 01:05:00, while 5
					// minutes shows 05:00.
					batch.DrawWrappedString(Time.Hours > 0 ? Time.ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture) : Time.ToString("mm\\:ss", CultureInfo.InvariantCulture), new Rectangle(176, 283, 135, 50), FontMode.Center, VerticalAlign.Center, Color.White, false, AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
				}
			}
		}

		//Scrolling
		int lastMouseScroll;

		/// <summary>
		/// Gives the keyboard controller the selection and history state, then applies its
		/// selection the same way a tap is applied: first pick, second pick, deselect on repeating
		/// the first, or a shake for a tile that cannot move. Outside the tutorial the hint,
		/// reshuffle and undo keys go through ButtonSelected. The read values are reset at the end
		/// so each key acts once.
		/// </summary>
		public void ControlKeyboard()
		{
			keyboardController.UpdateInput(game, Board, firstSelectedTile, secondSelectedTile, historyComponent.IsExpanded, historyComponent.GetHistoryStackCount(UndoStack, redoStack));
			if (tutorial.IsActive)
			{
				if (keyboardController.Selection != null && firstSelectedTile == null && tutorial.IsSelectValid(keyboardController.Selection))
				{
					firstSelectedTile = keyboardController.Selection;
					game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
				}
				else if (keyboardController.Selection != null && secondSelectedTile == null
				         && tutorial.IsSelectValid(keyboardController.Selection))
				{
					if (keyboardController.Selection == firstSelectedTile)
					{
						firstSelectedTile = null;
					}
					else
					{
						secondSelectedTile = keyboardController.Selection;
						game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
					}
				}
			}
			else
			{
				
				// Selection of starting tile
				if (keyboardController.Selection != null && firstSelectedTile == null && Board.CanBeMoved(keyboardController.Selection))
				{
					firstSelectedTile = keyboardController.Selection;
					hintTiles = null;
					game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
				}
				else if (keyboardController.Selection != null && secondSelectedTile == null && Board.CanBeMoved(keyboardController.Selection))
				{
					if (keyboardController.Selection != firstSelectedTile)
					{
						secondSelectedTile = keyboardController.Selection;
						game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
						hintTiles = null;
					}
					else
					{
						firstSelectedTile = null;
					}
				}
				else if (keyboardController.Selection != null)
				{
					Tile tile = Board.GetTile(keyboardController.Selection);
					// A tile already shaking is not added again, so repeated bad picks do not
					// stack shakes or sounds.
					if (tile != null && !shackingTiles.Any(s => s.Tile == tile))
					{
						var shakeTile = new TileUI()
						{
							Position = GetPositionForTile(keyboardController.Selection),
							Tile = tile,
							Point = keyboardController.Selection,
						};
						shakeTile.StartShake();
						shackingTiles.Add(shakeTile);
						game.SoundsEngine.PlaySoundEffect("sounds/badselect");
					}
				}
				
				// Outside the tutorial, a history entry picked with the keyboard is clicked in the
				// history strip.
				if(keyboardController.HistorySelection.HasValue)
				{
					historyComponent.ClickOnIndex(keyboardController.HistorySelection.Value);
				}

                if (keyboardController.Hint)
                {
				    ButtonSelected(HINT_BUTTON);
                }

                if (keyboardController.Reshuffle)
                {                    
	                ButtonSelected(SHUFFLE_BUTTON);
                }

                if (keyboardController.Undo)
                {
	                // While the strip is open, the undo key closes it through CANCEL_UNDO so the
	                // caption is restored as well.
	                if(historyComponent.IsExpanded)
	                {	
						ButtonSelected(CANCEL_UNDO);
	                }
	                else
	                {
                        ButtonSelected(UNDO_BUTTON);
					}
                }
			}
			keyboardController.ResetReadedValues();
		}

		/// <summary>
		/// Held history arrows scroll the strip. Then, if any touches exist, it records first
		/// presses, lets the history strip take touches and runs the gesture state. Board bounds
		/// are clamped at the end, except on frames that return early because there are no touches
		/// or the strip was clicked.
		/// </summary>
		public void ControlInput()
		{
			if (buttonSelected[HISTORY_BACK])
			{
				historyComponent.UserTranslation -= new Vector2(SCROLL_WHEEL_ZOOM_MULT * 300, 0);
			}
			if (buttonSelected[HISTORY_FORWARD])
			{
				historyComponent.UserTranslation += new Vector2(SCROLL_WHEEL_ZOOM_MULT * 300, 0);
			}

			TouchCollection trueTouchCollection = GetTrueTouchState();

			if (trueTouchCollection.Count == 0)
			{
				gState = GestureState.Inactive;
				return;
			}

			bool AnyButtonIsSelected = false;
			// Any held button blocks entering Pressing, dragging and pinching on this frame.
			for (int i = 0; i < buttonSelected.Count; i++)
			{
				if (buttonSelected[i])
				{
					AnyButtonIsSelected = true;
					break;
				}
			}

			foreach (var touchLocation in trueTouchCollection)
			{
				if (!tutorial.IsActive || tutorial.CanUndo())
				{
					if (!buttonSelected[HISTORY_BACK] && !buttonSelected[HISTORY_FORWARD])
					{
						historyComponent.ControlInput(touchLocation, UndoStack, redoStack);
					}
				}
				// A touch handled by the history strip ends input for the frame, so it cannot also
				// select a tile.
				if (historyComponent.IsClicked)
				{
					return;
				}

				if (touchLocation.State == TouchLocationState.Pressed && !firstPressLocations.ContainsKey(touchLocation.Id))
				{
					firstPressLocations[touchLocation.Id] = touchLocation.Position;
				}
			}

			// Forgets presses whose touch left the collection, so a reused id starts fresh. The
			// removal happens in a second pass because a Dictionary cannot change while its keys
			// are enumerated.
			firstPressesToRemove.Clear();

			foreach (var firstPressLocationId in firstPressLocations.Keys)
			{
				TouchLocation location;
				if (!trueTouchCollection.FindById(firstPressLocationId, out location))
				{
					firstPressesToRemove.Add(firstPressLocationId);
				}
			}
			foreach (int id in firstPressesToRemove)
			{
				firstPressLocations.Remove(id);
			}

			if (gState == GestureState.Inactive)
			{

				if (trueTouchCollection.Count == 1)
				{
					TouchLocation trueTouchLocation = trueTouchCollection[0];
					if (trueTouchLocation.State == TouchLocationState.Pressed)
					{
						// A press picks the top-most tile under it. Pressing the first pick again
						// clears the whole selection.
						var clickedPoint = FoundClickedPoint(trueTouchLocation.Position);
						if (clickedPoint != null)
						{
							hasFirstClickOnTileHappened = true;
						}
						if (clickedPoint == firstSelectedTile)
						{
							clickedPoint = null;
							firstSelectedTile = secondSelectedTile = null;
						}
						if (!AnyButtonIsSelected)
						{
							gState = GestureState.Pressing;
						}
						if (tutorial.IsActive)
						{
							if (clickedPoint != null && firstSelectedTile == null &&
								tutorial.IsSelectValid(clickedPoint))
							{
								firstSelectedTile = clickedPoint;
								game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
							}
							else if (clickedPoint != null && secondSelectedTile == null &&
									 tutorial.IsSelectValid(clickedPoint))
							{
								secondSelectedTile = clickedPoint;
								game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
							}
						}
						else
						{
							// Each successful pick clears the shown hint. A third movable tile, or
							// a tile that cannot move, shakes instead of being selected.
							if (clickedPoint != null && firstSelectedTile == null && Board.CanBeMoved(clickedPoint))
							{
								firstSelectedTile = clickedPoint;
								hintTiles = null;
								game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
							}
							else if (clickedPoint != null && secondSelectedTile == null && Board.CanBeMoved(clickedPoint))
							{
								secondSelectedTile = clickedPoint;
								hintTiles = null;
								game.SoundsEngine.PlaySoundEffect("sounds/goodselect");
							}
							else if (clickedPoint != null)
							{
								Tile tile = Board.GetTile(clickedPoint);
								if (tile != null && !shackingTiles.Any(s => s.Tile == tile))
								{
									var shakeTile = new TileUI()
									{
										Position = GetPositionForTile(clickedPoint),
										Tile = tile,
										Point = clickedPoint,
									};
									shakeTile.StartShake();
									shackingTiles.Add(shakeTile);
									game.SoundsEngine.PlaySoundEffect("sounds/badselect");
								}
							}
						}
					}
				}
				else if (trueTouchCollection.Count == 2)
				{
					// From Inactive, two touches switch to scaling once either one is 50 px from
					// its first press.
					foreach (var firstPressLocation in trueTouchCollection)
					{
						if (firstPressLocations.ContainsKey(firstPressLocation.Id)
							&& Vector2.Distance(firstPressLocation.Position, firstPressLocations[firstPressLocation.Id])
								>= MIN_DELTA_FOR_BOARD_TRANSLATION)
						{
							gState = GestureState.Scaling;
						}
					}
				}
			}
			else if (gState == GestureState.Pressing)
			{
				// A single touch held in Pressing becomes a scroll once it is 50 px from its first
				// press, so small wobbles during a tap do not pan the board.
				if (trueTouchCollection.Count == 1)
				{
					TouchLocation trueTouchLocation = trueTouchCollection[0];
					if (firstPressLocations.ContainsKey(trueTouchLocation.Id)
						&& Vector2.Distance(trueTouchLocation.Position, firstPressLocations[trueTouchLocation.Id])
							>= MIN_DELTA_FOR_BOARD_TRANSLATION)
					{
						gState = GestureState.Scrolling;
					}
				}
				else if (trueTouchCollection.Count == 2)
				{
					foreach (var firstPressLocation in trueTouchCollection)
					{
						if (firstPressLocations.ContainsKey(firstPressLocation.Id)
							&& Vector2.Distance(firstPressLocation.Position, firstPressLocations[firstPressLocation.Id])
								>= MIN_DELTA_FOR_BOARD_TRANSLATION)
						{
							gState = GestureState.Scaling;
						}
					}
				}
			}
			else if (gState == GestureState.Scrolling)
			{
				if (trueTouchCollection.Count == 1)
				{
					TouchLocation trueTouchLocation = trueTouchCollection[0];
					// The pan moves by the reverse of the finger delta, which through
					// BoardTranslation moves the board along with the finger.
					if (trueTouchLocation.State == TouchLocationState.Moved && !AnyButtonIsSelected)
					{

						TouchLocation prevLoc;
						if (trueTouchLocation.TryGetPreviousLocation(out prevLoc))
						{
							Vector2 scrollDir = prevLoc.Position - trueTouchLocation.Position;
							userTranslation += scrollDir;
						}
					}
					else if (trueTouchLocation.State == TouchLocationState.Released)
					{
						gState = GestureState.Inactive;
					}
				}
				else if (trueTouchCollection.Count == 2)
				{
					// A second finger during a scroll switches to pinch at once, with no distance
					// threshold.
					gState = GestureState.Scaling;
				}
				else if (trueTouchCollection.Count == 0)
				{
					gState = GestureState.Inactive;
				}
			}
			else if (gState == GestureState.Scaling)
			{
				// The scale is multiplied by current over previous finger distance, so fingers
				// moving from 200 to 220 px apart zoom by 1.1. The pan shifts by the previous
				// midpoint minus the current one. Without previous locations the ratio is 1 and
				// the shift is 0.
				if (trueTouchCollection.Count == 2 && !AnyButtonIsSelected)
				{
					var firstTouchPos = trueTouchCollection[0].Position;
					var secondTouchPos = trueTouchCollection[1].Position;
					var middlePoint = new Vector2((secondTouchPos.X + firstTouchPos.X) / 2, (secondTouchPos.Y + firstTouchPos.Y) / 2);
					var touchLength = (secondTouchPos - firstTouchPos).Length();
					Vector2 changeInCenterPos = middlePoint;
					float changeInTouchLength = touchLength;
					TouchLocation firstTouchLocation = trueTouchCollection[0], secondTouchLocation = trueTouchCollection[1];
                   // TryGetPreviousLocation writes into the variables it is called on, so after a
                   // success they hold the previous locations.
                   if (firstTouchLocation.TryGetPreviousLocation(out firstTouchLocation))
                   {
                       if (secondTouchLocation.TryGetPreviousLocation(out secondTouchLocation))
                       {
                           changeInTouchLength = (secondTouchLocation.Position - firstTouchLocation.Position).Length();
                           changeInCenterPos = new Vector2(
                               (secondTouchLocation.Position.X + firstTouchLocation.Position.X) / 2,
                               (secondTouchLocation.Position.Y + firstTouchLocation.Position.Y) / 2);
                       }
                   }

					BoardScale *= (touchLength / changeInTouchLength);

					var trans = changeInCenterPos - middlePoint;

					userTranslation += trans;
				}
				else
				{
					gState = GestureState.Inactive;
				}
			}
			ControlBoardBounds();
		}

		/// <summary>
		/// Clamps zoom first. Panning is then allowed only as far as the board has grown past the
		/// fit, half of BoardSize * (scale - MinScale) each way, treated as 0 below 10 px. Example:
		/// BoardSize.X 1800 at scale 0.6 with MinScale 0.5 allows ±90.
		/// </summary>
		void ControlBoardBounds()
		{
			if (BoardScale > MaxScale)
			{
				BoardScale = MaxScale;
			}
			else if (BoardScale < MinScale)
			{
				BoardScale = MinScale;
			}

			float extraX = BoardSize.X * (BoardScale - MinScale) / 2;
			float extraY = BoardSize.Y * (BoardScale - MinScale) / 2;

			if (extraX < 10)
			{
				extraX = 0;
			}
			if (extraY < 10)
			{
				extraY = 0;
			}

			if (userTranslation.Y > extraY)
			{
				userTranslation.Y = extraY;
			}
			if (userTranslation.Y < -extraY)
			{
				userTranslation.Y = -extraY;
			}

			if (userTranslation.X > extraX)
			{
				userTranslation.X = extraX;
			}
			if (userTranslation.X < -extraX)
			{
				userTranslation.X = -extraX;
			}
			var bounds = GetBoardBounds();
			// If the board's top edge sits below 790 (960 - 170), the vertical pan is reset from
			// that edge to lift the board back up.
			if (bounds.Top > mainDraw.BaseHeight - TILE_HEIGHT)//bottom
			{
				userTranslation.Y = -1 * (bounds.Top - TILE_HEIGHT);
			}
		}

		/// <summary>
		/// Called on board recalculation. The shuffle button blinks when tiles remain with no
		/// moves, or when hints are used up outside the tutorial.
		/// </summary>
		private void OnBoardVariablesRecalculated()
		{
			if(blinkGlowShuffle != null && Board != null)
			{
				if((Board.TilesCount > 0 && Board.MovesCount < 1)
					|| (NumHints < 1 && tutorial != null && !tutorial.IsActive))
				{
					blinkGlowShuffle.StartBlinking();
				}
			}
		}

		/// <summary>
		/// Screen rectangle from BoardTranslation, sized half of BoardSize plus half a tile on each
		/// axis, used for the bottom check in ControlBoardBounds.
		/// </summary>
		public Microsoft.Xna.Framework.Rectangle GetBoardBounds()
		{
			return new Microsoft.Xna.Framework.Rectangle((int)BoardTranslation.X, (int)BoardTranslation.Y, (int)((BoardSize.X + TILE_WIDTH) / 2), (int)((BoardSize.Y + TILE_HEIGHT) / 2));
		}

		/// <summary>
		/// True when pos lies on any of the four history-related buttons.
		/// </summary>
		public bool HistoryComponentCanInteract(Vector2 pos)
		{
			return mainDraw.Buttons[UNDO_BUTTON].Contains(pos) || mainDraw.Buttons[HISTORY_FORWARD].Contains(pos) || mainDraw.Buttons[HISTORY_BACK].Contains(pos) || mainDraw.Buttons[CANCEL_UNDO].Contains(pos);
		}

		/// <summary>
		/// Hit-tests every occupied cell, using the first number rectangle as the tile size at the
		/// current scale and position. When hits overlap the highest layer wins; a tie on Z keeps
		/// the first hit in x-then-y scan order, because OrderByDescending is stable.
		/// </summary>
		private Point3d FoundClickedPoint(Vector2 touchPosition)
		{
			List<Point3d> points = new List<Point3d>();
			for (int x = 0; x < Board.XDimension; x++)
			{
				for (int y = 0; y < Board.YDimension; y++)
				{
					for (int z = 0; z < Board.ZDimension; z++)
					{
						if (Board.GetTile(x, y, z) != null)
						{
							var rect = ThemeManager.Numbers[0];
							var pos = GetPositionForTile(x, y, z) * BoardScale + BoardTranslation;
							var bounds = GetBounds(rect, pos, BoardScale, BoardScale);
							var position = touchPosition - BoardTranslation;
							position = touchPosition;
							if (bounds.Contains((int)position.X, (int)position.Y))
							{
								points.Add(new Point3d() { X = x, Y = y, Z = z });
							}
						}
					}
				}
			}
			if (points.Count > 0)
			{
				return points.OrderByDescending(x => x.Z).First();
			}
			return null;
		}

		/// <summary>
		/// Offsets the texture rectangle by pos and scales its size. With centerOrigin it first
		/// shifts left and up by half the scaled size.
		/// </summary>
		private Microsoft.Xna.Framework.Rectangle GetBounds(Microsoft.Xna.Framework.Rectangle texRect, Vector2 pos, float scaleX = 1, float scaleY = 1, bool centerOrigin = false)
		{
			Microsoft.Xna.Framework.Rectangle rect = texRect;
			rect.X += (int)pos.X;
			rect.Y += (int)pos.Y;
			if (centerOrigin)
			{
				rect.X -= (int)(rect.Width * scaleX) / 2;
				rect.Y -= (int)(rect.Height * scaleY) / 2;
			}
			rect.Width = (int)(rect.Width * scaleX);
			rect.Height = (int)(rect.Height * scaleY);

			return rect;
		}

		public Vector2 GetPositionForTile(Point3d point)
		{
			return GetPositionForTile(point.X, point.Y, point.Z);
		}

		/// <summary>
		/// Cells are half a tile and each layer subtracts (20, 20). Example: (3, 2, 1) gives (1 *
		/// 120 + 60, 1 * 170 + 0) - (20, 20) = (160, 150).
		/// </summary>
		public Vector2 GetPositionForTile(int x, int y, int z)
		{
			return new Vector2(x / 2 * TILE_WIDTH + (x % 2 == 0 ? 0 : TILE_WIDTH / 2), y / 2 * TILE_HEIGHT + (y % 2 == 0 ? 0 : TILE_HEIGHT / 2)) - Z_LAYER_OFFSET * z;
		}

		/// <summary>
		/// Refuses during end-game states. Otherwise it moves the last move to redoStack, puts both
		/// tiles back, animates them home from the history strip, recalculates the board, and
		/// restores moves and score from the move record.
		/// </summary>
		public override bool Undo()
		{
			keyboardController.ClearHistoryCoursor();
			if (BoardState == BoardState.EndGameWinAnimation || BoardState == BoardState.EndGameOver)
			{
				return false;
			}
			if (UndoStack.Count > 0)
			{
				Move move = UndoStack.Pop();
				redoStack.Push(move);
				Board.SetTile(move.Tile1, move.Point1);
				Board.SetTile(move.Tile2, move.Point2);

				AddTileToUndoAnimation(move);

				Board.CalculateVarialbes();
				Moves = move.Moves;
				Score = move.Score;
				return true;
			}
			return false;
		}

		int undoIndex;
		/// <summary>
		/// The start point is the clicked pair's slot in the expanded strip: position + pan + (2
		/// tiles + spacing) * scale * index + undoIndex + list offset. At scale 0.55 with spacing
		/// 60, each index step is (240 + 60) * 0.55 = 165.
		/// </summary>
		public void AddTileToUndoAnimation(Move move)
		{
			var undoIndexPos = historyComponent.Position + historyComponent.UserTranslation + new Vector2(((TILE_WIDTH * 2 + historyComponent.PairSpacing) * historyComponent.Scale) * historyComponent.ClickedTileIndex + undoIndex + historyComponent.ExpendedListOffset, 0);
			TileUI firstUndoTile = new TileUI()
			{
				Tile = move.Tile1,
				Point = move.Point1,
				Position = undoIndexPos + new Vector2(-TILE_WIDTH / 2 * historyComponent.Scale, 0),
				Scale = new Vector2(historyComponent.Scale)
			};
			TileUI secondUndoTile = new TileUI()
			{
				Tile = move.Tile2,
				Point = move.Point2,
				Position = undoIndexPos + new Vector2(TILE_WIDTH / 2 * historyComponent.Scale, 0),
				Scale = new Vector2(historyComponent.Scale)
			};

			// Each tile flies to its screen slot and grows from history scale to board scale.
			firstUndoTile.StartUndoMoveToAnimation(GetPositionForTile(move.Point1.X, move.Point1.Y, move.Point1.Z) * BoardScale + BoardTranslation);
			secondUndoTile.StartUndoMoveToAnimation(GetPositionForTile(move.Point2.X, move.Point2.Y, move.Point2.Z) * BoardScale + BoardTranslation);
			firstUndoTile.StartScaleAnimation(new Vector2(BoardScale));
			secondUndoTile.StartScaleAnimation(new Vector2(BoardScale));
			undoTilesAnimations.Add(firstUndoTile);
			undoTilesAnimations.Add(secondUndoTile);
			undoIndex++;
		}

		private void DrawDebug()
		{
			game.Util.DrawRectangle(batch, OrientationHelper.BoardArea, Color.Black * 0.15f);
		}

		/// <summary>
		/// A step restored by LoadSettings resumes the tutorial once and is then cleared. The
		/// tutorial's activity follows tutorialMode either way.
		/// </summary>
		public void InitializeTutorial()
		{
			if (StartTutorialWithStep.HasValue)
			{
				tutorial = new Tutorial(mainDraw, game, StartTutorialWithStep.Value);
				StartTutorialWithStep = null;
				tutorial.IsActive = tutorialMode;
			}
			else
			{
				tutorial = new Tutorial(mainDraw, game);
				tutorial.IsActive = tutorialMode;
			}
		}

		/// <summary>
		/// After the base reshuffle, the paint order is rebuilt for the new layout and any stale
		/// hint or selection is dropped.
		/// </summary>
		protected override void Reshuffle()
		{
			base.Reshuffle();
			PrepareDrawList();
			hintTiles = null;
			firstSelectedTile = secondSelectedTile = null;
			game.SoundsEngine.PlaySoundEffect("sounds/reshuffle");
		}
		void OnDialogButtonClickDoReshuffle()
		{
			StartReshuffle();
		}

		/// <summary>
		/// The new game starts on the first easy level with the traditional theme, and it is set up
		/// through the screen registered as gameModel.
		/// </summary>
		void OnTutorialDialogPositive()
		{
			AppSettingsManager.AppSettings.CurrentLevelStartingState = new Salad.CurrentLevelStartingState(LevelDifficulty.Easy, 0, ThemeManager.Theme.Traditional);
			((GameModelUI)game["gameModel"]).NewGame(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme, false);
			((GameModelUI)game["gameModel"]).InitializeTutorial();
		}

		void OnTutorialDialogNegativeButton()
		{
			game.StartTransition("mainMenu");
		}

		/// <summary>
		/// Marks the game finished and no longer in progress before returning to the main menu.
		/// </summary>
		void OnTutorialQuitDialogPositive()
		{
			GameOver = true;
			GameInProgress = false;
			game.StartTransition("mainMenu");
		}

		/// <summary>
		/// Counterpart of SaveSettings. A missing hint count falls back to the default, and a
		/// missing first-click flag counts as true, so the clock runs at once. The casts expect the
		/// stored types seen here: the tutorial step as long, BaseBoardScale as double, and
		/// drawList as the list itself.
		/// </summary>
		public override void LoadSettings(Dictionary<string, object> dict)
		{
			base.LoadSettings(dict);
			InitUI();
			if (dict.ContainsKey("numHints"))
			{
				NumHints = Convert.ToInt32(dict["numHints"]);
			}
			else
			{
				NumHints = AppConstants.Game.NumHints;
			}
			if (dict.ContainsKey("hasFirstClickOnTileHappened"))
			{
				// The flag is stored as 1 or 0 by SaveSettings.
				hasFirstClickOnTileHappened = Convert.ToInt32(dict["hasFirstClickOnTileHappened"]) == 1;
			}
			else
			{
				hasFirstClickOnTileHappened = true;
			}
			if (dict.ContainsKey("StartTutorialWithStepExists") && (bool)dict["StartTutorialWithStepExists"])
			{
				var loadedStep = (long)dict["StartTutorialWithStep"];
				StartTutorialWithStep = (Tutorial.TutorialStep)(int)loadedStep;
			}
			else
			{
				StartTutorialWithStep = null;
			}
			DrawList = (List<Pair<Point3d, Tile>>)dict["drawList"];
			double value = (double)dict["BaseBoardScale"];
			BaseBoardScale = Convert.ToSingle(value);
			// The storage writes a Vector2 through its type converter, as the string "X, Y".
			BaseBoardTranslation = (Vector2)System.ComponentModel.TypeDescriptor.GetConverter(typeof(Vector2)).ConvertFromInvariantString((string)dict["BaseBoardTranslation"]);
			BoardState = (BoardState)Convert.ToInt32(dict["BoardState"]);
		   if (dict.ContainsKey("requestForGameOverReshuffle"))
		   {
               requestForGameOverReshuffle = Convert.ToBoolean(dict["requestForGameOverReshuffle"]);
		   }
		}

		/// <summary>
		/// The tutorial step is saved only while the tutorial is active and unfinished. A reshuffle
		/// caught mid fly-out is completed here by clearing the animation list and calling
		/// Reshuffle.
		/// </summary>
		public override void SaveSettings(Dictionary<string, object> dict)
		{
			base.SaveSettings(dict);
			if (tutorial != null && tutorial.IsActive && tutorial.ActualStep != Tutorial.TutorialStep.Finish)
			{
				dict["StartTutorialWithStep"] = tutorial.ActualStep;
				dict["StartTutorialWithStepExists"] = true;
			}
			else
			{
				dict["StartTutorialWithStep"] = null;
				dict["StartTutorialWithStepExists"] = false;
			}
			dict["hasFirstClickOnTileHappened"] = hasFirstClickOnTileHappened ? 1 : 0;
			dict["drawList"] = DrawList;
			dict["numHints"] = NumHints;
			if (BoardState == BoardState.ReshuffleAnimationStart && tilesAnimations != null)
			{
				tilesAnimations.Clear();
				Reshuffle();
			}
			dict["BaseBoardScale"] = BaseBoardScale;
			dict["BaseBoardTranslation"] = BaseBoardTranslation;
			dict["BoardState"] = (int)BoardState;
		   dict["requestForGameOverReshuffle"] = requestForGameOverReshuffle;
		}

		HistoryComponent historyComponent;
		/// <summary>
		/// Pair highlighted by the last hint, null when none is shown; any new pick clears it.
		/// </summary>
		Pair<Point3d, Point3d> hintTiles;
		/// <summary>
		/// Chooses the animation and input branch in Update, and is saved as an int.
		/// </summary>
		public BoardState BoardState;
		MessageDialog messageDialog;
		PauseDialog pauseDialog;
		ConfirmDialog confirmDialogIfUserWantsToReshuffleForReshuffleButton;
		ConfirmDialog confirmDialogIfUserWantsToReshuffleOnGameOverCondition;
		ConfirmDialog confirmDialogDoYouWantToBuyShufflesOnGameOver;
		ShowAdsDialog gameplayOutOfShufflesShowAdsDialogIfUserClicksOnReshuffleButton;
		ShowAdsDialog gameplayOutOfShufflesShowAdsDialogOnGameOver;
		GameOverDialog gameoverDialog;
		UnlockDialog unlockDialog;
		GameWinDialog gamewinDialog;
		ConfirmDialog tutorialEndDialog;
		ThemeDialog themeDialog;
		ConfirmDialog tutorialQuitDialog;
		DailyWinDialog dailyWinDialog;
		PurchaseScreen purchaseDialog;
		CurrencyControls currencyControls;
		AutomaticRewardCollectDialog rewardDialog;
		DailyRewardDialog dailyRewardDialog;
		RenderTarget2D renderTarget;
		bool wasAnimating;
		/// <summary>
		/// Set by EndGame and consumed by Update once the board stops animating.
		/// </summary>
		bool requestForGameOverReshuffle;
		bool requestForGameOverWithoutReshuffle;
		bool needToResetAd;
	}
}
