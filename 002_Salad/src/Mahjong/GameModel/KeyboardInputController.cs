/*
 * Turns key presses into navigation state for a layered tile board whose cells are addressed by x,
 * y and z. UpdateInput handles the first matching key of each call. It moves a tile cursor with
 * the Find*Tile searches, moves an index cursor over a history stack when historyMode is set, or
 * raises the Hint, Undo and Reshuffle flags. Each search scans the grid and passes any tile that
 * HasNeighborAbove reports as covered to GetAbove, which climbs to the highest tile over it. The
 * caller reads the public properties after UpdateInput and then calls ResetReadedValues, so
 * confirmations and flags are seen once while both cursors carry over between calls.
 */
using Mahjong.Utils;
using Microsoft.Xna.Framework.Input;
using Salad;

namespace Mahjong.GameModel
{
    public class KeyboardInputController
    {
        /// <summary>
        /// Board position currently highlighted by the arrow keys, or null when there is none; a
        /// null cursor makes the next arrow press start again from firstSelectedTile or from the
        /// first clickable tile.
        /// </summary>
        public Point3d Coursor { get; private set; }
        /// <summary>
        /// Copy of Coursor taken when Space or Enter is pressed outside history mode; it stays set
        /// until ResetReadedValues clears it.
        /// </summary>
        public Point3d Selection { get; private set; }
        /// <summary>
        /// Index into the history stack, moved by Left and Right in history mode and kept between 0
        /// and historyStackCount - 1 once set; it is null before the first press and after
        /// ClearHistoryCoursor.
        /// </summary>
        public int? HistoryCoursor { get; private set; }
        /// <summary>
        /// Copy of HistoryCoursor taken on Space or Enter in history mode, cleared by
        /// ResetReadedValues.
        /// </summary>
        public int? HistorySelection { get; private set; }
        /// <summary>
        /// Hint, Undo and Reshuffle are set true by H, Z and R; UpdateInput never sets them back to
        /// false, so they stay raised until ResetReadedValues runs.
        /// </summary>
        public bool Hint { get; private set; }
        public bool Undo { get; private set; }
        public bool Reshuffle { get; private set; }

        /// <summary>
        /// Both cursors start null, so the first arrow press picks a starting tile instead of
        /// moving from one.
        /// </summary>
        public KeyboardInputController()
        {
            Coursor = null;
            HistoryCoursor = null;
            HistorySelection = null;
        }

