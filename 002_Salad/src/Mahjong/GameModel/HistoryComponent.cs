/*
 * A tappable history strip for a tile-matching game. Collapsed, it shows the newest matched pair,
 * or the next redo pair in gray. Tapped, it expands into a scrollable, numbered row of every undo
 * pair, followed by the redo pairs. The caller passes the same undo and redo stacks to Update,
 * ControlInput and Draw each frame. Draw sets historyClipRect, which ControlInput then uses as the
 * expanded hit zone, so input relies on the previous Draw. Tapping a pair calls the Undo or Redo
 * delegate repeatedly to step to it, and dragging scrolls UserTranslation.X, which Update then
 * clamps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Newtonsoft.Json;
using Salad;
using Salad.Common;
using Mahjong.Utils;
using System.Linq;
using Mahjong.GameModel;

namespace Mahjong.GameModel
{
    public class HistoryComponent
    {
        public delegate void HistoryCompomentEvent();
        public event HistoryCompomentEvent OnExpand;

        /// <summary>
        /// state starts as Collapsed because that is the enum's default value.
        /// </summary>
        private enum State { Collapsed, Expanding, Expanded, Collapsing }
        public delegate bool UndoDelegate();

        public Vector2 Position { get; set; }
        public float Scale { get; set; }
        public int PairSpacing { get; set; }
        public bool ShowRedo { get; set; }
        /// <summary>
        /// Horizontal offset added to every pair in the expanded row and to its hit rectangles.
        /// </summary>
        public int ExpendedListOffset { get; set; }
        /// <summary>
        /// Set to the number of undos performed by the last tap on an undo pair.
        /// </summary>
        public int ClickedTileIndex { get; set; }


        public bool IsClicked { get; private set; }
        public bool IsExpanded {
            get{
                return state == State.Expanded;
            }
        }
        public UndoDelegate Undo { get; set; }
        public UndoDelegate Redo { get; set; }
        public bool Debug { get; set; }

        private State state;
        private SaladGame game;


        /// <summary>
        /// Only X is used; it is the scroll of the expanded row and is kept between GetMaxClamp's
        /// result and 0.
        /// </summary>
        public Vector2 UserTranslation;
        private Vector2 startClickPoint;
        public bool translationMode = false;
        /// <summary>
        /// Set by Update. IsMin is true at the scroll limit or when there is nothing to scroll, and
        /// IsMax is true when X is back at 0.
        /// </summary>
        public bool IsMin = false;
        public bool IsMax = false;
        private readonly float MIN_DELTA_FOR_STRIP_TRANSLATION = 25f;
        /// <summary>
        /// Looked up by key on every access; it is null if the entry is not a GameModelUI.
        /// </summary>
        private GameModelUI Model => game["gameModel"] as GameModelUI;

        /// <summary>
        /// Each pair takes a stride of (TILE_WIDTH*2+PairSpacing)*Scale. If the row
        /// (stride*(count-1)) is longer than the visible area (stride*5+110), the negative
        /// difference is the furthest the row may scroll. For example, with a stride of 100 and 10
        /// moves: 900 &gt; 610, so the result is -290. With few or no moves, the result is 0.
        /// </summary>
        public float GetMaxClamp(Stack<Move> undoStack){
            float generatedHistorySize = (GameModelUI.TILE_WIDTH*2+PairSpacing)*Scale*(undoStack.Count-1);
            float availableHistorySize = (GameModelUI.TILE_WIDTH*2+PairSpacing)*Scale*5+110;
            float maxClamp = 0;
            if(generatedHistorySize > availableHistorySize){
                maxClamp = availableHistorySize-generatedHistorySize;
            }
            return maxClamp;
        }

        public HistoryComponent(SaladGame game)
        {
            Position = Vector2.Zero;
            UserTranslation = Vector2.Zero;
            Scale = .55f;
            PairSpacing = 40;
            ShowRedo = true;
            IsClicked = false;
            Debug = false;
            this.game = game;
            ExpendedListOffset = 110;
        }

        public void Update(GameTime gameTime, Stack<Move> undoStack, Stack<Move> redoStack)
        {
            // Clamp takes min then max, so X stays in [maxClamp, 0]; when maxClamp is 0 the row
            // cannot move and both flags end up true.
            float maxClamp = GetMaxClamp(undoStack);
            UserTranslation.X = MathHelper.Clamp(UserTranslation.X, maxClamp, 0);
            IsMax = UserTranslation.X == 0;
            IsMin = maxClamp == 0;
            if(UserTranslation.X == maxClamp){
                IsMin = true;
            }
        }

        public void ControlInput(TouchLocation touch, Stack<Move> undoStack, Stack<Move> redoStack)
        {
            // With no undo moves and no visible redo moves there is nothing to tap, so any press
            // is dropped.
            if (undoStack.Count <= 0 && (!ShowRedo || redoStack.Count <= 0))
            {
                IsClicked = false;
                return;
            }

            // While dragging, the zone check is skipped so a drag can leave the strip. A touch
            // outside the zone collapses an expanded strip unless the model reports that point as
            // still interactive.
            if (!translationMode && !GetClickableZone(undoStack, redoStack).Contains(touch.Position.ToPoint()))
            {
                if (IsExpanded && !Model.HistoryComponentCanInteract(touch.Position))
                {
                    Collapse();
                }

                return;
            }

            if (touch.State == TouchLocationState.Pressed)
            {
                startClickPoint = touch.Position;
                IsClicked = true;
            }
            else if(IsClicked && touch.State == TouchLocationState.Moved && this.state == State.Expanded){
                // The finger must move more than 25 pixels from the press point before scrolling
                // starts. After that, every Moved event scrolls.
                if(!translationMode && (Vector2.Distance(startClickPoint, touch.Position)) > MIN_DELTA_FOR_STRIP_TRANSLATION){
                    translationMode = true;
                }
                if(translationMode){
                    ControlTranslation(touch.Position);
                }
            }

            // A release either ends a drag without tapping, expands a collapsed strip, or
            // hit-tests the expanded pairs.
            if (IsClicked && touch.State == TouchLocationState.Released)
            {
                if (translationMode)
                {
                    translationMode = false;
                }
                else if (state == State.Collapsed)
                {
                    Expand(undoStack);
                }
                else
                {
                    int clickedIndex = 0;
                    //First test against the undo stack, getting the tile to click
                    for (int i = undoStack.Count; i > 0; i--)
                    {
                        // The rectangle sits 85 pixels above Position and is 1.5 times a pair's
                        // width and twice its height, giving a larger target than the drawn pair.
                        Rectangle tileRect = new Rectangle((int)(10 + Position.X + ExpendedListOffset + UserTranslation.X + ((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * i - (GameModelUI.TILE_WIDTH*Scale / 2))), (int)(Position.Y-85), (int)(GameModelUI.TILE_WIDTH * 2*Scale*1.5f), (int)(GameModelUI.TILE_HEIGHT * Scale*2));
                        if (tileRect.Contains(touch.Position.ToPoint()))
                        {
                            clickedIndex = i;
                            break;
                        }
                    }

                    if (clickedIndex > 0)
                    {
                        // The tapped pair is undone too. For example, with 8 moves and a tap on
                        // pair 6, undoCount is 8-6+1 = 3, which removes pairs 8, 7 and 6.
                        int undoCount = undoStack.Count - clickedIndex+1;
                        this.ClickedTileIndex = undoCount;
                        for(int i = 0; i<undoCount; i++){
                            Undo();
                        }
                        // Undo collapses the strip; the redo branch below leaves it expanded.
                        state = State.Collapsed;
                    }
                    //Second test agaibst the redo stack, getting the tile to click
                    else if (ShowRedo)
                    {
                        // Redo pairs sit after the undo pairs at index i + undoStack.Count. Here
                        // i=1 is the top of the redo stack, which matches the order Draw uses.
                        for (int i = redoStack.Count; i > 0; i--)
                        {
                            Rectangle tileRect = new Rectangle((int)(Position.X + ExpendedListOffset + UserTranslation.X + ((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * (i + undoStack.Count) - (GameModelUI.TILE_WIDTH*Scale / 2))), (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale), (int)(GameModelUI.TILE_HEIGHT * Scale));
                            if (tileRect.Contains(touch.Position.ToPoint()))
                            {
                                clickedIndex = i;
                                break;
                            }
                        }

                        if (clickedIndex > 0)
                        {
                            // Tapping redo pair 3 redoes 3 moves: the top of the redo stack up to
                            // and including the tapped one.
                            int redoCount = clickedIndex;
                            for (int i = 0; i < redoCount; i++)
                            {
                                Redo();
                            }
                        }
                    }
                }
                // The press is cleared on every release that reaches this point, whichever branch
                // ran.
                IsClicked = false;
            }
        }

        /// <summary>
        /// Performs index+1 undos, so index 0 undoes one move, then collapses the strip.
        /// </summary>
        public void ClickOnIndex(int index){
            for(int i = 0; i <= index; i++){
                Undo();
            }
            state = State.Collapsed;
        }

        /// <summary>
        /// Opens the strip scrolled to the clamp limit, the same value Update allows, and then
        /// raises OnExpand.
        /// </summary>
        public void Expand(Stack<Move> undoStack)
        {
            UserTranslation.X = GetMaxClamp(undoStack);
            state = State.Expanded;
            if(OnExpand != null){
                OnExpand();
            }
        }

        public void Collapse()
        {
            IsClicked = false;
            state = State.Collapsed;
        }

        /// <summary>
        /// The point is re-anchored after each move so each event applies only its own delta. For
        /// example, with the anchor at 300 and the touch at 280, diff is 20 and X drops by 20.
        /// </summary>
        public void ControlTranslation(Vector2 touchLocation){
            if(this.translationMode){
                Vector2 diff =  startClickPoint - touchLocation;
                this.UserTranslation.X -= diff.X;
                startClickPoint = touchLocation;
            }
        }

        /// <summary>
        /// Total pairs shown, counting redo moves only when ShowRedo is on.
        /// </summary>
        public int GetHistoryStackCount(Stack<Move> undoStack, Stack<Move> redoStack)
        {
            if (this.ShowRedo)
            {
                return undoStack.Count + redoStack.Count;
            }
            return undoStack.Count;
        }

        /// <summary>
        /// Collapsed, the zone is one pair's box at Position. Expanded, it is the clip rectangle
        /// from the last Draw.
        /// </summary>
        private Rectangle GetClickableZone(Stack<Move> undoStack, Stack<Move> redoStack)
        {
            if (state == State.Collapsed)
            {
                return new Rectangle((int)Position.X - (int)((GameModelUI.TILE_WIDTH*Scale) / 2), (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale), (int)(GameModelUI.TILE_HEIGHT * Scale));
            }
            else
            {
                return historyClipRect;
            }
        }

        /// <summary>
        /// A rectangle with zero width never contains a point, so until an expanded Draw runs, the
        /// expanded hit zone catches nothing.
        /// </summary>
        private static Rectangle outOfScreenRect = new Rectangle(-100, -100, 0, 0);

        private Rectangle historyClipRect = outOfScreenRect;
        public void Draw(GameTime gameTime, SaladSpriteBatch batch, Stack<Move> undoStack, Stack<Move> redoStack, int? keyboardSelection)
        {
            // Reset on every Draw so that a collapsed frame leaves no stale expanded hit zone.
            historyClipRect = outOfScreenRect;
            
            if (state == State.Collapsed)
            {
                // The scale and translation apply only to the collapsed preview, and
                // RestoreContext undoes them below.
                batch.SaveContext();
                batch.ScaleContext(new Vector2(1.2f, 1.2f));
                batch.TranslateContext(new Vector2(3, -180));
                if (undoStack.Count > 0)
                {
                    Move lastMove = null;
                    // ElementAt on a Stack counts from the top, so index Count-1 is the oldest
                    // move. Walking down to 0 makes the last assignment the newest move that has
                    // no tile in a match animation.
                    for (int i = undoStack.Count - 1; i >= 0; i--)
                    {
                        var currentMove = undoStack.ElementAt(i);
                        if (!Model.IsDuringMatchAnimation(currentMove.Tile1) && !Model.IsDuringMatchAnimation(currentMove.Tile2))
                        {
                            lastMove = currentMove;
                        }
                    }
                    if (lastMove != null)
                    {
                        DrawTilePair(batch, lastMove.Tile1, lastMove.Tile2, Position, Color.White, false);
                    }
                }
                else if (redoStack.Count > 0 && ShowRedo)
                {
                    // With no undo history, the move that Redo would restore is previewed in gray.
                    var nextMove = redoStack.Peek();
                    DrawTilePair(batch, nextMove.Tile1, nextMove.Tile2, Position, Color.Gray, false);
                }


                if (Debug){
                    Rectangle color = new Rectangle((int)Position.X - (int)((GameModelUI.TILE_WIDTH*Scale) / 2), (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale), (int)(GameModelUI.TILE_HEIGHT * Scale));
                    game.Util.DrawRectangle(batch, color, Color.Red * .6f);
                }
                
                batch.RestoreContext();
            }
            else if (state == State.Expanded)
            {
                var historyBackgroundTQ = AssetHelper.GetTexture("updated/gamemodel/history_dialog");
                Vector2 backgroundPosition = Position + new Vector2(860, 10);

                batch.Draw(historyBackgroundTQ, backgroundPosition, null, Color.White, 0, historyBackgroundTQ.GetOrigin(), 1.5f, SpriteEffects.None, 0f);

                // The clip rectangle is derived from the background, and ControlInput also uses it
                // as the hit zone.
                historyClipRect = new Rectangle((int)(backgroundPosition.X - 570), (int)(backgroundPosition.Y - 100), historyBackgroundTQ.Width + 302, historyBackgroundTQ.Height + 45);
                batch.StartClipping(historyClipRect);
                
                // i starts at the count of moves whose tiles are not animating, so labels skip
                // pairs still in their match animation.
                int i = undoStack.Count;


                foreach (Move m in undoStack)
                {
                    if (Model.IsDuringMatchAnimation(m.Tile1) || Model.IsDuringMatchAnimation(m.Tile2))
                    {
                        i--;
                    }
                }
                // Fixed offset applied to every pair position and again to the number labels.
                Vector2 tagetPosition = new Vector2(historyClipRect.X - 350, historyClipRect.Y - 700);

                // Enumerating a Stack yields the newest move first, so i counts down and the
                // newest pair gets the highest label and the rightmost slot.
                foreach (Move m in undoStack)
                {
                    bool isSelected = false;
                    // Count - i is 0 for the newest pair when none are animating, so
                    // keyboardSelection counts back from the newest.
                    if (keyboardSelection != null && undoStack.Count - i == keyboardSelection)
                    {
                        isSelected = true;
                    }
                    // A pair is drawn unless both of its tiles are animating, but i still steps
                    // down for every move.
                    if (!Model.IsDuringMatchAnimation(m.Tile1) || !Model.IsDuringMatchAnimation(m.Tile2))
                    {
                        var pairPosition = Position + UserTranslation + new Vector2(((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * i) + ExpendedListOffset, 0) + tagetPosition;
                        DrawTilePair(batch, m.Tile1, m.Tile2, pairPosition, Color.White, isSelected);

                        batch.DrawWrappedString((i).ToString(), new Rectangle((int)(pairPosition.X + 7 - (GameModelUI.TILE_WIDTH*2*Scale) + tagetPosition.X), (int)(pairPosition.Y - 3 + tagetPosition.Y - 35), 200, 54), FontMode.Center, VerticalAlign.Center, Color.White, false, new[] { AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49") });
                    }

                    i--;
                }

                if (ShowRedo)
                {
                    // Redo labels restart at 1 just after the last undo slot, with the top of the
                    // redo stack first, the same order the hit test uses.
                    i = 1;
                    foreach (Move m in redoStack)
                    {
                        DrawTilePair(batch, m.Tile1, m.Tile2, Position + UserTranslation + new Vector2(((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * (i + undoStack.Count)) + ExpendedListOffset, 0), Color.Gray, false);
                        i++;
                    }
                }
                



                // Debug overlays: red shows the whole row's span, green the undo boxes, and blue
                // the redo boxes and background.
                if (Debug){
                    Rectangle rect = new Rectangle((int)(Position.X + UserTranslation.X) - (int)((GameModelUI.TILE_WIDTH*Scale) / 2), (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale+PairSpacing)*(undoStack.Count + (ShowRedo ? redoStack.Count:0) + 1), (int)(GameModelUI.TILE_HEIGHT * Scale));
                    game.Util.DrawRectangle(batch, rect, Color.Red * .6f);

                    for(i = undoStack.Count; i > 0; i--){
                        Rectangle tileRect = new Rectangle((int)(Position.X + UserTranslation.X + ((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * i - (GameModelUI.TILE_WIDTH*Scale / 2))), (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale), (int)(GameModelUI.TILE_HEIGHT * Scale));
                        game.Util.DrawRectangle(batch, tileRect, Color.Green * .6f);
                    }
                    if(this.ShowRedo){
                    for(i = redoStack.Count; i > 0; i--){
                            Rectangle tileRect = new Rectangle(
                                (int)(Position.X + UserTranslation.X + ((GameModelUI.TILE_WIDTH*2+PairSpacing) * Scale * (i + undoStack.Count) - (GameModelUI.TILE_WIDTH*Scale / 2))), 
                                (int)Position.Y, (int)(GameModelUI.TILE_WIDTH * 2*Scale), (int)(GameModelUI.TILE_HEIGHT * Scale));
                            game.Util.DrawRectangle(batch, tileRect, Color.Blue * .6f);
                        }
                    }

                    Rectangle backgroundRect = historyBackgroundTQ.Bounds;
                    backgroundRect.X = (int)(Position.X + 210);
                    backgroundRect.Y = (int)(Position.Y - 10);
                    game.Util.DrawRectangle(batch, backgroundRect, Color.Blue * .6f);
                }
                // Ends the clipping that StartClipping began above.
                batch.StopClipping();
            }
        }

        /// <summary>
        /// Draws two tiles side by side, each shifted half a scaled tile width from postion.
        /// Nothing is drawn if either texture or source rectangle is null.
        /// </summary>
        private void DrawTilePair(SpriteBatch batch, Tile tile1, Tile tile2, Vector2 postion, Color color, bool selected)
        {
            var texture1 = ThemeManager.GetTileTexture(tile1);
            var texture2 = ThemeManager.GetTileTexture(tile2);
            if(texture1 != null && texture2 != null){
                var source1 = ThemeManager.GetSourceRectangle(tile1);
                var source2 = ThemeManager.GetSourceRectangle(tile2);
                if(source1 != null && source2 != null)
                {
                    batch.Draw(texture1, postion + new Vector2(-GameModelUI.TILE_WIDTH / 2 * Scale, 0), source1, color, 0, new Vector2(), Scale, SpriteEffects.None, 0f);
                    batch.Draw(texture2, postion + new Vector2(GameModelUI.TILE_WIDTH / 2 * Scale, 0), source2, color, 0, new Vector2(), Scale, SpriteEffects.None, 0f);

                    // A red selection frame is drawn over each tile, offset 11 pixels up and left.
                    if(selected){
                        var selectionTQ = AssetHelper.GetTexture("gamemodel/themes/selection3"); 
                        batch.Draw(selectionTQ, postion + new Vector2(-GameModelUI.TILE_WIDTH / 2 * Scale, 0) - new Vector2(11, 11), null, Color.Red, 0, new Vector2(), Scale, SpriteEffects.None, 0f);
                        batch.Draw(selectionTQ, postion + new Vector2( GameModelUI.TILE_WIDTH / 2 * Scale, 0) - new Vector2(11, 11), null, Color.Red, 0, new Vector2(), Scale, SpriteEffects.None, 0f);
                    }
                }
            }
          
        }
    }
}
