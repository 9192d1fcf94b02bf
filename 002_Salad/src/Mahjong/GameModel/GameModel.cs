/*
 * Holds the state of one Mahjong game: the board, score, move count, elapsed time, undo/redo
 * history and the game-over, in-progress, daily-puzzle and tutorial flags. NewGame records the
 * level choice in app settings and either starts the tutorial board or generates a solvable board,
 * then calls the OnNewGameStarted hook. Move removes a valid pair, records an undo entry and
 * updates the score, then calls either the out-of-moves hook or EndGame. EndGame logs analytics
 * and, outside tutorial mode, updates stats, level unlocks and badges, and saves a score record.
 * SaveSettings and LoadSettings write and read the state through a dictionary with matching keys.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Android.Media;
using Salad;
using Android.App;
using Mahjong.Utils;

namespace Mahjong.GameModel
{
    public class GameModel : SaladGameComponent, IAppSettings
    {
        private Random random;

		public Salad.AppSettings Settings {
			get{ return AppSettingsManager.AppSettings; }
		}

        /// <summary>
        /// NewGame, StartTutorial and EndGame always set GameOver and GameInProgress together, each
        /// to the opposite of the other.
        /// </summary>
        public bool GameOver, GameInProgress, IsDailyPuzzle;

        /// <summary>
        /// Each undo entry stores the two removed tiles plus the Score and Moves from before the
        /// move; redoStack holds entries popped by Undo until a new move clears it.
        /// </summary>
        public Stack<Move> UndoStack = new Stack<Move>();
        protected Stack<Move> redoStack = new Stack<Move>();


        public Board Board;
        public int Score, Moves;
        public TimeSpan Time;

        public bool IsFirstTimeUserWonThisBadge { get; private set; }

        public GameModel(SaladGame game) : base(game)
        {
            random = new System.Random();
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Reset by NewGame, set by Reshuffle, and read by EndGame to decide PassWithoutReshuffle.
        /// </summary>
        private bool WasShuffleUsed = false;

		/// <summary>
		/// When true, IsGameLoose always returns false and EndGame skips stats, unlocks, badges and
		/// the score record.
		/// </summary>
		protected bool tutorialMode;
        public virtual void StartTutorial(){
			Board = Mahjong.GameModel.Board.GenerateTutorialBoard ();
			UndoStack = new Stack<Move> ();
			redoStack = new Stack<Move> ();

			GameInProgress = true;
			GameOver = false;

			Time = TimeSpan.Zero;

			// Clears the tutorial request once the tutorial board is in place.
			AppSettingsManager.AppSettings.PlayTutorial = false;
			AppSettingsManager.AppSettings.UpdateDialogInfoShowed = true;
			tutorialMode = true;
		}

		/// <summary>
		/// Set only by EndGame on a non-daily win; NewGame resets it so a later game does not
		/// report a stale unlock.
		/// </summary>
		protected bool newLevelUnlocked;

        public virtual void NewGame(LevelDifficulty difficulty, int levelId, ThemeManager.Theme theme, bool playTutorial = false)
        {
            // EndGame clears DailyPuzzleInProgress, so this copy is what marks the running game as
            // a daily puzzle.
            IsDailyPuzzle = AppSettingsManager.AppSettings.DailyPuzzleInProgress;
            SaladAnalytics.Instance.Custom.LogCustomEvent("New Game Started", theme.ToString() + "_" + difficulty.ToString() + "_" + levelId.ToString(), "daily_" + IsDailyPuzzle.ToString());

            AppSettingsManager.AppSettings.PlayTutorial = playTutorial;
            // Stored before the tutorial branch, so EndGame's analytics and stat lookups use this
            // difficulty, id and theme even in a tutorial game.
            AppSettingsManager.AppSettings.CurrentLevelStartingState = new Salad.CurrentLevelStartingState(difficulty, levelId, theme);
            AppSettingsManager.AppSettings.WasGameOverRewardGiven = false;

            MahjongGame.DemandAssetsForCurrentTheme();
            
            newLevelUnlocked = false;
			Score = Moves = 0;
            WasShuffleUsed = false;

            // The tutorial path returns before the daily-puzzle count, board generation,
            // GamesStart and GamesPlayed increments and OnNewGameStarted.
            if (AppSettingsManager.AppSettings.PlayTutorial)
            {
				StartTutorial ();
                return;
            }

			tutorialMode = false;

			// NewDailyPuzzle is consumed here, so restarting the same daily puzzle adds to
			// DailyPuzzlesPlayed only once.
			if (IsDailyPuzzle && AppSettingsManager.AppSettings.NewDailyPuzzle) {
				AppSettingsManager.AppSettings.NewDailyPuzzle = false;
				AppSettingsManager.AppSettings.DailyPuzzlesPlayed++;
			}
            Board = Mahjong.GameModel.Board.GenerateSolvableBoard(LevelManager.GetTargetLevelProxy(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                                                                                                   AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId));
                        
            UndoStack = new Stack<Move>();
            redoStack = new Stack<Move>();

            GameInProgress = true;
            GameOver = false;

            Score = 0;
            Time = TimeSpan.Zero;

            StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId).GamesStart++;
            AppSettingsManager.AppSettings.GamesPlayed++;

            OnNewGameStarted();
        }

        protected virtual void OnNewGameStarted()
        {

        }

        public bool IsGameWin()
        {
            // A game counts as won only when no tiles remain on the board.
            return (Board.TilesCount == 0);
        }

        /// <summary>
        /// Returns false only when Board.MovableCount is exactly 1; IsGameLoose treats that as a
        /// loss whatever shuffles remain.
        /// </summary>
        public bool CanReshuffleBoard()
        {
            return (Board.MovableCount != 1);
        }

        /// <summary>
        /// Outside the tutorial the game is lost when reshuffling is impossible, or when no moves
        /// remain and no shuffles are left. Example: MovesCount 0 with Shuffles 2 is not a loss,
        /// since Reshuffle can still run.
        /// </summary>
        public bool IsGameLoose()
        {
			if (tutorialMode)
				return false;
            if (!CanReshuffleBoard()) return true;

            return ((Board.MovesCount == 0) && AppSettingsManager.AppSettings.PlayerInfo.Shuffles <= 0);
        }

        /// <summary>
        /// Passed to MarkUserWonLevelWithTheme and forwarded to the component registered as
        /// "gameModel", cast to GameModelUI.
        /// </summary>
        private void OnNewBadgeThresholdUnlockedCallback(Salad.AppConstants.BadgeThresholds.BadgeThreshold badgeThresh)
        {
            (game["gameModel"] as Mahjong.GameModel.GameModelUI).OnNewBadgeThresholdUnlocked(badgeThresh);
        }

        public virtual void EndGame()
        {
            GameOver = true;
            GameInProgress = false;
            AppSettingsManager.AppSettings.DailyPuzzleInProgress = false;
            SaladAnalytics.Instance.Custom.LogCustomEvent("End Game", AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme.ToString() + "_" + AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty.ToString() + "_" + AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId.ToString(), "win_" + IsGameWin().ToString(), (int)Time.TotalSeconds);

			if (!tutorialMode) {
				StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId).GamesEnd++;

				if (IsGameWin ()) {
					if (!IsDailyPuzzle) {
						// Captured before UnlockNextLevel so newLevelUnlocked is true only when
						// this win opened a valid level that was locked before.
						var wasLevelLocked = !LevelManager.IsNextLevelUnlocked();
						newLevelUnlocked = wasLevelLocked && LevelManager.IsNextLevelValid();
						LevelManager.UnlockNextLevel ();
					} else {
						newLevelUnlocked = false;
					}

					// Read before MarkUserWonLevelWithTheme, so it reflects the badge state from
					// before this win.
					IsFirstTimeUserWonThisBadge = false == AppSettingsManager.AppSettings.IsLevelBadgeUnlocked(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme,
																											  AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                                                                                                              AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId);
                    AppSettingsManager.AppSettings.MarkUserWonLevelWithTheme(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                                                                             AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId,
                                                                             AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme, OnNewBadgeThresholdUnlockedCallback);


					Statistic stat = StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId);

					stat.GamesWin++;
					
					// Best values are nullable, and the first win fills them. A higher score
					// replaces BestScore and a shorter time replaces BestTime. Example: BestTime
					// 3:00 and Time 2:30 gives 2:30.
					if(stat.BestScore == null || stat.BestScore < Score)
						stat.BestScore = Score;
					
					if(stat.BestTime == null || stat.BestTime > Time)
						stat.BestTime = Time;
					
					// Once a level has been passed without a shuffle, the flag stays true.
					if(!stat.PassWithoutReshuffle)
						stat.PassWithoutReshuffle = !WasShuffleUsed;
				} else {
					StatsManager.GetStat(AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty, AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId).GamesLoose++;
				}
				// Records the elapsed seconds with a win or lose label and a "difficulty-id" tag.
				game.GetScoreManager("SIMPLE_MAHJONG_DATALOG", false).SaveScore(new ScoreRecord(AppSettingsManager.SaladSettings.PlayerName, (int)Time.TotalSeconds), true, IsGameWin() ? "win" : "lose", AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty + "-" + AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId);
			}
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        /// <summary>
        /// Runs only while shuffles remain. It reshuffles until at least one move exists, at most
        /// 666 times, and then clears both history stacks because their entries refer to the old
        /// tile layout. It then spends one shuffle and saves settings.
        /// </summary>
        protected virtual void Reshuffle()
        {
            if (AppSettingsManager.AppSettings.PlayerInfo.Shuffles > 0)
            {
                WasShuffleUsed = true;
                int counter = 0;
                do
                {
                    Board.ReshuffleBoard();
                }
                while (Board.MovesCount <= 0 && ++counter < 666);
                UndoStack.Clear();
                redoStack.Clear();
                AppSettingsManager.AppSettings.PlayerInfo.Shuffles--;

                AppSettingsManager.SaveSettings();
            }
        }

        /// <summary>
        /// True only when the board allows reshuffling and the player has at least one shuffle
        /// left.
        /// </summary>
        protected bool CanReshuffle()
        {
            if (!CanReshuffleBoard()) return false;
            if (AppSettingsManager.AppSettings.PlayerInfo.Shuffles > 0) return true;
            return false;
        }

        protected virtual void OnGameOverOutOfMoves()
        {

        }

        protected virtual void Move(Point3d point1, Point3d point2)
        {
            if (Board.IsMoveValid(point1, point2))
            {
                // The undo entry is pushed before Moves, Score and the tiles change, so Undo can
                // restore the pre-move values.
                AddToUndo(point1, point2, Board.GetTile(point1), Board.GetTile(point2), Score, Moves);
                Moves++;
                // Points equal the new move count times 10, doubled for a wild tile and multiplied
                // by 1.5 for an honor tile, then truncated to an int; only the tile at point1 is
                // checked. Example: the third move with an honor tile scores 3*10*1*1.5 = 45, and
                // with a tile that is both wild and honor it scores 90.
                Score += (int)(Moves * 10 * (Board.GetTile(point1).IsWild() ? 2 : 1) * (Board.GetTile(point1).IsHonor() ? 1.5 : 1));
                Board.SetTile(null, point1);
                Board.SetTile(null, point2);                              
                
                // Counts must be recalculated before the win and loss checks, which read
                // TilesCount, MovableCount and MovesCount.
                Board.CalculateVarialbes();

                // A loss only calls the OnGameOverOutOfMoves hook and does not call EndGame; a win
                // calls EndGame directly.
                if (!IsGameWin() && IsGameLoose())
                {
                    OnGameOverOutOfMoves();
                }
                else
                    if (IsGameWin())
                    {
                        EndGame();
                    }
            }
        }

        public void AddToUndo(Point3d point1, Point3d point2, Tile tile1, Tile tile2, int score, int moves)
        {
            UndoStack.Push(new Move() { Point1 = point1, Point2 = point2, Tile1 = tile1, Tile2 = tile2, Score = score, Moves = moves });
            redoStack.Clear();
        }

        /// <summary>
        /// Puts both tiles back, recalculates the board and restores Moves and Score from the
        /// entry; the entry moves to redoStack.
        /// </summary>
        public virtual bool Undo()
        {
            if (UndoStack.Count > 0)
            {
                Move m = UndoStack.Pop();
                redoStack.Push(m);
                Board.SetTile(m.Tile1, m.Point1);
                Board.SetTile(m.Tile2, m.Point2);
                Board.CalculateVarialbes();
                Moves = m.Moves;
                Score = m.Score;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the two positions again and returns the entry to UndoStack; only the board
        /// changes here, and Score and Moves keep their current values.
        /// </summary>
        public virtual bool Redo()
        {
            if (redoStack.Count > 0)
            {
                Move m = redoStack.Pop();
                UndoStack.Push(m);
                Board.SetTile(null, m.Point1);
                Board.SetTile(null, m.Point2);
                Board.CalculateVarialbes();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Expects the keys written by SaveSettings. IsDailyPuzzle is the only optional key; any
        /// other missing key or wrong type throws.
        /// </summary>
        public virtual void LoadSettings(Dictionary<String, object> dict)
        {
            GameOver = (bool)dict["GameOver"];
            GameInProgress = (bool)dict["GameInProgress"];

            UndoStack = new Stack<Move>();
            var list = ((List<Move>)dict["undoStack"]);
            // Enumerating a Stack yields the top first, so the saved list is top-first. Pushing
            // from the end rebuilds the same order. Example: A pushed, then B gives [B, A];
            // pushing A then B leaves B on top.
            for (int i = list.Count - 1; i >= 0; i--)
                UndoStack.Push(list[i]);
            list = ((List<Move>)dict["redoStack"]);
            redoStack = new Stack<Move>();
            for (int i = list.Count - 1; i >= 0 ; i--)
                redoStack.Push(list[i]);
            // The board is rebuilt from its tile pairs, solve-move list and three dimensions.
            var brd = ((List<Pair<Point3d, Tile>>)dict["board"]).ToDictionary();
            var mvs = (List<Pair<Point3d, Point3d>>)dict["boardMoves"];
            var x = Convert.ToInt32(dict["boardX"]);
            var y = Convert.ToInt32(dict["boardY"]);
            var z = Convert.ToInt32(dict["boardZ"]);
            Board = Mahjong.GameModel.Board.CreateFromDictionaty(x, y, z, brd, mvs);

            if (dict.ContainsKey("IsDailyPuzzle"))
            {
                IsDailyPuzzle = Convert.ToBoolean(dict["IsDailyPuzzle"]);
            }

            // Time is cast to String and parsed, while Score and Moves go through Convert.
            Time = TimeSpan.Parse((String)dict["Time"]);
            Score = Convert.ToInt32(dict["Score"]);
            Moves = Convert.ToInt32(dict["Moves"]);
			tutorialMode = (bool)dict ["tutorialMode"];
        }

        /// <summary>
        /// Writes every field that LoadSettings reads; the two stacks are copied to lists in
        /// top-first order.
        /// </summary>
        public virtual void SaveSettings(Dictionary<String, object> dict)
        {
            dict["GameOver"] = GameOver;
            dict["GameInProgress"] = GameInProgress;
            dict["undoStack"] = new List<Move>(UndoStack);
            dict["redoStack"] = new List<Move>(redoStack);
            dict["board"] = Board.GetTilesDictionary().ToListOfPairs();
            dict["boardMoves"] = Board.SolveMovesList;
            dict["boardX"] = Board.XDimension;
            dict["boardY"] = Board.YDimension;
            dict["boardZ"] = Board.ZDimension;
            dict["IsDailyPuzzle"] = IsDailyPuzzle;
            dict["Time"] = Time;
            dict["Score"] = Score;
            dict["Moves"] = Moves;
			dict ["tutorialMode"] = tutorialMode;
        }


    }
}
