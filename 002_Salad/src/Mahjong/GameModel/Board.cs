/*
 * Holds a Mahjong layout as a z-by-y-by-x grid of tile references, where null means an empty cell,
 * and works out which tiles are free and which free pairs can be removed. Freeness combines three
 * neighbour checks: a tile moves when nothing covers it from above and at least one side, left or
 * right, is open. Solvable boards are built backwards: GenerateMoves empties a grid of placeholder
 * tiles two free cells at a time, and real tile pairs are then placed on the recorded pairs of
 * cells. The cached counts change only in CalculateVarialbes, which ReshuffleBoard and the public
 * builders other than GenerateTutorialBoard call after placing tiles; SetTile alone leaves them
 * stale.
 */
using Mahjong.Utils;
using Salad.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mahjong.GameModel
{
	public class Board
	{
		/// <summary>
		/// Indexed [z][y][x], layer first; every cell starts null, and a null cell is empty.
		/// </summary>
		private readonly Tile[][][] boardArray;
		/// <summary>
		/// Shared by all boards for shuffling tiles and tile pairs; the cell choices in
		/// GenerateMoves come from RandomHelper instead.
		/// </summary>
		private static Random rand = new Random();

		/// <summary>
		/// Static, so one handler hears CalculateVarialbes from every board instance.
		/// </summary>
		public static Action OnVariablesRecalculated = null;

		public int ZDimension { get; private set; }
		public int YDimension { get; private set; }
		public int XDimension { get; private set; }
		public int TilesCount { get; private set; }
		public int MovableCount { get; private set; }
		public int MovesCount { get; private set; }
		/// <summary>
		/// Set only by CreateFromDictionaty and GenerateSolvableBoard_old; on other boards it stays
		/// null.
		/// </summary>
		public List<Pair<Point3d, Point3d>> SolveMovesList { get; private set; }

		/// <summary>
		/// Arguments come as x, y, z, but storage is built with z outermost; the loop stores null,
		/// which new arrays already hold.
		/// </summary>
		public Board(int x, int y, int z)
		{
			this.boardArray = new Tile[z][][];
			for (int i = 0; i < z; i++)
			{
				this.boardArray[i] = new Tile[y][];
				for (int j = 0; j < y; j++)
				{
					this.boardArray[i][j] = new Tile[x];
					for (int k = 0; k < x; k++)
					{
						this.boardArray[i][j][k] = null;
					}
				}
			}
			this.ZDimension = z;
			this.YDimension = y;
			this.XDimension = x;
		}

		public Tile GetTile(Point3d point)
		{
			return this.GetTile(point.X, point.Y, point.Z);
		}
		public Tile GetTile(int x, int y, int z)
		{
			// Out-of-range reads give null, so neighbour probes past an edge count as empty cells.
			if (z >= this.ZDimension || y >= this.YDimension || x >= this.XDimension) return null;
			if (z < 0 || y < 0 || x < 0) return null;
			return this.boardArray[z][y][x];
		}
		public void SetTile(Tile tile, Point3d point)
		{
			this.SetTile(tile, point.X, point.Y, point.Z);
		}
		/// <summary>
		/// No range check: coordinates outside the dimensions throw IndexOutOfRangeException from
		/// the array.
		/// </summary>
		public void SetTile(Tile tile, int x, int y, int z)
		{
			this.boardArray[z][y][x] = tile;
		}
		public bool HasLeftNeighbor(Point3d point)
		{
			return this.HasLeftNeighbor(point.X, point.Y, point.Z);
		}
		/// <summary>
		/// Tiles sit on a half-step grid: a side neighbour is two columns away and may be offset by
		/// one row. For (4,3,z) this probes (2,3), (2,2) and (2,4) on the same layer.
		/// </summary>
		public bool HasLeftNeighbor(int x, int y, int z)
		{
			if (this.GetTile(x - 2, y, z) != null) return true;
			if (this.GetTile(x - 2, y - 1, z) != null) return true;
			if (this.GetTile(x - 2, y + 1, z) != null) return true;
			return false;
		}
		public bool HasRightNeighbor(Point3d point)
		{
			return this.HasRightNeighbor(point.X, point.Y, point.Z);
		}
		public bool HasRightNeighbor(int x, int y, int z)
		{
			if (this.GetTile(x + 2, y, z) != null) return true;
			if (this.GetTile(x + 2, y - 1, z) != null) return true;
			if (this.GetTile(x + 2, y + 1, z) != null) return true;
			return false;
		}
		public bool HasNeighborAbove(Point3d point)
		{
			return this.HasNeighborAbove(point.X, point.Y, point.Z);
		}
		/// <summary>
		/// Scans the 3-by-3 block centred on (x, y) one layer up, so any overlapping tile, even one
		/// half a step aside, covers this one.
		/// </summary>
		public bool HasNeighborAbove(int x, int y, int z)
		{
			if (this.GetTile(x, y, z + 1) != null) return true;
			if (this.GetTile(x - 1, y, z + 1) != null) return true;
			if (this.GetTile(x + 1, y, z + 1) != null) return true;
			if (this.GetTile(x, y - 1, z + 1) != null) return true;
			if (this.GetTile(x - 1, y - 1, z + 1) != null) return true;
			if (this.GetTile(x + 1, y - 1, z + 1) != null) return true;
			if (this.GetTile(x, y + 1, z + 1) != null) return true;
			if (this.GetTile(x - 1, y + 1, z + 1) != null) return true;
			if (this.GetTile(x + 1, y + 1, z + 1) != null) return true;
			return false;
		}
		public bool CanBeMoved(Point3d point)
		{
			return this.CanBeMoved(point.X, point.Y, point.Z);
		}
		/// <summary>
		/// A tile is free when it has at least one open side and nothing above. In the tutorial
		/// board, (7,3,0) has nothing at x=5 and nothing on layer 1 within x 6..8, y 2..4, so it is
		/// free; (11,2,0) has (9,2,0) on its left and (13,2,0) on its right, so it is not.
		/// </summary>
		public bool CanBeMoved(int x, int y, int z)
		{
			if (this.GetTile(x, y, z) != null)
			{
				if (!this.HasLeftNeighbor(x, y, z) || !this.HasRightNeighbor(x, y, z)) return !this.HasNeighborAbove(x, y, z);
			}
			return false;
		}
		public bool IsMoveValid(Point3d point1, Point3d point2)
		{
			// Both cells must be free; their tiles are then compared with the == operator on Tile.
			return this.CanBeMoved(point1) && this.CanBeMoved(point2) && this.GetTile(point1) == this.GetTile(point2);
		}
		public List<Point3d> GetMovablePositionList()
		{
			List<Point3d> positions = new List<Point3d>();
			// Scans x, then y, then z, so the list is ordered by column first; GenerateMoves picks
			// from it by index.
			for (int i = 0; i < this.XDimension; i++)
			{
				for (int j = 0; j < this.YDimension; j++)
				{
					for (int k = 0; k < this.ZDimension; k++)
					{
						if (this.CanBeMoved(i, j, k))
						{
							positions.Add(new Point3d()
							{
								X = i,
								Y = j,
								Z = k
							});
						}
					}
				}
			}
			return positions;
		}
		/// <summary>
		/// Each free pair is met twice, as (a,b) and (b,a); the comparer drops the second, so the
		/// result counts unordered pairs. Two free matching tiles at A and B give one move, (A,B).
		/// </summary>
		public List<Pair<Point3d, Point3d>> GetValidMovesList()
		{
			List<Pair<Point3d, Point3d>> moves = new List<Pair<Point3d, Point3d>>();
			MoveComparer comparer = new MoveComparer();
			List<Point3d> movablePositions = this.GetMovablePositionList();
			foreach (var pos1 in movablePositions)
			{
				foreach (var pos2 in movablePositions)
				{
					if (pos1 == pos2) continue;
					if (this.IsMoveValid(pos1, pos2))
					{
						var move = new Pair<Point3d, Point3d>(pos1, pos2);
						// Contains walks the whole list, so the cost grows with the square of the
						// number of free tiles times the number of moves found.
						if (!moves.Contains(move, comparer))
						{
							moves.Add(move);
						}
					}
				}
			}
			return moves;
		}
		public void ReshuffleBoard()
		{
			// Собираем все тайлы и сортируем по типу через CompareTo.

			List<Tile> tiles = new List<Tile>();
			// The mask uses [z, y, x], the layout BoardProxy expects, so the new placement keeps
			// exactly the cells occupied now.
			bool[,,] mask = new bool[this.ZDimension, this.YDimension, this.XDimension];
			for (int i = 0; i < this.XDimension; i++)
			{
				for (int j = 0; j < this.YDimension; j++)
				{
					for (int k = 0; k < this.ZDimension; k++)
					{
						Tile tile = this.GetTile(i, j, k);
						if (tile != null)
						{
							tiles.Add(tile);
							mask[k, j, i] = true;
						}
					}
				}
			}
			tiles.Sort();

			// Создаём BoardProxy, Генерим пары необходимые пары ходов,
			// Перемешиваем плитки и расставляем их в соответствии с расстановкой ходов.

			BoardProxy proxy = new BoardProxy(mask);

			// Retries with a fresh placeholder board until a removal order clears it;
			// GenerateMoves empties the board it is given, so each try needs a new one.
			List<Pair<Point3d, Point3d>> movesList = null;
			while (movesList == null) movesList = GenerateMoves(CreateEmptyTileBoard(proxy));
			List<Pair<Tile, Tile>> tilesPairs = new List<Pair<Tile, Tile>>();
			// Neighbours i and i+1 of the sorted list become a pair; this needs an even tile
			// count, or tiles[i + 1] throws ArgumentOutOfRangeException.
			for (int i = 0; i < tiles.Count; i += 2) tilesPairs.Add(new Pair<Tile, Tile>(tiles[i], tiles[i + 1]));
			tilesPairs.Shuffle(rand);
			
			// Pair i goes onto the cells of move i; move i was freed i-th from a layout with the
			// same occupied cells, so each recorded pair of cells is free at its turn.
			for (int i = 0; i < movesList.Count; i++)
			{
				SetTile(tilesPairs[i].First, movesList[i].First);
				SetTile(tilesPairs[i].Second, movesList[i].Second);
			}

			// Пересчитываем переменные...

			this.CalculateVarialbes();
		}
		/// <summary>
		/// Shuffles the same tiles over the same cells without building a removal order, so nothing
		/// here keeps the result clearable.
		/// </summary>
		public void ReshuffleBoard_old()
		{
			List<Tile> tiles = new List<Tile>();
			List<Point3d> positions = new List<Point3d>();
			for (int i = 0; i < this.XDimension; i++)
			{
				for (int j = 0; j < this.YDimension; j++)
				{
					for (int k = 0; k < this.ZDimension; k++)
					{
						Tile tile = this.GetTile(i, j, k);
						if (tile != null)
						{
							tiles.Add(tile);
							positions.Add(new Point3d()
							{
								X = i,
								Y = j,
								Z = k
							});
						}
					}
				}
			}
			tiles.Shuffle(rand);
			foreach (var position in positions)
			{
				// Takes tiles from the front of the shuffled list in scan order; there are as many
				// tiles as positions, so the list ends empty.
				this.SetTile(tiles[0], position);
				tiles.RemoveAt(0);
			}
			this.CalculateVarialbes();
		}
		/// <summary>
		/// Refreshes the three cached counts from the grid, then raises the static callback, so
		/// handlers read current values.
		/// </summary>
		public void CalculateVarialbes()
		{
			this.TilesCount = GetTilesCount();
			this.MovableCount = this.GetMovablePositionList().Count;
			this.MovesCount = this.GetValidMovesList().Count;
			if (OnVariablesRecalculated != null) OnVariablesRecalculated();
		}
		public int GetTilesCount()
		{
			// Counts non-null cells across every layer and row.
			return boardArray.Sum(z => z.Sum(y => y.Count(x => x != null)));
		}
		public Dictionary<Point3d, Tile> GetTilesDictionary()
		{
			Dictionary<Point3d, Tile> dict = new Dictionary<Point3d, Tile>();
			for (int i = 0; i < this.XDimension; i++)
			{
				for (int j = 0; j < this.YDimension; j++)
				{
					for (int k = 0; k < this.ZDimension; k++)
					{
						Tile tile = this.GetTile(i, j, k);
						if (tile != null)
						{
							var position = new Point3d()
							{
								X = i,
								Y = j,
								Z = k
							};
							// Pairs with CreateFromDictionaty, which writes each entry back at its
							// position.
							dict.Add(position, tile);
						}
					}
				}
			}
			return dict;
		}
		/// <summary>
		/// Rebuilds a saved board: positions must lie inside x, y, z because SetTile does not
		/// check, and the stored move list is kept as given.
		/// </summary>
		public static Board CreateFromDictionaty(int x, int y, int z, Dictionary<Point3d, Tile> dict, List<Pair<Point3d, Point3d>> movesList)
		{
			Board board = new Board(x, y, z);
			foreach (var pos in dict.Keys)
			{
				board.SetTile(dict[pos], pos);
			}
			board.SolveMovesList = movesList;
			board.CalculateVarialbes();
			return board;
		}

		public static Board GenerateSolvableBoard(bool[,,] template)
		{
			BoardProxy proxy = new BoardProxy(template);

			List<Pair<Point3d, Point3d>> movesList = null;
			while (movesList == null) movesList = GenerateMoves(CreateEmptyTileBoard(proxy));
			// Consecutive entries of the start list become pairs. After the shuffle only the first
			// movesList.Count pairs are placed, one per recorded move, so extra pairs are left
			// out; fewer pairs than moves would throw.
			List<Tile> tiles = Tile.GenerateTilesStartList();
			List<Pair<Tile, Tile>> tilesPairs = new List<Pair<Tile, Tile>>();
			for (int i = 0; i < tiles.Count; i += 2) tilesPairs.Add(new Pair<Tile, Tile>(tiles[i], tiles[i + 1]));
			tilesPairs.Shuffle(rand);

			// Ну выходит, что расставляем рандома их, иначе это теряет смысл, поэму что
			// каждый раз они расставлялись бы в одинаковой последовательности...

			Board solvableBoard = new Board(proxy.XDimension, proxy.YDimension, proxy.ZDimension);
			for (int i = 0; i < movesList.Count; i++)
			{
				solvableBoard.SetTile(tilesPairs[i].First, movesList[i].First);
				solvableBoard.SetTile(tilesPairs[i].Second, movesList[i].Second);
			}
			solvableBoard.CalculateVarialbes();
			return solvableBoard;
		}

		/// <summary>
		/// Fills every template cell with an Empty-type placeholder, which is enough for
		/// GenerateMoves because it looks only at which cells are occupied.
		/// </summary>
		private static Board CreateEmptyTileBoard(BoardProxy proxy)
		{
			Board board = new Board(proxy.XDimension, proxy.YDimension, proxy.ZDimension);
			for (int i = 0; i < proxy.XDimension; i++)
			{
				for (int j = 0; j < proxy.YDimension; j++)
				{
					for (int k = 0; k < proxy.ZDimension; k++)
					{
						if (proxy.IsPleaced(i, j, k))
						{
							board.SetTile(new Tile() { Type = TileType.Empty }, i, j, k);
						}
					}
				}
			}
			return board;
		}

		/// <summary>
		/// Builds a removal order backwards from a full layout: each step picks two free cells at
		/// random, records them and empties them, so later picks see the layout left by earlier
		/// removals. Returns null when exactly one free cell is left while tiles remain, which
		/// tells the caller to retry. The board passed in is emptied.
		/// </summary>
		private static List<Pair<Point3d, Point3d>> GenerateMoves(Board board)
		{
			List<Pair<Point3d, Point3d>> movesList = new List<Pair<Point3d, Point3d>>();
			while (board.GetTilesCount() > 0)
			{
				List<Point3d> positions = board.GetMovablePositionList();
				if (positions.Count == 1) return null;

				var first = positions[RandomHelper.RandomIntNumber(0, positions.Count)];
				var second = positions[RandomHelper.RandomIntNumber(0, positions.Count)];
				// Equal picks are discarded and both cells are drawn again.
				if (first == second) continue;

				movesList.Add(new Pair<Point3d, Point3d>(first, second));
				board.SetTile(null, first);
				board.SetTile(null, second);
			}

			return movesList;
		}

		/// <summary>
		/// Trims the start list two at a time from the front until it fits the template, then picks
		/// each move among free cells, drawing again until IsMoveValid accepts it, and throws when
		/// a single free cell remains.
		/// </summary>
		public static Board GenerateSolvableBoard_old(bool[,,] template)
		{
			BoardProxy proxy = new BoardProxy(template);
			Board tempBoard = new Board(proxy.XDimension, proxy.YDimension, proxy.ZDimension);
			for (int i = 0; i < proxy.XDimension; i++)
			{
				for (int j = 0; j < proxy.YDimension; j++)
				{
					for (int k = 0; k < proxy.ZDimension; k++)
					{
						if (proxy.IsPleaced(i, j, k))
						{
							tempBoard.SetTile(new Tile() { Type = TileType.Empty }, i, j, k);
						}
					}
				}
			}
			tempBoard.CalculateVarialbes();
			List<Tile> tiles = Tile.GenerateTilesStartList();
			while (proxy.TilesCount < tiles.Count)
			{
				tiles.RemoveAt(0);
				tiles.RemoveAt(0);
			}
			List<Pair<Tile, Tile>> tilesPairs = new List<Pair<Tile, Tile>>();
			for (int i = 0; i < tiles.Count; i += 2) tilesPairs.Add(new Pair<Tile, Tile>(tiles[i], tiles[i + 1]));
			tilesPairs.Shuffle(rand);
			List<Pair<Point3d, Point3d>> movesList = new List<Pair<Point3d, Point3d>>();
			for (int i = 0; i < tilesPairs.Count; i++)
			{
				var positions = tempBoard.GetMovablePositionList();
				if (positions.Count == 1)
				{
					throw new Exception();
				}
				Pair<Point3d, Point3d> move = null;
				while (move == null)
				{
					var first = positions[RandomHelper.RandomIntNumber(0, positions.Count)];
					var second = positions[RandomHelper.RandomIntNumber(0, positions.Count)];
					if (first == second || !tempBoard.IsMoveValid(first, second)) continue;
					else
					{
						move = new Pair<Point3d, Point3d>(first, second);
						break;
					}
				}
				movesList.Add(move);
				tempBoard.SetTile(null, move.First);
				tempBoard.SetTile(null, move.Second);
			}
			Board solvableBoard = new Board(proxy.XDimension, proxy.YDimension, proxy.ZDimension);
			for (int i = 0; i < movesList.Count; i++)
			{
				solvableBoard.SetTile(tilesPairs[i].First, movesList[i].First);
				solvableBoard.SetTile(tilesPairs[i].Second, movesList[i].Second);
			}
			solvableBoard.SolveMovesList = movesList;
			solvableBoard.CalculateVarialbes();
			return solvableBoard;
		}

		/// <summary>
		/// Deals the trimmed, shuffled tiles into template cells in x, y, z scan order; no removal
		/// order is built.
		/// </summary>
		public static Board GenerateBoard(bool[,,] template)
		{
			BoardProxy proxy = new BoardProxy(template);
			List<Tile> tiles = Tile.GenerateTilesStartList();
			// Drops two tiles at a time from the front until the list is no longer than the
			// template's cell count.
			while (proxy.TilesCount < tiles.Count)
			{
				tiles.RemoveAt(0);
				tiles.RemoveAt(0);
			}
			tiles.Shuffle(rand);
			Board board = new Board(proxy.XDimension, proxy.YDimension, proxy.ZDimension);
			for (int i = 0; i < proxy.XDimension; i++)
			{
				for (int j = 0; j < proxy.YDimension; j++)
				{
					for (int k = 0; k < proxy.ZDimension; k++)
					{
						if (proxy.IsPleaced(i, j, k))
						{
							board.SetTile(tiles[0], i, j, k);
							tiles.RemoveAt(0);
						}
					}
				}
			}
			board.CalculateVarialbes();
			return board;
		}

		/// <summary>
		/// Fixed 21-by-9-by-2 layout; CalculateVarialbes is not called here, so the counts stay
		/// zero until the caller runs it.
		/// </summary>
		public static Board GenerateTutorialBoard()
		{
			Board board = new Board(21, 9, 2);
			board.SetTile(new Tile() { Type = TileType.Bamboos, SecondaryType = SecondaryTileType.One }, 0, 0, 0);
			board.SetTile(new Tile() { Type = TileType.Bamboos, SecondaryType = SecondaryTileType.One }, 20, 8, 0);

			board.SetTile(new Tile() { Type = TileType.Characters, SecondaryType = SecondaryTileType.One }, 0, 2, 0);
			board.SetTile(new Tile() { Type = TileType.Characters, SecondaryType = SecondaryTileType.One }, 20, 6, 0);

			board.SetTile(new Tile() { Type = TileType.Dragons, DragonType = DragonTileType.Green }, 13, 2, 0);
			board.SetTile(new Tile() { Type = TileType.Dragons, DragonType = DragonTileType.Green }, 11, 4, 0);

			board.SetTile(new Tile() { Type = TileType.Coins, SecondaryType = SecondaryTileType.One }, 9, 2, 0);
			board.SetTile(new Tile() { Type = TileType.Coins, SecondaryType = SecondaryTileType.One }, 9, 4, 0);

			board.SetTile(new Tile() { Type = TileType.Wind, WindType = WindTileType.East }, 11, 2, 0);
			board.SetTile(new Tile() { Type = TileType.Wind, WindType = WindTileType.East }, 13, 4, 0);

			// These two layer-1 tiles cover layer-0 tiles such as (11,2,0) and (11,4,0), whose
			// upper 3-by-3 blocks reach (10,3,1) and (12,3,1).
			board.SetTile(new Tile() { Type = TileType.Flowers, FlowerType = FlowerTileType.Bamboo }, 12, 3, 1);
			board.SetTile(new Tile() { Type = TileType.Flowers, FlowerType = FlowerTileType.Chrysanthemum }, 10, 3, 1);

			board.SetTile(new Tile() { Type = TileType.Seasons, SeasonType = SeasonTileType.Autumn }, 7, 3, 0);
			board.SetTile(new Tile() { Type = TileType.Seasons, SeasonType = SeasonTileType.Spring }, 15, 3, 0);

			return board;
		}
	}
}
