using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Mahjong;
using Mahjong.GameModel;
using Mahjong.Screens;
using Mahjong.Utils;
using Microsoft.Xna.Framework.Input;
using Salad;
using Xunit;
using static Game.Tests.Internals;

namespace Game.Tests
{
    /// <summary>
    /// A level played on the game screen as the game plays it: started from the main menu, tiles
    /// picked into the screen's selection, keys pressed through SDL as a keyboard presses them.
    /// </summary>
    public class ModelTests
    {
        static AppSettings Settings => AppSettingsManager.AppSettings;

        static GameModelUI StartLevel(GameApp app, LevelDifficulty difficulty, int id)
        {
            var game = app.Game;
            var gm = (GameModelUI)game["gameModel"];
            var menu = (MainMenu)game["mainMenu"];
            app.WaitUntil(() => !game.IsTransitioning && (gm.Visible || menu.Visible));
            // The theme picker's choice, as it hands it to the menu.
            app.OnMain(() => menu.StartGame(new Pair<LevelDifficulty, int>(difficulty, id), ThemeManager.Theme.Traditional));
            app.WaitUntil(() => gm.Visible && !game.IsTransitioning && gm.BoardState == BoardState.Idle);
            return gm;
        }

        /// <summary>
        /// Two picks, as the touch or key handling leaves them for the next frame to match.
        /// </summary>
        internal static void Pick(GameApp app, GameModelUI gm, Point3d first, Point3d second)
        {
            app.OnMain(() =>
            {
                gm.firstSelectedTile = first;
                gm.secondSelectedTile = second;
            });
            app.RunFrames(2);
        }

        static Dictionary<Point3d, string> Tiles(GameApp app, GameModelUI gm) =>
            app.OnMain(() => gm.Board.GetTilesDictionary().ToDictionary(kv => kv.Key, kv => kv.Value.ToString()));

        /// <summary>
        /// A full clearing order for the board, found by trying the valid moves depth first.
        /// </summary>
        static List<Pair<Point3d, Point3d>> Solve(Board board)
        {
            var scratch = Board.CreateFromDictionaty(board.XDimension, board.YDimension, board.ZDimension, board.GetTilesDictionary(), null);
            var seen = new HashSet<string>();
            var path = new List<Pair<Point3d, Point3d>>();
            bool Search()
            {
                var left = scratch.GetTilesDictionary().Keys;
                if (left.Count == 0)
                    return true;
                if (!seen.Add(string.Join(";", left.Select(p => $"{p.X},{p.Y},{p.Z}"))))
                    return false;
                foreach (var m in scratch.GetValidMovesList())
                {
                    Tile t1 = scratch.GetTile(m.First), t2 = scratch.GetTile(m.Second);
                    scratch.SetTile(null, m.First);
                    scratch.SetTile(null, m.Second);
                    path.Add(m);
                    if (Search())
                        return true;
                    path.RemoveAt(path.Count - 1);
                    scratch.SetTile(t1, m.First);
                    scratch.SetTile(t2, m.Second);
                }
                return false;
            }
            return Search() ? path : null;
        }

        [StructLayout(LayoutKind.Explicit, Size = 56)]
        struct SdlKeyEvent
        {
            [FieldOffset(0)] public uint Type;
            [FieldOffset(12)] public byte State;
            [FieldOffset(20)] public int Sym;
        }

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_PushEvent(ref SdlKeyEvent e);

        static readonly Dictionary<Keys, int> SdlKeys = new Dictionary<Keys, int>
        {
            [Keys.Right] = 0x4000004F, [Keys.Left] = 0x40000050, [Keys.Down] = 0x40000051, [Keys.Up] = 0x40000052,
            [Keys.Space] = ' ', [Keys.Enter] = '\r', [Keys.Escape] = 0x1B, [Keys.H] = 'h', [Keys.R] = 'r', [Keys.Z] = 'z',
        };