        /// <summary>
        /// Keys are tested in a fixed order (Up, Down, Left, Right, Space or Enter, H, R, Z), and
        /// only the first key that IsKeyPressed reports is handled in a call. firstSelectedTile is
        /// the starting point used when Coursor is null, and historyStackCount bounds the history
        /// cursor.
        /// </summary>
        public void UpdateInput(SaladGame game, Board board, Point3d firstSelectedTile, Point3d secondSelectedTile, bool historyMode, int historyStackCount)
        {
            if (game.IsKeyPressed(Keys.Up))
            {
                // Up and Down do nothing in history mode, because the history cursor only moves
                // with Left and Right.
                if (historyMode) return;

                // With no cursor, the move starts from the first selected tile if there is one;
                // otherwise the cursor lands on the first clickable tile, and on a board with no
                // tiles Coursor stays null.
                if (Coursor == null)
                {
                    if (firstSelectedTile == null)
                    {
                        Point3d position = FindFirstClicableTile(board);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                    }
                    else
                    {
                        Point3d position = FindNextUpTile(board, firstSelectedTile);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                        else
                        {
                            // When nothing is found above the selected tile, the cursor falls back
                            // to the first clickable tile instead of staying empty.
                            position = FindFirstClicableTile(board);
                            if (position != null)
                            {
                                Coursor = position;
                            }
                        }
                    }
                }
                else
                {
                    // With an existing cursor the search runs from it; running off the top of the
                    // board sets Coursor to null, so the next press starts over from the selected
                    // tile or the first clickable tile, which wraps the movement around.
                    Point3d position = FindNextUpTile(board, Coursor);
                    if (position != null)
                    {
                        Coursor = position;
                    }
                    else
                    {
                        Coursor = null;
                    }
                }
            }
            else if (game.IsKeyPressed(Keys.Down))
            {
                if (historyMode) return;

                // Same start and fallback rules as Up, with FindNextDownTile searching the rows
                // below.
                if (Coursor == null)
                {
                    if (firstSelectedTile == null)
                    {
                        Point3d position = FindFirstClicableTile(board);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                    }
                    else
                    {
                        Point3d position = FindNextDownTile(board, firstSelectedTile);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                        else
                        {
                            position = FindFirstClicableTile(board);
                            if (position != null)
                            {
                                Coursor = position;
                            }
                            else
                            {
                                position = FindFirstClicableTile(board);
                                if (position != null)
                                {
                                    Coursor = position;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Point3d position = FindNextDownTile(board, Coursor);
                    if (position != null)
                    {
                        Coursor = position;
                    }
                    else
                    {
                        // Reaching the bottom clears the cursor, as Up does at the top.
                        Coursor = null;
                    }
                }
            }
            else if (game.IsKeyPressed(Keys.Left))
            {
                if (historyMode)
                {
                    // Left steps the history cursor forward and wraps from the last index to 0;
                    // with historyStackCount 3, successive presses give null, 0, 1, 2 and then 0
                    // again.
                    if (HistoryCoursor == null || HistoryCoursor == historyStackCount - 1)
                    {
                        HistoryCoursor = 0;
                    }
                    else
                    {
                        HistoryCoursor++;
                    }
                    // Returning here keeps the board cursor untouched while history is browsed.
                    return;
                }

                if (Coursor == null)
                {
                    if (firstSelectedTile == null)
                    {
                        Point3d position = FindFirstClicableTile(board);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                    }
                    else
                    {
                        // Same start and fallback rules as Up, with FindNextLeftTile searching the
                        // columns to the left.
                        Point3d position = FindNextLeftTile(board, firstSelectedTile);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                        else
                        {
                            position = FindFirstClicableTile(board);
                            if (position != null)
                            {
                                Coursor = position;
                            }
                        }
                    }
                }
                else
                {
                    Point3d position = FindNextLeftTile(board, Coursor);
                    if (position != null)
                    {
                        Coursor = position;
                    }
                    else
                    {
                        // Running out of tiles to the left clears the cursor, so the next press
                        // restarts the search.
                        Coursor = null;
                    }
                }
            }
            else if (game.IsKeyPressed(Keys.Right))
            {
                if (historyMode)
                {
                    // Right steps the history cursor backward and wraps from 0 to the last index,
                    // and a null cursor starts at the last index; with historyStackCount 3,
                    // presses give null, 2, 1, 0 and then 2 again.
                    if (HistoryCoursor == null || HistoryCoursor == 0)
                    {
                        HistoryCoursor = historyStackCount - 1;
                    }
                    else
                    {
                        HistoryCoursor--;
                    }
                    return;
                }

                if (Coursor == null)
                {
                    if (firstSelectedTile == null)
                    {
                        Point3d position = FindFirstClicableTile(board);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                    }
                    else
                    {
                        // Same start and fallback rules as Up, with FindNextRightTile searching
                        // the columns to the right.
                        Point3d position = FindNextRightTile(board, firstSelectedTile);
                        if (position != null)
                        {
                            Coursor = position;
                        }
                        else
                        {
                            position = FindFirstClicableTile(board);
                            if (position != null)
                            {
                                Coursor = position;
                            }
                        }
                    }
                }
                else
                {
                    Point3d position = FindNextRightTile(board, Coursor);
                    if (position != null)
                    {
                        Coursor = position;
                    }
                    else
                    {
                        Coursor = null;
                    }
                }
            }
            else if (game.IsKeyPressed(Keys.Space) || game.IsKeyPressed(Keys.Enter))
            {
                if (historyMode)
                {
                    // A confirm in history mode copies the index into HistorySelection only when a
                    // history cursor exists.
                    if (HistoryCoursor != null)
                    {
                        HistorySelection = HistoryCoursor;
                    }
                    return;
                }

                // Outside history mode a confirm copies Coursor into Selection; with no cursor,
                // Selection keeps whatever it held.
                if (Coursor != null)
                {
                    if (Selection == null)
                    {
                        Selection = Coursor;
                    }
                    else
                    {
                        Selection = Coursor;
                    }
                }
            }
            else if (game.IsKeyPressed(Keys.H))
            {
                // The H, R and Z branches do not test historyMode, so these flags are raised in
                // both modes.
                Hint = true;
            }
            else if (game.IsKeyPressed(Keys.R))
            {
                Reshuffle = true;
            }
            else if (game.IsKeyPressed(Keys.Z))
            {
                Undo = true;
            }
        }

        /// <summary>
        /// Scans rows from y = 0 and, within each row, columns from x = 0, checking each column
        /// from the top layer down. The first occupied cell found is therefore the highest tile at
        /// the earliest (x, y) in row-major order. For example, with tiles only at (3, 0, 0) and
        /// (0, 1, 1) it returns (3, 0, 0), because row 0 is scanned first. A covered tile is
        /// replaced by GetAbove's result, which can be null, and an empty board also gives null.
        /// </summary>
        private Point3d FindFirstClicableTile(Board board)
        {
            for (int y = 0; y < board.YDimension; y++)
            {
                for (int x = 0; x < board.XDimension; x++)
                {
                    for (int z = board.ZDimension - 1; z >= 0; z--)
                    {
                        if (board.GetTile(x, y, z) != null)
                        {
                            if (board.HasNeighborAbove(x, y, z))
                            {
                                return GetAbove(board, x, y, z);
                            }
                            else
                            {
                                return new Point3d(x, y, z);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Columns are scanned from position.X to the right and, inside each column, rows from
        /// position.Y + 2 downward, so all lower rows of one column are tried before the next
        /// column. For example, from (4, 2, 0) it checks rows 4, 5 and on in column 4 before moving
        /// to column 5. Rows Y and Y + 1 are not tried, and a null result makes UpdateInput clear
        /// the cursor.
        /// </summary>
        private Point3d FindNextDownTile(Board board, Point3d position)
        {
            for (int x = position.X; x < board.XDimension; x++)
            {
                for (int _y = position.Y + 2; _y < board.YDimension; _y++)
                {
                    // Layers are scanned from the top down, and at each layer the cells one column
                    // right and one column left are also tried, so a tile offset by one column
                    // from the scanned column still counts.
                    for (int z = board.ZDimension - 1; z >= 0; z--)
                    {
                        if (board.GetTile(x, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y, z))
                            {
                                // A covered tile is replaced by the top of its stack; when that
                                // top equals the starting position under Point3d's != operator,
                                // nothing is returned and the scan goes on to lower layers and
                                // later cells.
                                if (GetAbove(board, x, _y, z) != position)
                                {
                                    return GetAbove(board, x, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y, z);
                            }
                        }
                        else if (board.GetTile(x + 1, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x + 1, _y, z))
                            {
                                if (GetAbove(board, x + 1, _y, z) != position)
                                {
                                    return GetAbove(board, x + 1, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x + 1, _y, z);
                            }
                        }
                        else if (board.GetTile(x - 1, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x - 1, _y, z))
                            {
                                if (GetAbove(board, x - 1, _y, z) != position)
                                {
                                    return GetAbove(board, x - 1, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x - 1, _y, z);
                            }
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Works like FindNextDownTile: columns still run from position.X to the right, but rows
        /// run from position.Y - 2 up to 0. From Y = 5 the rows checked are 3, 2, 1 and 0, and from
        /// Y = 1 the row loop never runs, so the result is null.
        /// </summary>
        private Point3d FindNextUpTile(Board board, Point3d position)
        {
            for (int x = position.X; x < board.XDimension; x++)
            {
                for (int _y = position.Y - 2; _y >= 0; _y--)
                {
                    for (int z = board.ZDimension - 1; z >= 0; z--)
                    {
                        // The current column is tried first, then one column right, then one
                        // column left, at each layer from the top down.
                        if (board.GetTile(x, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y, z))
                            {
                                if (GetAbove(board, x, _y, z) != position)
                                {
                                    return GetAbove(board, x, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y, z);
                            }
                        }
                        else if (board.GetTile(x + 1, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x + 1, _y, z))
                            {
                                if (GetAbove(board, x + 1, _y, z) != position)
                                {
                                    return GetAbove(board, x + 1, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x + 1, _y, z);
                            }
                        }
                        else if (board.GetTile(x - 1, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x - 1, _y, z))
                            {
                                if (GetAbove(board, x - 1, _y, z) != position)
                                {
                                    return GetAbove(board, x - 1, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x - 1, _y, z);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rows form the outer loop, starting at position.Y and moving down, and columns form the
        /// inner loop, starting at position.X + 2 and moving right; each later row also restarts at
        /// X + 2 rather than at column 0. At each layer the cells one row below and one row above
        /// the scanned cell are also tried. For example, from (6, 3, 0), columns 8, 9 and on in row
        /// 3 are checked before row 4.
        /// </summary>
        private Point3d FindNextRightTile(Board board, Point3d position)
        {
            for (int _y = position.Y; _y < board.YDimension; _y++)
            {
                for (int x = position.X + 2; x < board.XDimension; x++)
                {
                    for (int z = board.ZDimension - 1; z >= 0; z--)
                    {
                        if (board.GetTile(x, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y, z))
                            {
                                if (GetAbove(board, x, _y, z) != position)
                                {
                                    return GetAbove(board, x, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y, z);
                            }
                        }
                        else if (board.GetTile(x, _y + 1, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y + 1, z))
                            {
                                if (GetAbove(board, x, _y + 1, z) != position)
                                {
                                    return GetAbove(board, x, _y + 1, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y + 1, z);
                            }
                        }
                        else if (board.GetTile(x, _y - 1, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y - 1, z))
                            {
                                if (GetAbove(board, x, _y - 1, z) != position)
                                {
                                    return GetAbove(board, x, _y - 1, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y - 1, z);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like FindNextRightTile, but columns run from position.X - 2 down to 0 while rows
        /// still advance downward from position.Y; from X = 1 the column loop is empty and the
        /// result is null.
        /// </summary>
        private Point3d FindNextLeftTile(Board board, Point3d position)
        {
            for (int _y = position.Y; _y < board.YDimension; _y++)
            {
                for (int x = position.X - 2; x >= 0; x--)
                {
                    for (int z = board.ZDimension - 1; z >= 0; z--)
                    {
                        if (board.GetTile(x, _y, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y, z))
                            {
                                if (GetAbove(board, x, _y, z) != position)
                                {
                                    return GetAbove(board, x, _y, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y, z);
                            }
                        }
                        else if (board.GetTile(x, _y + 1, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y + 1, z))
                            {
                                if (GetAbove(board, x, _y + 1, z) != position)
                                {
                                    return GetAbove(board, x, _y + 1, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y + 1, z);
                            }
                        }
                        else if (board.GetTile(x, _y - 1, z) != null)
                        {
                            if (board.HasNeighborAbove(x, _y - 1, z))
                            {
                                if (GetAbove(board, x, _y - 1, z) != position)
                                {
                                    return GetAbove(board, x, _y - 1, z);
                                }
                            }
                            else
                            {
                                return new Point3d(x, _y - 1, z);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the nine cells on layer z + 1 around (x, y) in a fixed order: row y at x, x - 1
        /// and x + 1, then row y - 1, then row y + 1, each in that column order. The first occupied
        /// cell wins, and if it is covered too the method recurses one layer higher. For example, a
        /// tile at (5, 5, 0) with only (4, 5, 1) above it, and nothing above that, gives (4, 5, 1).
        /// The result is null when none of the nine cells holds a tile.
        /// </summary>
        private Point3d GetAbove(Board board, int x, int y, int z)
        {
            if (board.GetTile(x, y, z + 1) != null)
            {
                if (board.HasNeighborAbove(x, y, z + 1))
                {
                    return GetAbove(board, x, y, z + 1);
                }
                else
                {
                    return new Point3d(x, y, z + 1);
                }
            }
            else if (board.GetTile(x - 1, y, z + 1) != null)
            {
                if (board.HasNeighborAbove(x - 1, y, z + 1))
                {
                    return GetAbove(board, x - 1, y, z + 1);
                }
                else
                {
                    return new Point3d(x - 1, y, z + 1);
                }
            }
            else if (board.GetTile(x + 1, y, z + 1) != null)
            {
                if (board.HasNeighborAbove(x + 1, y, z + 1))
                {
                    return GetAbove(board, x + 1, y, z + 1);
                }
                else
                {
                    return new Point3d(x + 1, y, z + 1);
                }
            }
            else if (board.GetTile(x, y - 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x, y - 1, z + 1))
                {
                    return GetAbove(board, x, y - 1, z + 1);
                }
                else
                {
                    return new Point3d(x, y - 1, z + 1);
                }
            }
            else if (board.GetTile(x - 1, y - 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x - 1, y - 1, z + 1))
                {
                    return GetAbove(board, x - 1, y - 1, z + 1);
                }
                else
                {
                    return new Point3d(x - 1, y - 1, z + 1);
                }
            }
            else if (board.GetTile(x + 1, y - 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x + 1, y - 1, z + 1))
                {
                    return GetAbove(board, x + 1, y - 1, z + 1);
                }
                else
                {
                    return new Point3d(x + 1, y - 1, z + 1);
                }
            }
            else if (board.GetTile(x, y + 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x, y + 1, z + 1))
                {
                    return GetAbove(board, x, y + 1, z + 1);
                }
                else
                {
                    return new Point3d(x, y + 1, z + 1);
                }
            }
            else if (board.GetTile(x - 1, y + 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x - 1, y + 1, z + 1))
                {
                    return GetAbove(board, x - 1, y + 1, z + 1);
                }
                else
                {
                    return new Point3d(x - 1, y + 1, z + 1);
                }
            }
            else if (board.GetTile(x + 1, y + 1, z + 1) != null)
            {
                if (board.HasNeighborAbove(x + 1, y + 1, z + 1))
                {
                    return GetAbove(board, x + 1, y + 1, z + 1);
                }
                else
                {
                    return new Point3d(x + 1, y + 1, z + 1);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the one-shot outputs after the caller has read them; Coursor and HistoryCoursor
        /// are kept so navigation carries over to the next call.
        /// </summary>
        public void ResetReadedValues()
        {
            Selection = null;
            HistorySelection = null;
            Hint = Undo = Reshuffle = false;
        }

        /// <summary>
        /// After this, Left restarts the history cursor at index 0 and Right at the last index.
        /// </summary>
        public void ClearHistoryCoursor()
        {
            HistoryCoursor = null;
        }
    }
}