        /// <summary>
        /// A key pressed and released on the game's window, through SDL's event queue.
        /// </summary>
        internal static void Press(GameApp app, Keys key)
        {
            // A slow frame runs several updates: each change is awaited so no update misses it.
            var e = new SdlKeyEvent { Type = 0x300, State = 1, Sym = SdlKeys[key] };
            SDL_PushEvent(ref e);
            app.WaitUntil(() => Keyboard.GetState().IsKeyDown(key));
            app.RunFrames(2);
            e.Type = 0x301;
            e.State = 0;
            SDL_PushEvent(ref e);
            app.WaitUntil(() => Keyboard.GetState().IsKeyUp(key));
            app.RunFrames(2);
        }

        [GameFact]
        public void StartLevel_DealsASolvableBoardOnTheLevelsLayout()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Medium, 2);
            bool[,,] layout = LevelManager.GetTargetLevelProxy(LevelDifficulty.Medium, 2);

            var tiles = Tiles(app, gm);
            Assert.Equal(new BoardProxy(layout).TilesCount, tiles.Count);
            Assert.All(tiles.Keys, p => Assert.True(layout[p.Z, p.Y, p.X]));
            Assert.NotNull(app.OnMain(() => Solve(gm.Board)));
            Assert.Equal(1, app.OnMain(() => StatsManager.GetStat(LevelDifficulty.Medium, 2).GamesStart));
        }

        [GameFact]
        public void Match_RemovesAndScoresFreeMatchingTilesAndRefusesOthers()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 0);
            Point3d[] free = null;
            Point3d blocked = null;
            app.OnMain(() =>
            {
                free = gm.Board.GetMovablePositionList().ToArray();
                blocked = gm.Board.GetTilesDictionary().Keys.First(p => !gm.Board.CanBeMoved(p));
                gm.Board.SetTile(new Tile { Type = TileType.Seasons, SeasonType = SeasonTileType.Spring }, free[0]);
                gm.Board.SetTile(new Tile { Type = TileType.Seasons, SeasonType = SeasonTileType.Winter }, free[1]);
                gm.Board.SetTile(new Tile { Type = TileType.Flowers, FlowerType = FlowerTileType.Plum }, free[2]);
                gm.Board.SetTile(new Tile { Type = TileType.Coins, SecondaryType = SecondaryTileType.Two }, free[3]);
                gm.Board.SetTile(new Tile { Type = TileType.Coins, SecondaryType = SecondaryTileType.Two }, blocked);
            });

            // A season with a flower, and a free coin with a blocked one, stay on the board.
            Pick(app, gm, free[0], free[2]);
            Pick(app, gm, free[3], blocked);
            Assert.Equal(24, Tiles(app, gm).Count);
            Assert.Equal((0, 0), (gm.Score, gm.Moves));

            // Any two seasons match; a wild match scores double: 1 move x 10 x 2.
            Pick(app, gm, free[0], free[1]);
            var tiles = Tiles(app, gm);
            Assert.False(tiles.ContainsKey(free[0]) || tiles.ContainsKey(free[1]));
            Assert.Equal(20, gm.Score);

            // Flowers match within their kind: 2 moves x 10 x 2 more.
            app.OnMain(() => gm.Board.SetTile(new Tile { Type = TileType.Flowers, FlowerType = FlowerTileType.Bamboo }, free[3]));
            Pick(app, gm, free[2], free[3]);
            Assert.False(Tiles(app, gm).ContainsKey(free[2]));
            Assert.Equal(60, gm.Score);
        }

        [GameFact]
        public void Hint_ShowsAFreeMatchingPairThreeTimesPerGame()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 1);
            Pair<Point3d, Point3d> hint = null;
            for (int i = 0; i < 3; i++)
            {
                Press(app, Keys.H);
                hint = app.OnMain(() => Field<Pair<Point3d, Point3d>>(gm, "hintTiles"));
                Assert.True(app.OnMain(() => gm.Board.IsMoveValid(hint.First, hint.Second)));
            }
            Pick(app, gm, hint.First, hint.Second);

            Press(app, Keys.H);
            Assert.Same(hint, app.OnMain(() => Field<Pair<Point3d, Point3d>>(gm, "hintTiles")));
            Assert.Equal(0, app.OnMain(() => Field<int>(gm, "NumHints")));
        }

        [GameFact]
        public void Undo_TakesTheMovesBackToTheChosenHistoryEntry()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 0);
            var start = Tiles(app, gm);
            var moves = app.OnMain(() => Solve(gm.Board)).Take(3).ToList();
            var scores = new List<int>();
            foreach (var m in moves)
            {
                Pick(app, gm, m.First, m.Second);
                scores.Add(gm.Score);
            }

            // Z opens the history; Left twice picks the second newest entry; Enter undoes to it.
            Press(app, Keys.Z);
            Press(app, Keys.Left);
            Press(app, Keys.Left);
            Press(app, Keys.Enter);

            Assert.Equal(1, app.OnMain(() => gm.UndoStack.Count));
            Assert.Equal((scores[0], 1), (gm.Score, gm.Moves));
            var tiles = Tiles(app, gm);
            Assert.Equal(start.Count - 2, tiles.Count);
            Assert.All(moves.Skip(1).SelectMany(m => new[] { m.First, m.Second }), p => Assert.Equal(start[p], tiles[p]));
        }

        [GameFact]
        public void Shuffle_RedealsTheTilesForOneShuffleAndIsRefusedWithNoneLeft()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 0);
            var before = Tiles(app, gm);
            int shuffles = app.OnMain(() => Settings.PlayerInfo.Shuffles);

            Press(app, Keys.R);
            var confirm = Assert.IsType<ConfirmDialog>(app.OnMain(() => Child(gm)));
            app.OnMain(() => confirm.ButtonSelected(ConfirmDialog.ButtonIndexes.OK_BUTTON));
            app.WaitUntil(() => gm.BoardState == BoardState.Idle && Settings.PlayerInfo.Shuffles == shuffles - 1);

            var after = Tiles(app, gm);
            Assert.NotEqual(before, after);
            Assert.Equal(before.Keys.OrderBy(p => (p.Z, p.Y, p.X)), after.Keys.OrderBy(p => (p.Z, p.Y, p.X)));
            Assert.Equal(before.Values.OrderBy(t => t), after.Values.OrderBy(t => t));

            app.WaitUntil(() => Child(gm) == null);
            app.OnMain(() => Settings.PlayerInfo.Shuffles = 0);
            Press(app, Keys.R);
            Assert.IsType<ShowAdsDialog>(app.OnMain(() => Child(gm)));
            Assert.Equal(after, Tiles(app, gm));
        }

        [GameFact]
        public void End_LastPairWinsRecordsTheStatsAndUnlocksTheNextLevel()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 0);
            Assert.False(app.OnMain(() => LevelManager.IsLevelUnlocked(LevelDifficulty.Easy, 1)));

            foreach (var m in app.OnMain(() => Solve(gm.Board)))
                Pick(app, gm, m.First, m.Second);

            Assert.True(gm.GameOver && gm.IsGameWin());
            var stat = app.OnMain(() => StatsManager.GetStat(LevelDifficulty.Easy, 0));
            Assert.Equal((1, 1, 0), (stat.GamesWin, stat.GamesEnd, stat.GamesLoose));
            Assert.Equal(gm.Score, stat.BestScore);
            Assert.True(stat.PassWithoutReshuffle);
            Assert.True(app.OnMain(() => LevelManager.IsLevelUnlocked(LevelDifficulty.Easy, 1)));
            app.WaitUntil(() => Child(gm) is UnlockDialog);
        }

        [GameFact]
        public void End_OutOfMovesWithNoShufflesEndsInGameOverOnceThenReplayOrMenu()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 0);
            GameOverDialog LoseTheLevel()
            {
                Pair<Point3d, Point3d> last = null;
                app.OnMain(() =>
                {
                    Settings.PlayerInfo.Shuffles = 0;
                    // After one match only tiles of distinct faces are left.
                    last = gm.Board.GetValidMovesList()[0];
                    int face = 0;
                    foreach (var p in gm.Board.GetTilesDictionary().Keys.Where(p => p != last.First && p != last.Second))
                    {
                        gm.Board.SetTile(new Tile { Type = (TileType)(face / 9), SecondaryType = (SecondaryTileType)(face % 9) }, p);
                        face++;
                    }
                });
                Pick(app, gm, last.First, last.Second);

                // Three seconds on, a video for shuffles is offered (or, with no video, shuffles for sale): no.
                SaladGameComponent offer = null;
                app.WaitUntil(() => (offer = Child(gm)) is ShowAdsDialog || offer is ConfirmDialog);
                int from = GooglePlay.ServiceLog.Lines.Length;
                app.OnMain(() => offer.ButtonSelected(offer is ShowAdsDialog ads ? ads.NO_BUTTON : ConfirmDialog.ButtonIndexes.NO_BUTTON));
                app.WaitUntil(() => Child(gm) is GameOverDialog);
                app.RunFrames(30);
                Assert.Single(GooglePlay.ServiceLog.Lines.Skip(from), l => l.StartsWith("Ads: showed interstitial"));
                Assert.True(gm.GameOver && !gm.IsGameWin());
                return (GameOverDialog)Child(gm);
            }

            var dialog = LoseTheLevel();
            Assert.Equal(1, app.OnMain(() => StatsManager.GetStat(LevelDifficulty.Easy, 0).GamesLoose));
            app.OnMain(() => dialog.ButtonSelected(dialog.RESTART_BUTTON));
            app.RunFrames(5);
            Assert.Null(app.OnMain(() => Child(gm)));
            Assert.False(gm.GameOver);

            dialog = LoseTheLevel();
            app.OnMain(() => dialog.ButtonSelected(dialog.MAIN_MENU_BUTTON));
            app.WaitUntil(() => app.Game["mainMenu"].Visible && !app.Game.IsTransitioning);
        }

        [GameFact]
        public void SaveAndResume_RestoresTheGameInProgress()
        {
            string dataDir;
            Dictionary<Point3d, string> tiles;
            (int, int, int) state;
            using (var app = GameApp.Start())
            {
                dataDir = app.DataDir;
                var gm = StartLevel(app, LevelDifficulty.Easy, 2);
                foreach (var m in app.OnMain(() => Solve(gm.Board)).Take(2))
                    Pick(app, gm, m.First, m.Second);
                tiles = Tiles(app, gm);
                state = app.OnMain(() => (gm.Score, gm.Moves, gm.UndoStack.Count));
            }

            using (var app = GameApp.Start(dataDir))
            {
                var gm = (GameModelUI)app.Game["gameModel"];
                app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning);
                Assert.Equal(tiles, Tiles(app, gm));
                Assert.Equal(state, app.OnMain(() => (gm.Score, gm.Moves, gm.UndoStack.Count)));
                Assert.True(gm.GameInProgress);
            }
        }

        [GameFact]
        public void Keyboard_MovesTheCursorAndMatchesWithTheKeys()
        {
            using var app = GameApp.Start();
            var gm = StartLevel(app, LevelDifficulty.Easy, 3);
            var keys = app.OnMain(() => Field<KeyboardInputController>(gm, "keyboardController"));

            // Right from no cursor starts at the first tile; each Right steps on, until none is left.
            var walk = new List<Point3d>();
            do
            {
                Press(app, Keys.Right);
                if (keys.Coursor != null)
                    walk.Add(keys.Coursor);
            } while (keys.Coursor != null);
            var free = app.OnMain(() => walk.Where(gm.Board.CanBeMoved).ToList());
            Assert.True(free.Count >= 2);
            int firstFreeIndex = walk.IndexOf(free[0]), secondFreeIndex = walk.IndexOf(free[1]);
            app.OnMain(() =>
            {
                var partner = gm.Board.GetTilesDictionary().First(kv => kv.Key != free[0] && kv.Value == gm.Board.GetTile(free[0])).Key;
                var moved = gm.Board.GetTile(free[1]);
                gm.Board.SetTile(gm.Board.GetTile(partner), free[1]);
                gm.Board.SetTile(moved, partner);
            });

            for (int i = 0; i <= secondFreeIndex; i++)
            {
                Press(app, Keys.Right);
                Assert.Equal(walk[i], keys.Coursor);
                if (i == firstFreeIndex)
                {
                    Press(app, Keys.Space);
                    Assert.Equal(free[0], gm.firstSelectedTile);
                }
            }
            Press(app, Keys.Space);

            var tiles = Tiles(app, gm);
            Assert.False(tiles.ContainsKey(free[0]) || tiles.ContainsKey(free[1]));
            Assert.Equal(1, gm.Moves);
        }

        [GameFact]
        public void Tutorial_StepsThroughTheGuidedGameToItsEndDialog()
        {
            using var app = GameApp.Start();
            var gm = (GameModelUI)app.Game["gameModel"];
            app.WaitUntil(() => gm.Visible && !app.Game.IsTransitioning && gm.BoardState == BoardState.Idle);
            var tutorial = app.OnMain(() => Field<Tutorial>(gm, "tutorial"));
            Assert.True(tutorial.IsActive);

            while (app.OnMain(() => tutorial.IsActive))
            {
                var pick = app.OnMain(() => tutorial.Selection1 != null
                    ? new Pair<Point3d, Point3d>(tutorial.Selection1, tutorial.Selection2)
                    : gm.Board.GetValidMovesList()[0]);
                Pick(app, gm, pick.First, pick.Second);
            }
            Assert.Equal(Tutorial.TutorialStep.Finish, tutorial.ActualStep);
            app.WaitUntil(() => Child(gm) is ConfirmDialog);
            var end = (ConfirmDialog)app.OnMain(() => Child(gm));
            Assert.Equal(ConfirmDialog.Mode.ModeTutorialFinished, Field<ConfirmDialog.Mode>(end, "mode"));

            // Next level: the first easy level starts as a real game.
            app.OnMain(() => end.ButtonSelected(ConfirmDialog.ButtonIndexes.OK_BUTTON));
            Assert.False(app.OnMain(() => Field<bool>(gm, "tutorialMode")));
            Assert.Equal(new BoardProxy(LevelManager.GetTargetLevelProxy(LevelDifficulty.Easy, 0)).TilesCount, app.OnMain(() => gm.Board.TilesCount));
        }

        [GameFact]
        public void Levels_EveryLevelTheMenusAndTheDailyPuzzleOpenDealsAnEvenSolvableBoard()
        {
            var levels = new List<(LevelDifficulty, int)>();
            foreach (LevelDifficulty d in Enum.GetValues(typeof(LevelDifficulty)))
            {
                int count = d.ToString().StartsWith("Daily")
                    ? (d == LevelDifficulty.DailyOther ? AppSettings.DAILY_PUZZLE_OTHER_COUNT : AppSettings.DAILY_PUZZLE_SEASON_COUNT)
                    : LevelManager.GetDifficultyMaxLevel(d);
                levels.AddRange(Enumerable.Range(0, count).Select(i => (d, i)));
            }
            Assert.Equal(234, levels.Count);
            Assert.All(levels, level =>
            {
                bool[,,] layout = LevelManager.GetTargetLevelProxy(level.Item1, level.Item2);
                int count = new BoardProxy(layout).TilesCount;
                Assert.True(count % 2 == 0 && count <= 144, $"{level}: {count} tiles");
                Board board = Board.GenerateSolvableBoard(layout);
                Assert.Equal(count, board.TilesCount);
                Assert.True(board.MovesCount > 0);
            });
        }
    }
}
