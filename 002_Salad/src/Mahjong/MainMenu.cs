/*
 * Runs the game's main menu: a sideways-scrolling carousel of pages with a daily-puzzle page, nine
 * level-pack pages of six level buttons each, and a continue page while a game is in progress.
 * Around it sit side buttons, currency controls and several child dialogs. Initialize builds the
 * buttons and pages and hands the page list to CurrentScrollingDialogItemTracker, which links the
 * pages into a ring, gives each an animation X position and eases one shared scroll position
 * toward the selected page. Each Update advances that scroll, turns arrow taps, dot taps and
 * flicks into page changes, and lets UpdateButtonPositions turn each page's offset into button
 * centres, scales and visibility. Draw renders the dialog frame, the clipped carousel with a
 * daily-board thumbnail and a miniature of the running game, then the page name and dots; starting
 * a level passes through optional confirmation and theme selection before StartGame.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Mahjong.Common.Screens;
using Mahjong.GameModel;
using Mahjong.Screens;
using Mahjong.Utils;
using Salad;
using Salad.Common;
using Salad.Advertising;
using Salad.Billing;

namespace Mahjong
{
    /// <summary>
    /// Owns the carousel state (_scrollingDialogItems and the position tracker) and every child
    /// dialog. Carousel buttons are registered with the base component like any other button but
    /// are told apart through the ButtonGroups IDs, which decide whether Draw renders them inside
    /// the clipped carousel area.
    /// </summary>
    public class MainMenu : SaladGameComponent
    {
        /// <summary>
        /// One carousel page. The tracker rewrites NextLevelPackButton, PreviousLevelPackButton and
        /// XPositionForAnimation; UpdateButtonPositions reads XPositionForAnimation to place
        /// ChildButtons and sets IsVisible, and DotTextureAsset chooses this page's dot in the
        /// indicator row.
        /// </summary>
        private class ScrollingDialogItem
        {

            public MainMenu.ScrollingDialogItem NextLevelPackButton;
            public MainMenu.ScrollingDialogItem PreviousLevelPackButton;
            public List<ChildButtonOfScrollDialog> ChildButtons;
            public int ButtonIndex;
            public float XPositionForAnimation;
            public string DotTextureAsset;
            public string DisplayName = "";

            /// <summary>
            /// Points each child's Parent back at this page before storing the list, so
            /// IsLevelUnlockedForThisButton can reach a button's siblings through it.
            /// </summary>
            public ScrollingDialogItem(string displayName, List<ChildButtonOfScrollDialog> childButtons, int ScrollingDialogButtonIndex, float XPosition, string dotTextureAsset)
            {
                foreach (ChildButtonOfScrollDialog childButton in childButtons)
                {
                    childButton.Parent = this;
                }
                this.DisplayName = displayName;
                ChildButtons = childButtons;
                ButtonIndex = ScrollingDialogButtonIndex;
                XPositionForAnimation = XPosition;
                DotTextureAsset = dotTextureAsset;
            }

            /// <summary>
            /// Setting the flag also moves every child button into group LEVEL_BUTTONS or
            /// LEVEL_BUTTONS_DONT_DRAW, which is how Draw's call for the LEVEL_BUTTONS group skips
            /// pages that are off screen; the getter only returns the stored flag.
            /// </summary>
            public bool IsVisible
            {
                get { return _isVisible; }
                set
                {
                    _isVisible = value;
                    SetChildButtonsDrawable(value);
                }
            }

            bool _isVisible = true;


            private void SetChildButtonsDrawable(bool draw)
            {
                // A page built without a child list has nothing to regroup, so the flag is stored
                // and the loop skipped.
                if (ChildButtons == null)
                {
                    return;
                }

                foreach (ChildButtonOfScrollDialog childButton in ChildButtons)
                {
                    childButton.ChildButton.GroupID = draw ? ButtonGroups.LEVEL_BUTTONS : ButtonGroups.LEVEL_BUTTONS_DONT_DRAW;
                }
            }
        }

        /// <summary>
        /// Links a carousel button to its page and level. LevelIndex -1 marks the daily and
        /// continue buttons, which IsLevelUnlockedForThisButton treats as always unlocked.
        /// AdditionalScale multiplies the distance-based scale: 1.25 turns the centred scale of
        /// 1.45 into 1.8125.
        /// </summary>
        private class ChildButtonOfScrollDialog
        {
            public LevelDifficulty Difficulty;
            public int LevelIndex = -1;
            public GameButtonWithCallback ChildButton;
            public ScrollingDialogItem Parent;
            public float AdditionalScale = 1f;

            public ChildButtonOfScrollDialog(LevelDifficulty difficulty, int levelIndex, GameButtonWithCallback childButton, float additionalScale = 1f)
            {
                LevelIndex = levelIndex;
                ChildButton = childButton;
                Difficulty = difficulty;
                AdditionalScale = additionalScale;
            }
        }

        /// <summary>
        /// Holds the selected page and the shared scroll position. Pages sit on a number line
        /// spaced _buttonPackWidthInPixels apart around the current page, and a page is centred on
        /// screen when its XPositionForAnimation equals CurrentAnimationXPosition. Every method
        /// takes the page list as a parameter instead of storing it, so callers have to pass the
        /// same list each time.
        /// </summary>
        private class CurrentScrollingDialogItemTracker
        {
            public delegate void OnItemChangedDelegate(ScrollingDialogItem newItem);

            /// <summary>
            /// Null until InitIfNeeded sees a non-empty list, or after a caller selects null; only
            /// the tracker can change it.
            /// </summary>
            public ScrollingDialogItem CurrentLevelPack { get; private set; }
            private float _targetXPosition;
            private float _buttonPackWidthInPixels;
            private OnItemChangedDelegate _onItemChanged;

            public int CurrentLevelPackIndex(List<ScrollingDialogItem> levelPackButtons)
            {
                return GetIndexForItem(levelPackButtons, CurrentLevelPack);
            }

            /// <summary>
            /// Linear search by reference. A missing or null item yields 0, not -1, so callers fall
            /// back to the first page; asking for a page that was removed from the list also
            /// returns 0.
            /// </summary>
            public int GetIndexForItem(List<ScrollingDialogItem> levelPackButtons, ScrollingDialogItem item)
            {
                int indexOfCurrentButton = 0;
                for (int ixLevelPackButton = 0; ixLevelPackButton < levelPackButtons.Count; ixLevelPackButton++)
                {
                    if (levelPackButtons[ixLevelPackButton] != item)
                    {
                        continue;
                    }
                    else
                    {
                        indexOfCurrentButton = ixLevelPackButton;
                        break;
                    }
                }
                return indexOfCurrentButton;
            }

            /// <summary>
            /// Scroll position the buttons are drawn against; Update moves it toward
            /// _targetXPosition every frame.
            /// </summary>
            public float CurrentAnimationXPosition { get; private set; }

            /// <summary>
            /// buttonPackWidthInPixels is the spacing between neighbouring pages; MainMenu passes
            /// SCROLLING_ITEM_SPACING, 1020.
            /// </summary>
            public CurrentScrollingDialogItemTracker(OnItemChangedDelegate OnItemChanged, float buttonPackWidthInPixels)
            {
                _onItemChanged = OnItemChanged;
                _buttonPackWidthInPixels = buttonPackWidthInPixels;
            }

            /// <summary>
            /// Eases the scroll toward the target and snaps once it is within 3 pixels. Each step
            /// blends a clamped slow step with an unclamped fast step according to the remaining
            /// distance, and every step moves at least 1 pixel so the approach cannot stall short
            /// of the snap.
            /// </summary>
            public void Update(GameTime gameTime)
            {
                if (Math.Abs(_targetXPosition - CurrentAnimationXPosition) < 3)
                {
                    CurrentAnimationXPosition = _targetXPosition;
                }
                else
                {
                    float elapsedTimeInSeconds = (float)gameTime.ElapsedGameTime.TotalSeconds;
                    // Slow step: remaining distance × elapsed seconds × 5, capped at 60 pixels per
                    // frame in either direction.
                    float xDelta = (_targetXPosition - CurrentAnimationXPosition) * elapsedTimeInSeconds * 5;
                    if (Math.Abs(xDelta) > 60)
                    {
                        xDelta = 60 * (xDelta < 0 ? -1 : 1);
                    }

                    //significantly faster for big moves
                    float _fastStartDistance = 500;
                    // The blend weight below runs from 0 at a distance of 500 or more up to 1 at
                    // 100 or less, because the divisor 100 - 500 is negative and the result is
                    // clamped to 0..1.
                    float _fastFullDistance = 100;
                    // Trace at 1/60 s per frame: distance 1020 gives weight 0 and a step of
                    // min(85, 60) = 60; distance 300 gives weight 0.5, slow 25, fast 50, step
                    // 37.5; distance 50 gives weight 1 and a step of 8.3.
                    float _fastPerc = (Math.Abs((_targetXPosition - CurrentAnimationXPosition)) - _fastStartDistance) / (_fastFullDistance - _fastStartDistance);
                    if (_fastPerc > 1)
                    {
                        _fastPerc = 1;
                    }
                    if (_fastPerc < 0)
                    {
                        _fastPerc = 0;
                    }

                    float _lowPerc = 1 - _fastPerc;
                    float _fastDelta = (_targetXPosition - CurrentAnimationXPosition) * elapsedTimeInSeconds * 10;

                    xDelta = _lowPerc * xDelta + _fastPerc * _fastDelta;

                    // Keeps at least 1 pixel of movement so the last few pixels before the 3-pixel
                    // snap do not shrink toward zero; the sign follows xDelta, and an exactly zero
                    // delta (zero elapsed time) moves +1.
                    if (Math.Abs(xDelta) < 1)
                    {
                        xDelta = 1 * (xDelta < 0 ? -1 : 1);
                    }

                    CurrentAnimationXPosition += xDelta;
                }
            }

            /// <summary>
            /// Selection from outside the tracker always jumps: the chosen page is recentred at X 0
            /// with no slide.
            /// </summary>
            public void SetCurrentItem(List<ScrollingDialogItem> levelPackButtons, ScrollingDialogItem item)
            {
                setCurrentItemInternal(levelPackButtons, item, true);
            }

            /// <summary>
            /// Relinks the ring before anything walks it, reads the target from the page's current
            /// X, and then optionally jumps by resetting page, scroll and target to 0. Without the
            /// jump _targetXPosition becomes the new page's X and Update slides there. Neighbours
            /// are then laid out around the page found by index, and the change callback runs last
            /// with the item exactly as passed, even when it is null.
            /// </summary>
            private void setCurrentItemInternal(List<ScrollingDialogItem> levelPackButtons, ScrollingDialogItem item, Boolean forceJumpToPositionWithoutAnimation)
            {
                // With nothing selected this makes the first page current, but the assignment two
                // lines down replaces it with item; when item is null, CurrentLevelPack ends up
                // null while the layout below centres on the first page, because GetIndexForItem
                // returns 0 for null.
                InitIfNeeded(levelPackButtons);

                SetupLevelButtonsLinkedList(levelPackButtons);
                CurrentLevelPack = item;

                int indexOfCurrentButton = CurrentLevelPackIndex(levelPackButtons);
                if (CurrentLevelPack != null)
                {
                    _targetXPosition = CurrentLevelPack.XPositionForAnimation;
                }
                if (forceJumpToPositionWithoutAnimation)
                {
                    CurrentAnimationXPosition = 0;
                    _targetXPosition = 0;
                    if (CurrentLevelPack != null)
                        CurrentLevelPack.XPositionForAnimation = 0;
                }

                FixNeighbourPositions(levelPackButtons, GetLevelPackByIndex(levelPackButtons, indexOfCurrentButton));
                if (_onItemChanged != null)
                    _onItemChanged(item);
            }

            /// <summary>
            /// Out-of-range indices are ignored. Removing the current page selects the first
            /// remaining page with a jump; if the list becomes empty nothing is reselected and
            /// CurrentLevelPack keeps referring to the removed page. Removing any other page
            /// reselects the same current page, which relinks the ring without the removed page and
            /// recentres at X 0.
            /// </summary>
            public void RemoveItem(List<ScrollingDialogItem> levelPackButtons, int indexOfItemToRemove)
            {
                if (indexOfItemToRemove < 0 || indexOfItemToRemove >= levelPackButtons.Count)
                {
                    return;
                }

                ScrollingDialogItem item = levelPackButtons[indexOfItemToRemove];
                bool removingCurrentItem = CurrentLevelPack == item;

                levelPackButtons.RemoveAt(indexOfItemToRemove);

                if (removingCurrentItem)
                {
                    if (levelPackButtons.Count > 0)
                    {
                        setCurrentItemInternal(levelPackButtons, levelPackButtons[0], true);
                    }
                    return;
                }
                setCurrentItemInternal(levelPackButtons, CurrentLevelPack, true);

            }

            /// <summary>
            /// Feeds DrawSelectionDots. An empty list reports index 0 and count 0; otherwise the
            /// current page's list index, which GetIndexForItem already keeps within range. Calling
            /// it also selects the first page if none is selected yet.
            /// </summary>
            public SelectionState GetSelectionState(List<ScrollingDialogItem> levelPackButtons)
            {
                InitIfNeeded(levelPackButtons);

                SelectionState returnValue = new SelectionState();
                if (levelPackButtons.Count == 0)
                {
                    returnValue.currentSelectedIndex = 0;
                    returnValue.numItems = 0;
                }
                else
                {
                    returnValue.currentSelectedIndex = GetIndexForItem(levelPackButtons, CurrentLevelPack);

                    if (returnValue.currentSelectedIndex >= levelPackButtons.Count)
                    {
                        returnValue.currentSelectedIndex = 0;
                    }
                    returnValue.numItems = levelPackButtons.Count;
                }
                return returnValue;
            }

            /// <summary>
            /// Moves one page along the ring, from the last page to the first and back, with an
            /// animated slide. Neighbours are laid out around the current page first so the page
            /// being moved to has an X one spacing away; the reselect without a jump then targets
            /// that X. Example: current page at 0 and its next page at 1020, so the target becomes
            /// 1020 and Update slides there over several frames.
            /// </summary>
            public void GoToNextLevelPackIfNeeded(List<ScrollingDialogItem> levelPackButtons, bool next)
            {
                InitIfNeeded(levelPackButtons);

                // Requests are dropped while the scroll is more than 150 pixels from its target,
                // so repeated arrow taps or flicks cannot pile up moves while a slide is still far
                // from done.
                if (Math.Abs(CurrentAnimationXPosition - _targetXPosition) > 150)
                {
                    return;
                }

                int indexOfCurrentButton = GetIndexForItem(levelPackButtons, CurrentLevelPack);

                FixNeighbourPositions(levelPackButtons, GetLevelPackByIndex(levelPackButtons, indexOfCurrentButton));
                if (next)
                {
                    CurrentLevelPack = CurrentLevelPack.NextLevelPackButton;
                }
                else
                {
                    CurrentLevelPack = CurrentLevelPack.PreviousLevelPackButton;
                }
                setCurrentItemInternal(levelPackButtons, CurrentLevelPack, false);
            }

            /// <summary>
            /// Returns null for an out-of-range index instead of throwing; OnDotButtonPressed
            /// passes the result straight into SetCurrentItem.
            /// </summary>
            public ScrollingDialogItem GetLevelPackByIndex(List<ScrollingDialogItem> levelPackButtons, int index)
            {
                InitIfNeeded(levelPackButtons);

                if (index < 0 || index >= levelPackButtons.Count)
                {
                    return null;
                }
                return levelPackButtons[index];
            }

            /// <summary>
            /// Rebuilds a circular doubly linked ring in list order: the first page's previous is
            /// the last and the last page's next is the first, so a single page links to itself.
            /// setCurrentItemInternal reruns it on every call, which keeps the ring in step with
            /// list changes.
            /// </summary>
            private void SetupLevelButtonsLinkedList(List<ScrollingDialogItem> levelPackButtons)
            {
                if (levelPackButtons.Count <= 0)
                {
                    return;
                }

                for (int ixLevelPackButton = 0; ixLevelPackButton < levelPackButtons.Count; ixLevelPackButton++)
                {
                    ScrollingDialogItem curItem = levelPackButtons[ixLevelPackButton];
                    ScrollingDialogItem previousLevelPack = null;
                    ScrollingDialogItem nextLevelPack = null;
                    if (ixLevelPackButton == 0)
                    {
                        previousLevelPack = levelPackButtons[levelPackButtons.Count - 1];
                    }
                    else
                    {
                        previousLevelPack = levelPackButtons[ixLevelPackButton - 1];
                    }

                    if (ixLevelPackButton + 1 >= levelPackButtons.Count)
                    {
                        nextLevelPack = levelPackButtons[0];
                    }
                    else
                    {
                        nextLevelPack = levelPackButtons[ixLevelPackButton + 1];
                    }

                    curItem.NextLevelPackButton = nextLevelPack;
                    curItem.PreviousLevelPackButton = previousLevelPack;
                }
            }

            /// <summary>
            /// Places the two pages on each side of the current one at ±1 and ±2 spacings from its
            /// X, then parks every page between the outer pair at 100000000, far off screen. With
            /// ten pages and current page c: c+1 and c+2 get +1020 and +2040, c-1 and c-2 get -1020
            /// and -2040, and the other five are parked.
            /// </summary>
            private void FixNeighbourPositions(List<ScrollingDialogItem> levelPackButtons, ScrollingDialogItem currentLevelPackButton)
            {
                //know that there are at least 3 items (NextLevelPackButton != previous, this implies that NextLevelPackButton != current)
                if (levelPackButtons.Count < 2 || currentLevelPackButton == null || currentLevelPackButton.NextLevelPackButton == currentLevelPackButton)
                {
                    // An empty list, no current page, or a page that links to itself leaves all
                    // positions unchanged.
                    return;
                }

                int elementsToFix = 2; //keep this equal to 2 to guarantee no jump in middle of animation

                // After one step to a neighbour, the old current page and the page beyond it are
                // still within two steps of the new current page, so pages that can still be on
                // screen during the slide keep their positions instead of being parked.
                ScrollingDialogItem currentItemWhenFixingRightSide = currentLevelPackButton;
                for (int i = 0; i < elementsToFix; i++)
                {
                    currentItemWhenFixingRightSide.NextLevelPackButton.XPositionForAnimation = currentItemWhenFixingRightSide.XPositionForAnimation + _buttonPackWidthInPixels;
                    currentItemWhenFixingRightSide = currentItemWhenFixingRightSide.NextLevelPackButton;
                }


                // Mirror of the right-hand walk: each step puts the previous page one spacing left
                // of the page placed before it.
                ScrollingDialogItem currentItemWhenFixingLeftSide = currentLevelPackButton;
                for (int i = 0; i < elementsToFix; i++)
                {
                    currentItemWhenFixingLeftSide.PreviousLevelPackButton.XPositionForAnimation = currentItemWhenFixingLeftSide.XPositionForAnimation - _buttonPackWidthInPixels;
                    currentItemWhenFixingLeftSide = currentItemWhenFixingLeftSide.PreviousLevelPackButton;
                }

                // look at buttons in the middle of the two. fix these to make more space. 
                currentItemWhenFixingLeftSide = currentItemWhenFixingLeftSide.PreviousLevelPackButton;
                // Walks backward from the page beyond the left pair and stops on reaching the far
                // page of the right pair, so the loop covers the pages neither walk placed.
                while (currentItemWhenFixingLeftSide != currentItemWhenFixingRightSide)
                {
                    currentItemWhenFixingLeftSide.XPositionForAnimation = 100000000;
                    currentItemWhenFixingLeftSide = currentItemWhenFixingLeftSide.PreviousLevelPackButton;
                }
            }

            /// <summary>
            /// Lazily selects the first page; an existing selection is left alone and an empty list
            /// changes nothing.
            /// </summary>
            private void InitIfNeeded(List<ScrollingDialogItem> items)
            {
                if (CurrentLevelPack == null && items.Count > 0)
                {
                    CurrentLevelPack = items[0];
                }
            }
        }

        /// <summary>
        /// Two-letter ISO language code of the current culture, such as "ja" or "ru";
        /// CultureYOffset and IsAsianFont decide text adjustments from it.
        /// </summary>
        public string Culture => System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Extra downward shift in pixels for several text boxes: 5 for Japanese and Chinese, 3 for
        /// Russian, 0 otherwise. It is added to the Y of the page name, the daily page titles and
        /// the continue label.
        /// </summary>
        private int CultureYOffset
        {
            get
            {
                int offset = 0;
                if (Culture == "ja" || Culture == "zh")
                {
                offset = 5;
                }
                if (Culture == "ru")
                {
                offset = 3;
                }
                return offset;

            }
        }

        /// <summary>
        /// Substring test on the lowercased code; when it matches, the daily page gives its
        /// "played" label 5 extra pixels of height.
        /// </summary>
        private bool IsAsianFont()
        {
            var language = Culture.ToLower();
            return 

            language.Contains("zh") ||
            language.Contains("ja");
        }

        /// <summary>
        /// Fetches the game model component by name on every access; ContinueMode, the continue
        /// page drawing and StartGame all read through it.
        /// </summary>
        GameModelUI GameModel { get { return (GameModelUI)game["gameModel"]; } }

        /// <summary>
        /// Buttons per level pack; DrawDefaultLevelButtons also uses the count to tell level packs
        /// from the single-button daily and continue pages.
        /// </summary>
        private const int LEVEL_BUTTONS_COUNT = 6;
        private const int LABEL_OFFSET = -4;

        private CurrentScrollingDialogItemTracker
            _scrollingDialogItemPositionTracker;

        /// <summary>
        /// Frames since a flick last changed the page; UpdateGesturesForScrollingLevels increments
        /// it every frame and resets it on a scroll.
        /// </summary>
        private int _numFramesFromLastGesture;
        /// <summary>
        /// True when a touch was down at the end of the previous Update; with
        /// _mouseTouchAtGestureStart it lets flick handling check where the touch began.
        /// </summary>
        private bool _wasMouseHeldDownPreviousFrame;
        /// <summary>
        /// True while the game model has a game running; HandleNewGameRequest then asks for
        /// confirmation before replacing it.
        /// </summary>
        public bool ContinueMode
        {
            get { return GameModel.GameInProgress; }
        }

        /// <summary>
        /// Present only while a game is running; CreateOrDeleteContinueButtonIfNeeded adds and
        /// removes it together with _buttonContinue.
        /// </summary>
        private ScrollingDialogItem
            _scrollDialogItemContinue;
        private ScrollingDialogItem
            _scrollDialogItemDaily;

        /// <summary>
        /// Last page selected other than the continue page, recorded by
        /// OnScrollItemSelectionChanged.
        /// </summary>
        private ScrollingDialogItem
            _scrollDialogLastPlayedNonContinueLevelPack;

        private readonly Vector2 BUTTON_GROUP_SPACEING = new Vector2(60, 0);

        /// <summary>
        /// Touch position when the current press began, stored by PostUpdateMouseGestureFlags and
        /// tested against the carousel rectangle when a flick arrives.
        /// </summary>
        private Vector2 _mouseTouchAtGestureStart = new Vector2(0, 0);

        /// <summary>
        /// Passed to every button here as the largest touch movement that still counts as a click,
        /// so dragging across the carousel does not also press a level.
        /// </summary>
        public const float MaxDistanceTouchMovedToStillRegisterButtonClick = 20f;
        /// <summary>
        /// Only flicks are enabled and read; UpdateGesturesForScrollingLevels turns them back on
        /// whenever something else has cleared them.
        /// </summary>
        private const GestureType REQUIRED_GESTURES = GestureType.Flick;
        /// <summary>
        /// Layout space for the menu; Initialize hands it to InitializeDrawMode, and the carousel
        /// maths reads mainDraw.BaseWidth as the reference width.
        /// </summary>
        DrawMode mainDraw = new DrawMode(1600, 960);

        /// <summary>
        /// Carousel pages in display order: the daily page, the nine level packs, then the continue
        /// page when present. List order is both the ring order and the dot order.
        /// </summary>
        private List<ScrollingDialogItem> _scrollingDialogItems = new List<ScrollingDialogItem>();


        //rubber banding
        private const float SCROLLING_ITEM_SPACING = 1020;


        // main menu dialog
        private const float mainDialogScale = 1.6f;
        /// <summary>
        /// Fit scale and centring offset for the running board inside a 195-pixel square; null
        /// until CarculateContinueVarialbes runs and again after ClearContinueVarialbes.
        /// </summary>
        private float? _continueScale;
        private Vector2? _continueTranslation;

        private readonly Vector2 oldContinueButtonPosition = new Vector2(185, 850);

        /// <summary>
        /// Raised on certain session counts and consumed by ShowReviewDialogIfNeeded once no child
        /// dialog is active.
        /// </summary>
        private bool _showReviewDialog = false;

        public ThemeDialog _themeDialog;
        public InstructionsScreen _instructions;
        public ReviewDialog _reviewDialog;
        public NewGameConfirmDialog _newGameDialog;
        public DailyInfoDialog _dailyInfoDialog;
        /// <summary>
        /// Difficulty of the last level button pressed; GetDifficultyLevelIdPair pairs it with a
        /// level id.
        /// </summary>
        private LevelDifficulty _currentDifficulty;
        private PurchaseScreen _purchaseDialog;
        private CurrencyControls _currencyControls;
        private AutomaticRewardCollectDialog _rewardDialog;
        private DailyRewardDialog _dailyRewardDialog;
        private ShowAdsDialog _showAdsDialog;
        private SettingsScreen _settingsDialog;
        private ExitConfirmDialog _exitDialog;
        GameButtonWithCallback _buttonArrowLeft;
        GameButtonWithCallback _buttonArrowRight;
        private GameButtonWithCallback _buttonDailyReward;
        GameButtonWithCallback _buttonContinue;
        GameButtonWithCallback _buttonGiftVideo;
        private GameButtonWithCallback _buttonGiftInstructions;
        private GameButtonWithCallback _buttonSettings;
        private GameButtonWithCallback _buttonNoAds;

        /// <summary>
        /// Thumbnail of the daily board, rendered by RenderDailyPuzzle and shown both inside the
        /// daily page and in the daily info dialog.
        /// </summary>
        private RenderTarget2D _dailyRenderTarget;
        /// <summary>
        /// Cleared whenever the menu becomes visible so the next Draw renders a new thumbnail;
        /// Update waits for it before offering the daily info dialog, which needs the texture.
        /// </summary>
        private bool _dailyPuzzleIsRendered = false;
        /// <summary>
        /// Daily board generated each time the menu becomes visible; PrepareDrawList turns its
        /// tiles into _DrawList.
        /// </summary>
        Board _dailyBoard;

        /// <summary>
        /// Area of the render target holding the board, also the size the target is created with;
        /// the daily page and dialog draw through it.
        /// </summary>
        private Rectangle _dailySourceRectangle;

        /// <summary>
        /// Once true the daily info dialog is not offered again; nothing in this class sets it back
        /// to false.
        /// </summary>
        private bool _dailyDialogShowed;

        /// <summary>
        /// Two slowly spinning crosses drawn beside the highlighted theme badge on the daily and
        /// continue pages.
        /// </summary>
        private SimpleParticles _particleSystemContinueBadge;

        /// <summary>
        /// Content paths used by the menu. The level buttons build their background paths from the
        /// LevelDifficulty name instead of reading LevelButtonColoredBackgrounds, so those names
        /// have to match the enum names.
        /// </summary>
        public static class Assets
        {
            public const string DialogBackground = "updated/mainmenu/dialogbackground";
            public const string DialogTop = "updated/mainmenu/dialogtop";
            public const string DialogContinueGame = "updated/mainmenu/dialog_continue";
            public const string DailogDailyGame = "updated/mainmenu/dialog_daily"; 

            public const string Star = "updated/mainmenu/star";
            public const string LockedLevelPackOverlay = "updated/mainmenu/locked";

            public const string ButtonNoAds = "mainmenu/btn-no-ads";

            public static class Dots
            {
                public const string DotEasy = "updated/mainmenu/dots/Easy";
                public const string DotMedium = "updated/mainmenu/dots/Medium";
                public const string DotHard = "updated/mainmenu/dots/Hard";
                public const string DotExpert = "updated/mainmenu/dots/Expert";
                public const string DotAnimals = "updated/mainmenu/dots/Animals";

                public const string DotSpring = "updated/mainmenu/dots/Spring";
                public const string DotSummer = "updated/mainmenu/dots/Summer";
                public const string DotAutumn = "updated/mainmenu/dots/Autumn";
                public const string DotWinter = "updated/mainmenu/dots/Winter";

                public const string DotDaily = "updated/mainmenu/dots/Daily";
                public const string DotContinue = "updated/mainmenu/dots/Continue";
            }

            public static class LevelButtonColoredBackgrounds
            {
                public const string Easybg = "updated/mainmenu/level_color_squared/Easy";
                public const string Expertbg = "updated/mainmenu/level_color_squared/Expert";
                public const string Hardbg = "updated/mainmenu/level_color_squared/Hard";
                public const string Mediumbg = "updated/mainmenu/level_color_squared/Medium";
                public const string Springbg = "updated/mainmenu/level_color_squared/Spring";
                public const string Summerbg = "updated/mainmenu/level_color_squared/Summer";
                public const string Winterbg = "updated/mainmenu/level_color_squared/Winter";
                public const string Autumnbg = "updated/mainmenu/level_color_squared/Autumn";
                public const string Animalsbg = "updated/mainmenu/level_color_squared/Animals";
            }
        }

        /// <summary>
        /// Carousel button groups: pages on screen use LEVEL_BUTTONS, which Draw renders inside the
        /// clip; pages off screen are moved to LEVEL_BUTTONS_DONT_DRAW, which Draw never requests.
        /// </summary>
        private static class ButtonGroups
        {
            public const int LEVEL_BUTTONS = 1;
            public const int LEVEL_BUTTONS_DONT_DRAW = 2;
        }

        /// <summary>
        /// Layout constants for a pack's two rows of three buttons; Initialize takes the X and Y
        /// offsets as the first button's position relative to the pack centre, and
        /// DrawDefaultButtonsPack scales icons by BUTTON_TEXTURE_SCALE.
        /// </summary>
        private static class SixLevelButtons
        {
            public const int BUTTON_SPACEING = 10;
            public const int BUTTONS_IN_COL = 2;
            public const int BUTTON_WIDTH = 80;
            public const int BUTTON_HEIGHT = 90;
            public const float BUTTON_X_OFFSET = -244;
            public const float BUTTON_Y_OFFSET = 350;
            public const float BUTTON_SCALE = 2.9f;
            public const float BUTTON_TEXTURE_SCALE = 0.5f;
        }

        /// <summary>
        /// Attached to each level button as UserData so OnButtonClickPlayLevel can recover the pack
        /// and the level; levelId is the button's 0 to 5 position in its pack.
        /// </summary>
        private class ButtonLevelUserData
        {
            public LevelDifficulty difficulty;
            public int levelId;

            public ButtonLevelUserData(int levelId, LevelDifficulty difficulty)
            {
                this.levelId = levelId;
                this.difficulty = difficulty;
            }
        }

        /// <summary>
        /// Keyboard selection is on for the menu as a whole; carousel buttons opt out one by one
        /// through CanKeyboardSelectThisButton.
        /// </summary>
        public MainMenu(SaladGame game)
            : base(game)
        {
            this.keyboardButtonsEnabled = true;
        }

        /// <summary>
        /// All pages have to exist before the tracker is created and before SetupDotButtons counts
        /// them. The continue page is never created here, so the dot buttons laid out here cover
        /// only the daily page and the nine packs.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            InitParticles();
            #region DefineButtons
            // Settings, help, gift and no-ads start at (0, 0) and OnResize moves them to their
            // edge positions; the two arrows get fixed centres either side of the carousel.
            RegisterButtonWithCallback(_buttonSettings = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickSettings),
                GameButtonState.ClickableNormal,
                new Vector2(0, 0),
                "updated/settings",
                null, null, null, false,
                "sounds/button",
                1.4f));

            RegisterButtonWithCallback(_buttonGiftInstructions = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickInstructions),
                GameButtonState.ClickableNormal,
                new Vector2(0, 0),
                "updated/help",
                null, null, null, false,
                "sounds/button",
                1.4f));

            RegisterButtonWithCallback(_buttonGiftVideo = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickGift),
                GameButtonState.ClickableNormal,
                new Vector2(0, 0),
                "updated/gift",
                null, null, null, false,
                "sounds/button",
                1.4f));

            RegisterButtonWithCallback(_buttonArrowLeft = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickArrowLeft),
                GameButtonState.ClickableNormal,
                new Vector2(280, 520),
                "updated/arrow_left",
                null, null, null, false,
                "sounds/button",
                1.7f));

            RegisterButtonWithCallback(_buttonArrowRight = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickArrowRight),
                GameButtonState.ClickableNormal,
                new Vector2(1320, 520),
                "updated/arrow_right",
                null, null, null, false,
                "sounds/button",
                1.7f));

            RegisterButtonWithCallback(_buttonNoAds = new GameButtonWithCallback(
                /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                new GameButtonWithCallback.Callbacks(OnButtonClickNoAds),
                GameButtonState.ClickableNormal,
                new Vector2(0, 0),
                Assets.ButtonNoAds,
                null, null, null, false,
                "sounds/button",
                1f));

            // Running ButtonIndex for pages in creation order: the daily page gets 0 and the packs
            // 1 to 9.
            int scrollableDialogCount = 0;
            #region Daily 
            {
                // The whole daily page is a single large button centred on the page, with the
                // daily dialog artwork as its texture; it starts in the level group so it scrolls
                // and hides with the carousel.
                _buttonDailyReward = new GameButtonWithCallback(
                   MaxDistanceTouchMovedToStillRegisterButtonClick,
                   new GameButtonWithCallback.Callbacks(OnButtonClickPlayDailyLevel),
                   GameButtonState.ClickableNormal,
                   new Vector2(0, 480), //center of screen
                   Assets.DailogDailyGame, null, null, null, false, null, 1.45f);

                _buttonDailyReward.CanKeyboardSelectThisButton = false;
                _buttonDailyReward.AllowClickIfTouchMovedLessThanThisAmountOfPixels = MaxDistanceTouchMovedToStillRegisterButtonClick;

                RegisterButtonWithCallback(_buttonDailyReward);
            }
            #endregion

            #region DailyScrollItem
            {
                List<ChildButtonOfScrollDialog> buttons = new List<ChildButtonOfScrollDialog>();
                {
                    // LevelIndex -1 keeps it always unlocked, and AdditionalScale 1.25 draws it
                    // larger than pack buttons at the same distance from centre.
                    ChildButtonOfScrollDialog childButtonOfScrollDialog = new ChildButtonOfScrollDialog(LevelDifficulty.Easy, -1, _buttonDailyReward, 1.25f);
                    buttons.Add(childButtonOfScrollDialog);
                    _scrollingDialogItems.Add(_scrollDialogItemDaily = new ScrollingDialogItem(game.GetResourceString("daily_puzzle_title"), buttons, scrollableDialogCount++, 0, Assets.Dots.DotDaily));

                    _buttonDailyReward.GroupID = ButtonGroups.LEVEL_BUTTONS;

                }
            }
            #endregion Daily

            #region General_DefineLevelButtons

            // Dots in the order the loop below casts its index to LevelDifficulty, so entry n has
            // to belong to the difficulty whose numeric value is n.
            string[] level_dot_textures = new string[]
            {
                Assets.Dots.DotEasy,
                Assets.Dots.DotMedium,
                Assets.Dots.DotHard,
                Assets.Dots.DotExpert,
                Assets.Dots.DotAnimals,
              
                Assets.Dots.DotSpring,
                Assets.Dots.DotSummer,
                Assets.Dots.DotAutumn,
                Assets.Dots.DotWinter
            };
            // One page per difficulty value 0 to 8. Its six buttons load a background path built
            // from the enum name, so a value named Hard loads
            // "updated/mainmenu/level_color_squared/Hard", and the page title comes from the
            // resource key level_difficulty_ followed by that name.
            for (int iCounterIndex = 0; iCounterIndex < 9; iCounterIndex++)
            {
                // Stops start-up if the dot list is shorter than the nine packs, since every page
                // needs a dot texture.
                if (iCounterIndex >= level_dot_textures.Length)
                {
                    throw new Exception("specify dots");
                }
                List<ChildButtonOfScrollDialog> buttons = new List<ChildButtonOfScrollDialog>();
                for (int i = 0; i < LEVEL_BUTTONS_COUNT; i++)  // 6 Buttons per level pack
                {
                    // Button i sits in column i % 3 and row i / 3: X offsets -244, -2 and 240 from
                    // the pack centre, Y 350 for the top row and 621 for the bottom.
                    // UpdateButtonPositions later recomputes X from this offset but leaves Y as
                    // set here.
                    Vector2 origin = new Vector2(SixLevelButtons.BUTTON_X_OFFSET, SixLevelButtons.BUTTON_Y_OFFSET);
                    float offsetY = 0;
                    float offsetX = (242 * (i % 3));
                    if (i > 2)
                    {
                        offsetY = 271;
                    }
                    GameButtonWithCallback gameButton = new GameButtonWithCallback(
                        /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                        new GameButtonWithCallback.Callbacks(OnButtonClickPlayLevel),
                        GameButtonState.ClickableNormal,
                        origin + new Vector2(offsetX, offsetY),
                        String.Format("updated/mainmenu/level_color_squared/{0}", (LevelDifficulty)iCounterIndex),
                        null, null, null, false,
                        "sounds/button",
                        1.45f);

                    // i is the level's position in the pack, and the difficulty comes from the
                    // outer loop.
                    gameButton.UserData = new ButtonLevelUserData(i, (LevelDifficulty)iCounterIndex);
                    gameButton.CanKeyboardSelectThisButton = false;
                    buttons.Add(new ChildButtonOfScrollDialog((LevelDifficulty)iCounterIndex, i, gameButton));

                    gameButton.GroupID = ButtonGroups.LEVEL_BUTTONS;

                    RegisterButtonWithCallback(gameButton);



                }

                ScrollingDialogItem sitem = new ScrollingDialogItem(game.GetResourceString(string.Format("level_difficulty_{0}", (LevelDifficulty)iCounterIndex)), buttons, scrollableDialogCount++, 0, level_dot_textures[iCounterIndex]);
                _scrollingDialogItems.Add(sitem);
            }
            #endregion General-DefineLevelButtons

            #region Setup_ButtonScrolling
            // Neighbouring pages are placed SCROLLING_ITEM_SPACING (1020) apart, and
            // OnScrollItemSelectionChanged hears every selection.
            _scrollingDialogItemPositionTracker = new CurrentScrollingDialogItemTracker(OnScrollItemSelectionChanged,
                SCROLLING_ITEM_SPACING);

            // CurrentLevelPack is still null here, so this lays out the ring around the first
            // (daily) page at X 0 while leaving CurrentLevelPack null; the first later call that
            // runs InitIfNeeded, such as GetSelectionState while drawing dots, selects the daily
            // page.
            _scrollingDialogItemPositionTracker.SetCurrentItem(_scrollingDialogItems, _scrollingDialogItemPositionTracker.CurrentLevelPack);


            #endregion Setup_ButtonScrolling

            InitializeDrawMode(mainDraw);

            _themeDialog = new ThemeDialog(game);
            RegisterChild(_themeDialog);

            _instructions = new InstructionsScreen(game);
            RegisterChild(_instructions);

            _reviewDialog = new ReviewDialog(game);
            RegisterChild(_reviewDialog);

            _newGameDialog = new NewGameConfirmDialog(game);
            RegisterChild(_newGameDialog);

            _dailyInfoDialog = new DailyInfoDialog(game);
            RegisterChild(_dailyInfoDialog);

            _purchaseDialog = new PurchaseScreen(game);
            RegisterChild(_purchaseDialog);
            // The currency controls are not registered as a child; Update and Draw call them
            // directly, and Draw leaves them out while the theme or purchase dialog is visible.
            _currencyControls = new CurrencyControls(this, mainDraw.BaseWidth, mainDraw.BaseHeight, game, _purchaseDialog
                , orig: new Vector2(130, 40),
                positionWhenSingleColumn: new Vector2(130, 110));

            _currencyControls.Initialize();

            RegisterChild(_rewardDialog = new AutomaticRewardCollectDialog(game));

            RegisterChild(_dailyRewardDialog = new DailyRewardDialog(game));

            RegisterChild(_showAdsDialog = new ShowAdsDialog(game, ShowAdsDialog.Mode.ModeMainMenuGift, null, null, null));

            RegisterChild(_settingsDialog = new SettingsScreen(game));

            // Lets OnNewSessionStarted raise the review prompt on the chosen session counts.
            SessionCounter.RegisterNewSessionCallback(OnNewSessionStarted);

            SetupDotButtons();

            RegisterChild(_exitDialog = new ExitConfirmDialog(game));

            #endregion DefineButtons

        }

        /// <summary>
        /// Flags a review prompt on the 3rd, 5th and 7th session unless the user has already
        /// reviewed; the flag is consumed in Update, so the dialog opens on the next frame where no
        /// other child dialog is active.
        /// </summary>
        private void OnNewSessionStarted(int sessionCount)
        {
            if (sessionCount == 3 || sessionCount == 5 || sessionCount == 7)
            {
                if (!AppSettingsManager.AppSettings.HasUserReviewGameYet)
                {
                    _showReviewDialog = true;
                }
            }
        }

        /// <summary>
        /// Runs on both show and hide. Queued gestures are dropped either way so a flick made on
        /// another screen cannot scroll the carousel. On show it re-enables flicks, syncs and jumps
        /// to the continue page, restarts the menu music, regenerates the daily board and its draw
        /// list, and clears _dailyPuzzleIsRendered so the next Draw renders a fresh thumbnail.
        /// </summary>
        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);
            EraseEnqueuedGestures();

            if (Visible == true)
            {
                TouchPanel.EnableMouseGestures = true;
                TouchPanel.EnabledGestures |= REQUIRED_GESTURES;

                //NOTE must execute this before updating continue and daily badges 
                AppSettingsManager.AppSettings.ProcessDailyPuzzle();

                // The continue page has to exist before ScrollToContinueButtonIfNeeded looks for
                // it, and UpdateButtonPositions then places buttons for the jumped scroll so the
                // first frame is not drawn with old positions.
                CreateOrDeleteContinueButtonIfNeeded();
                ScrollToContinueButtonIfNeeded();
                UpdateButtonPositions();

                if (Visible)
                {
                    MahjongGame.Current.SwitchMusic("sounds/gamesong");

                }

                // The daily board is built from the daily level and puzzle counter held in
                // settings; PrepareDrawList orders its tiles for RenderDailyPuzzle.
                _dailyBoard = Board.GenerateSolvableBoard(LevelManager.GetTargetLevelProxy(AppSettingsManager.AppSettings.CurrentDailyPuzzleLevel,
                       AppSettingsManager.AppSettings.CurrentPuzzleCounter));

                PrepareDrawList(_dailyBoard);
                _dailyPuzzleIsRendered = false;

                // Initializes the purchase manager when it reports Ready but not Initialized.
                if (ShouldReinitializePurchaseManager())
                {
                    PurchaseManager.Instance.Initialize();
                }

            }

            // Reports visibility to analytics on both show and hide.
            SaladAnalytics.Instance.Screen.OnScreenVisibilityChanged(this, "MainMenu");
        }

        protected override void OnEnabledChanged(object sender, EventArgs args)
        {
            base.OnEnabledChanged(sender, args);
        }

        /// <summary>
        /// The back button opens the exit confirmation dialog.
        /// </summary>
        internal override void OnBackButton()
        {
            base.OnBackButton();

            _exitDialog.ChildPopIn();
        }

        /// <summary>
        /// Carousel buttons follow the new size through UpdateButtonPositions; help and gift share
        /// X 98 and pass through SnapToLeftDrawMode, settings and no-ads share X 1500 and pass
        /// through SnapToRightDrawMode, both with this DrawMode.
        /// </summary>
        public override void OnResize()
        {
            base.OnResize();
            UpdateButtonPositions();
            game.SetupDrawMode(_currencyControls);


            _buttonGiftInstructions.Center = VectorExtensions.SnapToLeftDrawMode(new Vector2(98, 670), this.DrawMode);
            _buttonGiftVideo.Center = VectorExtensions.SnapToLeftDrawMode(new Vector2(98, 860), this.DrawMode);

            _buttonSettings.Center = VectorExtensions.SnapToRightDrawMode(new Vector2(1500, 860), this.DrawMode);
            _buttonNoAds.Center = VectorExtensions.SnapToRightDrawMode(new Vector2(1500, 650), this.DrawMode);

        }

        /// <summary>
        /// Records the last selected page unless it is the continue page.
        /// </summary>
        void OnScrollItemSelectionChanged(ScrollingDialogItem newItem)
        {
            if (newItem != _scrollDialogItemContinue)
            {
                _scrollDialogLastPlayedNonContinueLevelPack = newItem;
            }
        }

        /// <summary>
        /// Both particles get random ranges of zero width for spawn offset and velocity, fixed
        /// alpha, one shared random spin rate between 0.3 and 0.6 and a lifetime of 100000, so they
        /// stay in place and rotate. Their positions are relative to the transform
        /// DrawBadgesForContinueAnDailyButton sets before drawing them.
        /// </summary>
        void InitParticles()
        {
            _particleSystemContinueBadge = new SimpleParticles();

            Random rng = new Random();

            float minRotationSpeed = SimpleParticles.GenerateRandomFloat(rng, 0.3f, 0.6f);

            float spawnDistanceOffset = 0;
            float maxRelativeMotionOffset = 0;
            //create particle
            {
                SimpleParticles.Particle star1 = new SimpleParticles.Particle();
                star1.position = new Vector2(-135, 720) + SimpleParticles.GenerateRandomVec2(rng, -spawnDistanceOffset, spawnDistanceOffset);
                star1.rotation = SimpleParticles.GenerateRandomFloat(rng, 0, 360);
                star1.velocity = SimpleParticles.GenerateRandomVec2(rng, -maxRelativeMotionOffset, maxRelativeMotionOffset);
                star1.scale = SimpleParticles.GenerateRandomFloat(rng, 0.5f, 0.8f);
                star1.alphaMin = 0.8f;
                star1.alphaMax = 0.8f;
                star1.angularVelocity = minRotationSpeed;
                star1.maxTimeAlive = 100000;
                star1.texture = "updated/particles/cross";

                _particleSystemContinueBadge.AddParticle(star1);
            }

            //create particle
            {
                SimpleParticles.Particle star1 = new SimpleParticles.Particle();
                star1.position = new Vector2(-150, 750) + SimpleParticles.GenerateRandomVec2(rng, -spawnDistanceOffset, spawnDistanceOffset);
                star1.rotation = SimpleParticles.GenerateRandomFloat(rng, 0, 360);
                star1.velocity = SimpleParticles.GenerateRandomVec2(rng, -maxRelativeMotionOffset, maxRelativeMotionOffset);
                star1.scale = SimpleParticles.GenerateRandomFloat(rng, 1f, 1.2f);
                star1.alphaMin = 0.7f;
                star1.alphaMax = 0.7f;
                star1.angularVelocity = minRotationSpeed;
                star1.maxTimeAlive = 100000;
                star1.texture = "updated/particles/cross";
                _particleSystemContinueBadge.AddParticle(star1);
            }
        }

        private void OnButtonClickInstructions(GameButtonWithCallback button)
        {
            _instructions.ChildPopIn();
        }

        void OnButtonClickGift(GameButtonWithCallback button)
        {
            _showAdsDialog.ChildPopIn();
        }

        /// <summary>
        /// Saves settings first, then opens the settings dialog only when no other child dialog is
        /// active.
        /// </summary>
        void OnButtonClickSettings(GameButtonWithCallback button)
        {
            GameServicesHelper.Instance.SaveSettings();

            // if no child is active open the settings dialog
            if (ActiveChild == null)
            {
                _settingsDialog.ChildPopIn();
            }

        }

        /// <summary>
        /// Starts the remove-ads purchase through the same product lookup Update uses to show or
        /// hide this button.
        /// </summary>
        private void OnButtonClickNoAds(GameButtonWithCallback button)
        {
            Product product = GetRemoveAdsProduct();
            PurchaseManager.Instance.Purchase(product);
        }

        /// <summary>
        /// Uses the "remove_ads" product unless the app flavor's integer value is 1, which selects
        /// a separate product id.
        /// </summary>
        private Product GetRemoveAdsProduct()
        {
            int flavor = (Int32)MahjongGame.AppFlavor;
            Product product = PurchaseManager.Instance.BillingSubsystem.GetProduct("remove_ads");
            if (flavor == 1)
            {
                product = PurchaseManager.Instance.BillingSubsystem.GetProduct("remove_ads_acerchromebook");
            }

            return product;
        }

        /// <summary>
        /// Left arrow moves to the previous page, wrapping from the first page to the last; flicks
        /// call this through the button as well.
        /// </summary>
        void OnButtonClickArrowLeft(GameButtonWithCallback button)
        {
            _scrollingDialogItemPositionTracker.GoToNextLevelPackIfNeeded(_scrollingDialogItems, false);

        }

        void OnButtonClickArrowRight(GameButtonWithCallback button)
        {
            _scrollingDialogItemPositionTracker.GoToNextLevelPackIfNeeded(_scrollingDialogItems, true);
        }

        /// <summary>
        /// Goes straight back to the running game without starting a new one.
        /// </summary>
        void OnButtonClickContinue(GameButtonWithCallback button)
        {
            game.StartTransition("gameModel");
        }

        void OnButtonClickPlayDailyLevel(GameButtonWithCallback button)
        {
            StartNewDailyGame();
        }

        /// <summary>
        /// Clears the daily flag so StartGame, which runs later once a theme is chosen, records a
        /// regular level game.
        /// </summary>
        void OnButtonClickPlayLevel(GameButtonWithCallback button)
        {
            ButtonLevelUserData userData = (ButtonLevelUserData)button.UserData;
            _currentDifficulty = userData.difficulty;
            _IsDailyPuzzleRequest = false;
            HandleNewGameRequest(_currentDifficulty, userData.levelId);
        }

        /// <summary>
        /// Carries whether the pending request is the daily puzzle from the click, through the
        /// confirm and theme dialogs, to StartGame.
        /// </summary>
        public bool _IsDailyPuzzleRequest;
        public void StartNewDailyGame()
        {
            _IsDailyPuzzleRequest = true;
            HandleNewGameRequest(
                AppSettingsManager.AppSettings.CurrentDailyPuzzleLevel,
                AppSettingsManager.AppSettings.CurrentPuzzleCounter);
        }

        /// <summary>
        /// Hides the gift button unless the placement's timer allows another video and the ad
        /// controller has one ready; Draw sets the state again each frame with its own check.
        /// </summary>
        public void UpdateVideoButtonStates()
        {
            Salad.AppConstants.Video.VideoAdPlacements placement = Salad.AppConstants.Video.VideoAdPlacements.MainMenuGift;
            bool isAvailable = AppSettingsManager.AppSettings.CanWatchVideoDueToTimer(placement) &&
                AdManager.Instance.VideoAdController.IsVideoAvailable((int)placement);
            _buttonGiftVideo.State = isAvailable ? GameButtonState.ClickableNormal : GameButtonState.NonClickableInvisible;
        }

        /// <summary>
        /// With a game running the choice goes to the confirmation dialog, which holds the level
        /// pair; otherwise straight to theme selection.
        /// </summary>
        void HandleNewGameRequest(LevelDifficulty diff, int levelIndex)
        {
            if (ContinueMode)
            {
                _newGameDialog.Pair = new Pair<LevelDifficulty, int>(diff, levelIndex);
                _newGameDialog.ChildFadeIn();
            }
            else
            {
                StartNewGameByShowingThemeSelectDialog(diff, levelIndex);
            }
        }

        /// <summary>
        /// Ignored while the theme dialog is already open, so a second tap cannot replace the level
        /// it is showing.
        /// </summary>
        public void StartNewGameByShowingThemeSelectDialog(LevelDifficulty diff, int levelIndex)
        {
            if (!_themeDialog.Visible)
            {
                _themeDialog.SetLevelToPlay(diff, levelIndex);

                _themeDialog.ChildPopIn();
            }
        }

        /// <summary>
        /// Receives the level pair and the chosen theme. The daily flag is copied into settings
        /// before NewGame so the daily page's badge highlight can tell whether the daily is the
        /// game in progress; the continue miniature's cached scale and offset are cleared since the
        /// board changes.
        /// </summary>
        public void StartGame(Pair<LevelDifficulty, int> pair, ThemeManager.Theme theme)
        {
            if (_IsDailyPuzzleRequest)
            {
                AppSettingsManager.AppSettings.DailyPuzzleInProgress = true;
            }
            else
            {
                AppSettingsManager.AppSettings.DailyPuzzleInProgress = false;
            }
            GameModel.NewGame(pair.First, pair.Second, theme);

            game.StartTransition("gameModel");
            ClearContinueVarialbes();
        }

        private Pair<LevelDifficulty, int> GetDifficultyLevelIdPair(int levelId)
        {
            return new Pair<LevelDifficulty, int>(_currentDifficulty, levelId);
        }

        /// <summary>
        /// Converts a flat level id into pack and index for the first five packs of six levels: 0–5
        /// Easy, 6–11 Medium, 12–17 Hard, 18–23 Expert, 24–29 Animals. Example: 14 becomes 8 and
        /// then 2, giving (Hard, 2). Ids of 30 or more throw ArgumentException, and a negative id
        /// stays unchanged under Easy.
        /// </summary>
        Pair<LevelDifficulty, int> GetOldDifficultyLevelIdPair(int levelId)
        {
            LevelDifficulty newDiff;
            if (levelId - 6 < 0)
            {
                newDiff = LevelDifficulty.Easy;
            }
            else
            {
                levelId -= 6;
                if (levelId - 6 < 0)
                {
                    newDiff = LevelDifficulty.Medium;
                }
                else
                {
                    levelId -= 6;
                    if (levelId - 6 < 0)
                    {
                        newDiff = LevelDifficulty.Hard;
                    }
                    else
                    {
                        levelId -= 6;
                        if (levelId - 6 < 0)
                        {
                            newDiff = LevelDifficulty.Expert;
                        }
                        else
                        {
                            levelId -= 6;
                            if (levelId - 6 < 0)
                            {
                                newDiff = LevelDifficulty.Animals;
                            }
                            else
                            {
                                throw new ArgumentException();
                            }
                        }
                    }
                }
            }
            return new Pair<LevelDifficulty, int>(newDiff, levelId);
        }

        /// <summary>
        /// Runs at the end of Update, so earlier in the same frame the flick code still sees the
        /// previous frame's touch state. The first frame of a press stores its position, which is
        /// kept until the touch ends and a new one begins.
        /// </summary>
        private void PostUpdateMouseGestureFlags()
        {
            TouchCollection touchState = GetTrueTouchState();

            if (touchState.Count > 0)
            {
                if (!_wasMouseHeldDownPreviousFrame)
                {
                    //the mouse is now pressed, store first position
                    _mouseTouchAtGestureStart = touchState[0].Position;
                }
                _wasMouseHeldDownPreviousFrame = true;
            }
            else
            {
                _wasMouseHeldDownPreviousFrame = false;
            }
        }

        /// <summary>
        /// The continue page is synced before the tracker and gestures run so they see the current
        /// page list. Button positions are recomputed after the scroll step and any flick so they
        /// match this frame, and touch flags are saved last for the next frame's flick checks.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            CreateOrDeleteContinueButtonIfNeeded();
            ShowReviewDialogIfNeeded();

            base.Update(gameTime);
            _scrollingDialogItemPositionTracker.Update(gameTime);
            UpdateGesturesForScrollingLevels();
            UpdateVideoButtonStates();
            _currencyControls.Update(gameTime);

            // ActiveChild is read again before each step, so when one step opens a child dialog
            // the later steps wait for a later frame instead of stacking dialogs.
            if (ActiveChild == null)
            {
                _dailyRewardDialog.CheckForReward();
            }

            if (ActiveChild == null)
            {
                _rewardDialog.ProcessMessages();
            }

            if (ActiveChild == null)
            {
                // Waits for Draw to have rendered the thumbnail, because the dialog is handed
                // _dailyRenderTarget and its source rectangle; it is offered only for a new daily
                // puzzle the user has not opted out of, and only once.
                if (_dailyPuzzleIsRendered && !_dailyDialogShowed)
                {
                    if (AppSettingsManager.AppSettings.NewDailyPuzzle && !AppSettingsManager.AppSettings.DontShowDailyDialog)
                    {
                        _dailyInfoDialog.RenderTexture = _dailyRenderTarget;
                        _dailyInfoDialog.SourceRectangle = _dailySourceRectangle;
                        _dailyInfoDialog.ChildFadeIn();
                        _dailyDialogShowed = true;

                        AppSettingsManager.AppSettings.UpdateDialogInfoShowed = true;

                    }

                }

            }

            UpdateButtonPositions();
            PostUpdateMouseGestureFlags();

            // The no-ads button shows only while the product is available and not yet bought.
            var product = GetRemoveAdsProduct() as  Mahjong.Common.IAP.RemoveAdsProduct;

            if (product.Purchased == false && product.Available == true)
            {
                _buttonNoAds.State = GameButtonState.ClickableNormal;
            }
            else
            {
                _buttonNoAds.State = GameButtonState.NonClickableInvisible;
            }
        }

        /// <summary>
        /// Opens the pending review dialog only when no child dialog is active, and clears the flag
        /// so it opens once.
        /// </summary>
        private void ShowReviewDialogIfNeeded()
        {
            if (ActiveChild == null)
            {
                if (_showReviewDialog)
                {
                    _reviewDialog.ChildFadeIn();
                    _showReviewDialog = false;
                }
            }
        }

        /// <summary>
        /// Turns each page's offset from the scroll position into button centres, scales and
        /// states. A page counts as visible when any child's centre lies strictly between BaseWidth
        /// / 2 - 765 and BaseWidth / 2 + 765; its buttons then become ClickableNormal when unlocked
        /// or ClickableInvisible when locked, while buttons of other pages become
        /// NonClickableInvisible and leave the drawn group.
        /// </summary>
        private void UpdateButtonPositions()
        {
            float xOffset = 0;

            float DialogLargestX = (mainDraw.BaseWidth * 0.5f + 765f);
            float DialogSmallestX = (mainDraw.BaseWidth * 0.5f - 765f);

            foreach (ScrollingDialogItem item in _scrollingDialogItems)
            {
                float distanceToCenter = Math.Abs(item.XPositionForAnimation - _scrollingDialogItemPositionTracker.CurrentAnimationXPosition);
                float line = 600;
                // 1 for the centred page, 0 at 600 pixels away and negative beyond; the Min never
                // changes the value since the distance is never negative.
                float percentOfLineCovered = (Math.Min((line - distanceToCenter), line)) / line;

                // Button scale runs from 1.45 at the centre (1.16 + 0.29) down to 1.16 at 600
                // pixels and keeps falling beyond, to about 0.957 at a neighbour's 1020.
                float maxScale = 1.1600001f + (0.28999996f * percentOfLineCovered);

                // Horizontal squeeze of the button grid: full spacing at the centre, never less
                // than 0.6 of it.
                float minScale = Math.Max(percentOfLineCovered, 0.6f);

                bool processButtons = false;
                for (int i = 0; i < item.ChildButtons.Count; i++)
                {
                    ChildButtonOfScrollDialog childButtonOfScrollDialog = item.ChildButtons[i];
                    GameButtonWithCallback b = childButtonOfScrollDialog.ChildButton;
                    // Centre X = squeezed grid offset + screen centre + page offset. With the
                    // current page centred, a neighbour 1020 to the right has its leftmost button
                    // at -244 × 0.6 + 1020 = 873.6 right of centre, past the 765 bound, and its
                    // other buttons lie further right, so the page is hidden; halfway through a
                    // slide (offset 510) that button is at 363.6 and the page shows.
                    b.Center.X = b.OrigCenter.X * minScale + (int)((mainDraw.BaseWidth / 2) + (item.XPositionForAnimation - _scrollingDialogItemPositionTracker.CurrentAnimationXPosition) + xOffset);
                    processButtons |= (b.Center.X < DialogLargestX && b.Center.X > DialogSmallestX);
                    b.Scale = maxScale * childButtonOfScrollDialog.AdditionalScale;
                }

                foreach (ChildButtonOfScrollDialog childButtonOfScrollDialog in item.ChildButtons)
                {
                    // Locked levels stay clickable but invisible, so their button art comes from
                    // DrawDefaultButtonsPack's icon and lock mask instead of the button itself.
                    GameButtonState st = IsLevelUnlockedForThisButton(childButtonOfScrollDialog) ? GameButtonState.ClickableNormal : GameButtonState.ClickableInvisible;

                    childButtonOfScrollDialog.ChildButton.State =
                        processButtons ? st : GameButtonState.NonClickableInvisible;

                }

                // Regroups the page's buttons so Draw's level-group pass skips pages that are off
                // screen.
                item.IsVisible = processButtons;
            }



        }

        /// <summary>
        /// Buttons with a negative LevelIndex (daily and continue) count as unlocked. Otherwise the
        /// level has to be unlocked and its pack unlocked by badges, the pack being judged by its
        /// first child's difficulty; &amp;&amp; binds tighter than ||, so the negative-index case
        /// skips both checks.
        /// </summary>
        private static bool IsLevelUnlockedForThisButton(ChildButtonOfScrollDialog button)
        {
            bool packIsUnlockedByBadgesForThisButton = true;

            if (button.Parent.ChildButtons.Count > 0)
            {
                packIsUnlockedByBadgesForThisButton = AppSettingsManager.AppSettings.IsLevelPackUnlockedWithBadges(button.Parent.ChildButtons[0].Difficulty);
            }

            return button.LevelIndex < 0 ||
                   LevelManager.IsLevelUnlocked(button.Difficulty, button.LevelIndex) &&
                   packIsUnlockedByBadgesForThisButton;
        }

        /// <summary>
        /// XDimension and YDimension count half-tile steps (see GetPositionForTile), so x and y
        /// come out as the board's pixel size. The smaller fit ratio keeps the whole board inside a
        /// 195 square and the translation centres it: 780 × 390 gives ratios 0.25 and 0.5, so scale
        /// 0.25, size 195 × 97 and offset (0, 49).
        /// </summary>
        void CarculateContinueVarialbes()
        {
            var x = (int)(GameModel.Board.XDimension * GameModelUI.TILE_WIDTH / 2f);
            var y = (int)(GameModel.Board.YDimension * GameModelUI.TILE_HEIGHT / 2f);

            _continueScale = (195f / x);
            float heightScale = 195f / y;

            if (heightScale < _continueScale)
                _continueScale = heightScale;

            var w = (int)(x * _continueScale);
            var h = (int)(y * _continueScale);

            _continueTranslation = new Vector2(
                (195 - w) / 2f,
                (195 - h) / 2f);
        }

        public void ClearContinueVarialbes()
        {
            _continueScale = null;
            _continueTranslation = null;
        }

        private Vector2 GetMainDialogPosition()
        {
            return new Vector2(this.DrawMode.BaseWidth / 2, 550);

        }
        private float GetTopMainDialogScale()
        {
            return 1.2f;
        }

        /// <summary>
        /// Draw order sets the layering: title, dialog background, currency controls, then carousel
        /// content inside a clip, then the dialog top over its edges, page name, dots and the
        /// remaining buttons. The daily thumbnail is rendered here on the first Draw after a new
        /// board is prepared, because it needs the graphics device and swaps render targets between
        /// batches.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);

            Vector2 mainDialogPosition;

            Texture2D titleAsset = AssetHelper.GetTexture("title");

            batch.Draw(titleAsset, new Vector2(this.DrawMode.BaseWidth / 2, 200), null, Color.White, 0, titleAsset.GetOrigin(), 0.7f, SpriteEffects.None, 0);

            // _dailyBoard is null until the menu is first shown, so no thumbnail is attempted
            // before then.
            if (_dailyPuzzleIsRendered == false && _dailyBoard != null)
            {

                RenderDailyPuzzle();
                _dailyPuzzleIsRendered = true;
            }

            mainDialogPosition = GetMainDialogPosition();

            Texture2D dialogBg = AssetHelper.GetTexture(Assets.DialogBackground);
            batch.Draw(dialogBg, mainDialogPosition, null, Color.White, 0, dialogBg.GetOrigin(),
             5.6f,

                SpriteEffects.None, 0);

            // Currency controls are left out while the theme or purchase dialog is visible.
            if (_themeDialog.Visible == false && _purchaseDialog.Visible == false)
            {
                _currencyControls.Draw(gameTime);
                
            }

            // Everything up to StopClipping is cut to the dialog interior, so pages sliding in
            // from the sides appear only inside the frame.
            batch.StartClipping(new Rectangle(250,160,1106,685) );

            // allLevelButtons
            DrawButtonsWithCallbackGroup(ButtonGroups.LEVEL_BUTTONS);

            DrawDefaultLevelButtons();

            DrawDailyPuzzleScrollItemTextAndAssets(gameTime);

            DrawContinueScrollItemTextAndAssets(gameTime);

            batch.StopClipping();
            #region dialog top

            Texture2D dialogTop = AssetHelper.GetTexture(Assets.DialogTop);
            batch.Draw(dialogTop, mainDialogPosition, null, Color.White, 0, dialogTop.GetOrigin(),
                GetTopMainDialogScale(),

                SpriteEffects.None, 0);

            DrawLevelPackName();
            DrawSelectionDots();

            // Sets the gift button's state again from the video timer and the ad mediation's
            // availability for the ShowAdsDialog's zone.
            _buttonGiftVideo.State = AppSettingsManager.AppSettings.CanWatchVideoDueToTimer(_showAdsDialog.GetVideoZoneFromMode()) && Salad.Advertising.AdMobMediation.AdMobMediation.Instance.IsAdAvailable((int)_showAdsDialog.GetVideoZoneFromMode())
                ? GameButtonState.ClickableNormal
                : GameButtonState.NonClickableInvisible;

            // Draws the buttons whose GroupID is -1; carousel buttons were moved to groups 1 and 2
            // and were drawn inside the clip.
            DrawButtonsWithCallbackGroup(-1);

            #endregion
        }

        /// <summary>
        /// Shows the selected page's title in a 400 × 59 box centred horizontally at Y 770 plus the
        /// culture offset. It follows CurrentLevelPack, so the name changes as soon as the
        /// selection does, before the slide finishes; nothing is drawn while no page is selected.
        /// </summary>
        private void DrawLevelPackName()
        {
            ScrollingDialogItem item = _scrollingDialogItemPositionTracker.CurrentLevelPack;
            if (item != null && item.ChildButtons.Count > 0)
            {
                Color textColor = Color.White;
                int centerX = (int)(mainDraw.BaseWidth * 0.5f);

                batch.DrawWrappedString(
                item.DisplayName,
                new Rectangle(
                    centerX - 200,
                    770 + CultureYOffset,
                    400,
                    59),
                FontMode.Center,
                VerticalAlign.Center,
                textColor, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            }
        }

        /// <summary>
        /// Selects the continue page with a jump whenever it exists, so opening the menu during a
        /// game lands on it. The made-up 16 ms GameTime only has to run the tracker once: after a
        /// jump the scroll already equals the target, so Update just snaps.
        /// </summary>
        private void ScrollToContinueButtonIfNeeded()
        {
            if (_scrollDialogItemContinue != null)
            {
                // NOTE ideally the GameTime should be passed, but we dont need smooth updates for this
                GameTime gameTime = new GameTime(TimeSpan.FromSeconds(0.016f), TimeSpan.FromSeconds(0.016f));
                {
                    _scrollingDialogItemPositionTracker.SetCurrentItem(_scrollingDialogItems, _scrollDialogItemContinue);

                    _scrollingDialogItemPositionTracker.Update(gameTime);
                    UpdateButtonPositions();
                }



            }

        }

        /// <summary>
        /// Keeps the continue page in step with GameModel.GameInProgress. When the game ends its
        /// buttons are unregistered before the page leaves the tracker's list; when a game starts,
        /// a one-button page is appended at the end. The new page joins the ring only at the next
        /// setCurrentItemInternal call, such as the one in ScrollToContinueButtonIfNeeded.
        /// </summary>
        private void CreateOrDeleteContinueButtonIfNeeded()
        {

            if (_scrollingDialogItems == null)
            {
                return;
            }

            if (_scrollDialogItemContinue != null && GameModel.GameInProgress == false)
            {
                for (int i = 0; i < _scrollingDialogItems.Count; i++)
                {
                    ScrollingDialogItem item = _scrollingDialogItems[i];
                    if (item == _scrollDialogItemContinue)
                    {
                        foreach (ChildButtonOfScrollDialog childButtonOfScrollDialog in item.ChildButtons)
                        {
                            UnregisterButtonWithCallback(childButtonOfScrollDialog.ChildButton);
                        }

                        _scrollingDialogItemPositionTracker.RemoveItem(_scrollingDialogItems, i);

                        break;
                    }
                }
                _scrollDialogItemContinue = null;
                _buttonContinue = null;
            }

            if (GameModel.GameInProgress && _scrollDialogItemContinue == null)
            {
                {
                    GameButtonWithCallback newButton = new GameButtonWithCallback(
                 /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                 new GameButtonWithCallback.Callbacks(OnButtonClickContinue),
                 GameButtonState.ClickableNormal,
                 new Vector2(0, 480), //center of screen
                 Assets.DialogContinueGame, null, null, null, false, null, 1.45f);

                    newButton.CanKeyboardSelectThisButton = false;

                    RegisterButtonWithCallback(newButton);

                    List<ChildButtonOfScrollDialog> buttons = new List<ChildButtonOfScrollDialog>();
                    // LevelIndex -1 keeps the continue button always unlocked, and the 1.25 extra
                    // scale matches the daily button.
                    ChildButtonOfScrollDialog childButtonOfScrollDialog = new ChildButtonOfScrollDialog(LevelDifficulty.Easy, -1, newButton);
                    childButtonOfScrollDialog.AdditionalScale = 1.25f;
                    buttons.Add(childButtonOfScrollDialog);
                    _scrollingDialogItems.Add(_scrollDialogItemContinue = new ScrollingDialogItem(game.GetResourceString("main_menu_continue"), buttons, _scrollingDialogItems.Count - 1, 0, Assets.Dots.DotContinue));

                    newButton.GroupID = ButtonGroups.LEVEL_BUTTONS;
                    _buttonContinue = newButton;
                }
            }

        }

        /// <summary>
        /// Per-difficulty colour; the daily difficulties keep the initial yellow, the same value as
        /// Easy, and any other value throws ArgumentOutOfRangeException.
        /// </summary>
        Color ColorFromDifficulty(LevelDifficulty diff)
        {
            Color returnValue = new Color(240, 249, 33);
            switch (diff)
            {
                case LevelDifficulty.Easy:
                returnValue = new Color(240, 249, 33); break;
                case LevelDifficulty.Medium:
                returnValue = new Color(251, 247, 35); break;
                case LevelDifficulty.Hard:
                returnValue = new Color(254, 178, 0); break;
                case LevelDifficulty.Expert:
                returnValue = new Color(213, 147, 243); break;
                case LevelDifficulty.Animals:
                returnValue = new Color(197, 82, 39); break;
                case LevelDifficulty.Spring:
                returnValue = new Color(60, 209, 189); break;
                case LevelDifficulty.Summer:
                returnValue = new Color(222, 129, 110); break;
                case LevelDifficulty.Autumn:
                returnValue = new Color(229, 130, 0); break;
                case LevelDifficulty.Winter:
                returnValue = new Color(59, 145, 193); break;
                case LevelDifficulty.DailyOther:
                case LevelDifficulty.DailySpring:
                case LevelDifficulty.DailySummer:
                case LevelDifficulty.DailyAutumn:
                case LevelDifficulty.DailyWinter:
                break;
                default:
                throw new ArgumentOutOfRangeException();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds an icon path from the pack prefix and the position in the pack, so (Hard, 3)
        /// gives "mainmenu/levels/Hard_3"; daily difficulties fall back to the Easy_ prefix and
        /// unknown values throw.
        /// </summary>
        string GetTexturePathForLevelIcon(LevelDifficulty diff, int levelIndex)
        {
            string path = "mainmenu/levels/Easy_";
            switch (diff)
            {
                case LevelDifficulty.Easy:
                path = "mainmenu/levels/Easy_";break;
                case LevelDifficulty.Medium:
                path = "mainmenu/levels/Medium_";break;
                case LevelDifficulty.Hard:
                path = "mainmenu/levels/Hard_";break;
                case LevelDifficulty.Expert:
                path = "mainmenu/levels/Expert_";break;
                case LevelDifficulty.Animals:
                path = "mainmenu/levels/Animals_";break;
                case LevelDifficulty.Spring:
                path = "mainmenu/levels/Spring_";break;
                case LevelDifficulty.Summer:
                path = "mainmenu/levels/Summer_";break;
                case LevelDifficulty.Autumn:
                path = "mainmenu/levels/Autumn_";break;
                case LevelDifficulty.Winter:
                path = "mainmenu/levels/Winter_";break;
                case LevelDifficulty.DailyOther:
                case LevelDifficulty.DailySpring:
                case LevelDifficulty.DailySummer:
                case LevelDifficulty.DailyAutumn:
                case LevelDifficulty.DailyWinter:
                break;
                default:
                throw new ArgumentOutOfRangeException();
            }

            return path + levelIndex.ToString();
        }

        /// <summary>
        /// Draws icons and badges for visible six-button pages and, for packs not yet unlocked by
        /// badges, a lock overlay and a badges-remaining message that grow with the buttons.
        /// </summary>
        void DrawDefaultLevelButtons()
        {
            int numUnlockedBadges = AppSettingsManager.AppSettings.GetNumUnlockedBadges();

            for (int i = 0; i < _scrollingDialogItems.Count; i++)
            {
                ScrollingDialogItem item = _scrollingDialogItems[i];
                if (item.IsVisible == false)
                {
                    continue;
                }

                if (item.ChildButtons.Count != LEVEL_BUTTONS_COUNT)
                {
                    continue;
                }
                DrawDefaultButtonsPack(item.ChildButtons);


                if (AppSettingsManager.AppSettings.IsLevelPackUnlockedWithBadges(item.ChildButtons[0].Difficulty) == false)
                {
                    // Maps button scale onto 0..1: about 1 for a centred button at 1.45 and 0 at
                    // 1.1213335. The overlay and its text grow with t as the page slides into the
                    // centre.
                    float t = (item.ChildButtons[0].ChildButton.Scale - 1.1213335f) / 0.32866657f;

                    Vector2 _overlayScaleMax = new Vector2(1.6f, 1.6f);
                    Vector2 _overlayScaleMin = new Vector2(1.05f, 1.42f);
                    Vector2 overlayScale = _overlayScaleMin + (_overlayScaleMax - _overlayScaleMin) * t;
                    // Overlay sits 132 pixels below the middle button of the top row, scaling from
                    // (1.05, 1.42) at t = 0 to (1.6, 1.6) at t = 1.
                    batch.Draw(Assets.LockedLevelPackOverlay, item.ChildButtons[1].ChildButton.Center + new Vector2(0, 132), overlayScale);

                    // Badges still needed = threshold for the pack's difficulty minus badges
                    // earned; a threshold of 20 with 12 earned shows 8.
                    int numBadgesRemaining = Salad.AppConstants.BadgeThresholds.GetNumBadgesForDifficulty(item.ChildButtons[1].Difficulty) - numUnlockedBadges;

                    float _scaleMin = 1f;
                    float _scaleMax = 2;
                    float scale = _scaleMin + (_scaleMax - _scaleMin) * t;

                    string unlockString = string.Format(game.GetResourceString("locked_levels_display_overlay"), numBadgesRemaining);
                    // Text box is 332 × scale wide around the button centre and 80 high, starting
                    // 250 below it; at t = 1 the scale is 2, giving a 664-wide box.
                    batch.DrawWrappedString(
                        unlockString,
                      new Rectangle((int)(item.ChildButtons[1].ChildButton.Center.X - 165 * scale),
                                    (int)(item.ChildButtons[1].ChildButton.Center.Y + 250),
                                    (int)(332 * scale),
                                    80),
                      FontMode.Center,
                              VerticalAlign.Center,
                      Color.White,
                      false,
                      AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue"));
                }
            }
        }

        /// <summary>
        /// Icons come from the pack's first difficulty and each button's list position, drawn 25
        /// pixels above the button centre and scaled with it. The lock mask checks only the level's
        /// own unlock, since pack badge locks get the overlay in DrawDefaultLevelButtons.
        /// </summary>
        void DrawDefaultButtonsPack(List<ChildButtonOfScrollDialog> buttons)
        {
            if (buttons.Count == 0)
            {
                return;
            }

            LevelDifficulty baseDiff = buttons[0].Difficulty;

            for (int i = 0; i < buttons.Count; i++)
            {
                ChildButtonOfScrollDialog curButton = buttons[i];

                Vector2 iconPlacement = curButton.ChildButton.Center + new Vector2(0, -25);


                // Every icon is centred with the origin of "mainmenu/levels/Easy_0", whatever the
                // pack.
                batch.Draw(AssetHelper.GetTexture(GetTexturePathForLevelIcon(baseDiff, i)), iconPlacement,
                null,
                Color.White,
                0,
                AssetHelper.GetTexture("mainmenu/levels/Easy_0").GetOrigin(),
                SixLevelButtons.BUTTON_TEXTURE_SCALE * curButton.ChildButton.Scale,
                SpriteEffects.None, 0);

                if (LevelManager.IsLevelUnlocked(curButton.Difficulty, curButton.LevelIndex) == false)
                {
                    batch.Draw(AssetHelper.GetTexture("mainmenu/masklocked"), iconPlacement,
                       null,
                       Color.White,
                       0,
                       AssetHelper.GetTexture("mainmenu/masklocked").GetOrigin(),
                       new Vector2(0.51f, 0.48f) * curButton.ChildButton.Scale,
                       SpriteEffects.None, 0);
                }

                DrawBadgesForLevelButton(curButton, baseDiff, i);

            }
        }

        /// <summary>
        /// Fixed left-to-right order of the six theme badges under level, daily and continue
        /// buttons; each call returns a new array.
        /// </summary>
        internal static ThemeManager.Theme[] GetOrderedThemes()
        {
            return new ThemeManager.Theme[]
            {
                ThemeManager.Theme.Traditional,
                ThemeManager.Theme.Animals,
                ThemeManager.Theme.Food,
                ThemeManager.Theme.Winter,
                ThemeManager.Theme.Candy,
                ThemeManager.Theme.Jewels
            };
        }

        /// <summary>
        /// Starts at the button centre plus (-60, 65) × scale and steps 24 × scale, each badge at
        /// 0.26 × scale. At a centred scale of 1.45 the row starts at (-87, 94.25) from centre and
        /// badges sit 34.8 apart.
        /// </summary>
        void DrawBadgesForLevelButton(ChildButtonOfScrollDialog button, LevelDifficulty diff, int levelIndex)
        {
            ThemeManager.Theme[] themesOrder = GetOrderedThemes();

            Vector2 offsetForCurBadge = button.ChildButton.Center + (new Vector2(-60, 65) * button.ChildButton.Scale);

            foreach (ThemeManager.Theme th in themesOrder)
            {
                ThemeDialog.Badge visualBadgeInfo = ThemeDialog.GetBadgeFromTheme(th);

                string texture = AppSettingsManager.AppSettings.IsLevelBadgeUnlocked(th, diff, levelIndex)
                    ? visualBadgeInfo.TextureUnlocked
                    : visualBadgeInfo.TextureLocked;

                batch.Draw(texture, offsetForCurBadge, 0.26f * button.ChildButton.Scale);

                offsetForCurBadge.X += (24 * button.ChildButton.Scale);
            }
        }

        /// <summary>
        /// Draws the six badges 55 × scale apart and, for the theme the current game started with,
        /// a glow behind that badge plus the spinning particles. On the daily page the highlight
        /// requires the daily puzzle to be the game in progress; on the continue page it follows
        /// whichever game is in progress.
        /// </summary>
        void DrawBadgesForContinueAnDailyButton(GameTime gameTime, Vector2 buttonPos, float scale, LevelDifficulty diff, int levelIndex, bool isDrawingDailyPuzzleBadges)
        {
            ThemeManager.Theme[] themesOrder = GetOrderedThemes();

            Vector2 offsetForCurBadge = buttonPos;

            foreach (ThemeManager.Theme th in themesOrder)
            {
                bool highlightCurrentTheme = (AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelTheme == th) &&
                                       ((isDrawingDailyPuzzleBadges && AppSettingsManager.AppSettings.DailyPuzzleInProgress) || isDrawingDailyPuzzleBadges == false);
                if (highlightCurrentTheme)
                {
                    // Glow Y is fixed in the page's local space, 162 on the daily page and 737 on
                    // the continue page; its X follows the badge, 2 pixels left.
                    float offsetY = isDrawingDailyPuzzleBadges ? 162 : 737;

                    batch.Draw("updated/badges/glow", new Vector2(offsetForCurBadge.X - 2, offsetY), 1.04f);

                }
                ThemeDialog.Badge visualBadgeInfo = ThemeDialog.GetBadgeFromTheme(th);

                string texture = AppSettingsManager.AppSettings.IsLevelBadgeUnlocked(th, diff, levelIndex)
                    ? visualBadgeInfo.TextureUnlocked
                    : visualBadgeInfo.TextureLocked;

                batch.Draw(texture, offsetForCurBadge, 0.38f * scale);

                // Particles use their own coordinates, so the transform is prefixed with a move to
                // the badge: X = badge X + 145 (daily) or 150 (continue), Y = -580 (daily) or 0.
                // The batch is ended and begun around every Transform change, and RestoreContext
                // returns to the page transform afterwards.
                if (highlightCurrentTheme)
                {
                    batch.End();
                    batch.SaveContext();
                    float offsetY = isDrawingDailyPuzzleBadges ? 0 + (-145 * 4)  : 0;
                    float offsetX = isDrawingDailyPuzzleBadges ? 145             : 150;
                    batch.Transform = Matrix.CreateTranslation(new Vector3(offsetForCurBadge.X + offsetX, offsetY, 0)) * batch.Transform;
                    batch.Begin();
                    _particleSystemContinueBadge.DrawAndUpdate(batch, gameTime);
                    batch.End();
                    batch.Begin();
                    batch.RestoreContext();

                }
                // Next badge 55 × scale to the right; at scale 1.8 that is 99 pixels.
                offsetForCurBadge.X += (55 * scale);

            }

        }


        /// <summary>
        /// Draws the daily page's titles, thumbnail, stats and badges in a local space that moves
        /// and scales with the daily button, so they track it during slides.
        /// </summary>
        void DrawDailyPuzzleScrollItemTextAndAssets(GameTime gameTime)
        {
            if (_buttonDailyReward == null ||
                            _scrollDialogItemDaily.IsVisible == false)
            {
                return;
            }

            batch.SaveContext();
            //make all continue specific calcs relative to the daily button
            float continueButtonMorphScale = (_buttonDailyReward.Scale / 1.45f);
            // Morph scale is the button's scale relative to its base 1.45, times 0.93. When
            // centred the daily button's scale is 1.45 × 1.25, so morph = 1.25 × 0.93 = 1.1625.
            continueButtonMorphScale *= 0.93f;
            // Dividing the centre by the morph scale cancels the scale applied after the
            // translation, so local (0, 0) lands at Center + (9, 4) × morph and every local
            // coordinate below is an offset from the button centre.
            Vector2 continueButtonScaledPosition = _buttonDailyReward.Center / continueButtonMorphScale + new Vector2(9, 4);

            string _fontName = "fonts/en-US/franklin_gothic_demi_cond_regular_red-export";

            batch.End();
            batch.Transform = Matrix.CreateTranslation(new Vector3(continueButtonScaledPosition.X, continueButtonScaledPosition.Y, 0)) *
                              Matrix.CreateScale(continueButtonMorphScale, continueButtonMorphScale, 1) * batch.Transform;

            batch.Begin();

            batch.DrawWrappedString(game.GetResourceString("daily_puzzle_title"),
                new Rectangle(-150, -4 + CultureYOffset + -230, 300, 53), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont(_fontName));

            batch.DrawWrappedString(game.GetResourceString("game_win_dialog_best_score"),
                new Rectangle(36, -4 + CultureYOffset + -164, 200, 38), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont(_fontName));

            // Thumbnail, played count, best score, best time and badges all wait for the render
            // target; before it exists only the two titles appear.
            if (_dailyRenderTarget != null)
            {
                batch.Draw(_dailyRenderTarget, new Vector2(-137, -35), _dailySourceRectangle, Color.White,
                 0, _dailySourceRectangle.Center.ToVector2(), 0.55f, SpriteEffects.None, 0);

                int yOffset = IsAsianFont() ? 5 : 0;
                batch.DrawWrappedString(game.GetResourceString("daily_puzzle_played"),
                    new Rectangle(37, 15 , 200, 26 + yOffset), FontMode.Center, VerticalAlign.Center, Color.White, false,
                   AssetHelper.GetBMFont(_fontName));

                batch.DrawWrappedString(AppSettingsManager.AppSettings.DailyPuzzlesPlayed.ToString(),
                    new Rectangle(36, 30, 200, 55), FontMode.Center, VerticalAlign.Center, Color.White, false,
                   AssetHelper.GetBMFont(_fontName));

                var posScore = new Rectangle(71, -133, 200, 61);
                var bestTime = new Rectangle(71, -58, 200, 57);

                TimeSpan time = TimeSpan.Zero;
                int score = 0;
                // Stats for today's daily level; a missing best score or time shows 0 or 00:00.
                Statistic stat = StatsManager.GetStat(
                    AppSettingsManager.AppSettings.CurrentDailyPuzzleLevel,
                    AppSettingsManager.AppSettings.CurrentPuzzleCounter);
                if (stat.BestScore != null) score = (int)stat.BestScore;
                if (stat.BestTime != null) time = (TimeSpan)stat.BestTime;
                batch.DrawWrappedString(score.ToString(), posScore, FontMode.Center, VerticalAlign.Center, Color.White, false,
                    AssetHelper.GetBMFont(_fontName));
                // Hours appear only when non-zero: 4 min 7 s shows "04:07", 75 min shows
                // "01:15:00"; the invariant culture keeps the colon separator.
                batch.DrawWrappedString(time.Hours > 0 ? time.ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture) :
                    time.ToString("mm\\:ss", CultureInfo.InvariantCulture), bestTime, FontMode.Center,
                    VerticalAlign.Center, Color.White, false,
                    AssetHelper.GetBMFont(_fontName));

                DrawBadgesForContinueAnDailyButton(gameTime, new Vector2(-137 - 114, -35 + 200), 1.8f,
                    AppSettingsManager.AppSettings.CurrentDailyPuzzleLevel,
                    AppSettingsManager.AppSettings.CurrentPuzzleCounter, true);

            }
            batch.RestoreContext();

        }
        /// <summary>
        /// Uses the same morphing local space as the daily page, anchored at Center + (0.5, -575) ×
        /// morph so local Y 575 is the button centre. Inside it the running board is drawn at a
        /// tenth of its size, followed by the game's score, time, tile and move counts and its
        /// badges.
        /// </summary>
        void DrawContinueScrollItemTextAndAssets(GameTime gameTime)
        {
            if (_buttonContinue == null ||
                _scrollDialogItemContinue.IsVisible == false)
            {
                return;
            }

            batch.SaveContext();
            //make all continue specific calcs relative to the continue button
            float continueButtonMorphScale = (_buttonContinue.Scale / 1.45f);
            // Same morph rule as the daily page: button scale over 1.45, times 0.93.
            continueButtonMorphScale *= 0.93f;
            Vector2 continueButtonScaledPosition = _buttonContinue.Center / continueButtonMorphScale + new Vector2(0.5f, -575);

            batch.End();
            batch.Transform = Matrix.CreateTranslation(new Vector3(continueButtonScaledPosition.X,
                continueButtonScaledPosition.Y, 0)) *
                              Matrix.CreateScale(continueButtonMorphScale,
                                  continueButtonMorphScale, 1) * batch.Transform;

            batch.SaveContext();
            // Tiles are scaled to 0.1 and then shifted to (-212, 436) in the page's local space;
            // DrawTile leaves out positions involved in moves on the undo stack.
            batch.Transform = Matrix.CreateScale(0.1f, 0.1f, 1) *
                              Matrix.CreateTranslation(-212, 436, 0) * batch.Transform;
            batch.Begin();
            for (int i = 0; i < GameModel.DrawList.Count; i++)
            {
                DrawTile(GameModel.DrawList[i].Second, GameModel.DrawList[i].First);
            }
            batch.End();
            batch.Begin();

            batch.RestoreContext();
            // Moves every stat row up 47 pixels together.
            const int BONUS_Y_OFFESTSET = -47;
            {
                batch.DrawWrappedString(game.GetResourceString("main_menu_continue"),
                    new Rectangle(53, 657 + BONUS_Y_OFFESTSET + -4 + CultureYOffset + 6, 209, 49), FontMode.Center, VerticalAlign.Center, Color.White, false,
                    AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));

            batch.DrawWrappedString(GameModel.Score.ToString(),
                new Rectangle(95, 428 + BONUS_Y_OFFESTSET, 200, 42), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            batch.DrawWrappedString(
                GameModel.Time.Hours > 0 ? GameModel.Time.ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture) : GameModel.Time.ToString("mm\\:ss", CultureInfo.InvariantCulture),
                new Rectangle(143,    482 + BONUS_Y_OFFESTSET, 110, 42), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            batch.DrawWrappedString(GameModel.Board.TilesCount.ToString(),
                new Rectangle(95,  535 + BONUS_Y_OFFESTSET, 200, 42), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));
            batch.DrawWrappedString(GameModel.Board.MovesCount.ToString(),
                new Rectangle(95,  588 + BONUS_Y_OFFESTSET, 200, 42), FontMode.Center, VerticalAlign.Center, Color.White, false,
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular49"));

                DrawBadgesForContinueAnDailyButton(gameTime,
                    new Vector2(-137 - 110, 740),
                    1.8f,
                    AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelDificulty,
                    AppSettingsManager.AppSettings.CurrentLevelStartingState.CurrentLevelId, false);
            }

            batch.RestoreContext();

        }

        /// <summary>
        /// Centres the row of dots: each is 28.8 wide with 28 between, so the step is 56.8. With
        /// ten pages the row spans 288 + 252 = 540, the first dot sits 255.6 left of centre and the
        /// last 255.6 right, at Y 875.
        /// </summary>
        private void DrawSelectionDots()
        {
            int numDots = _scrollingDialogItems.Count;
            const float dotSpacing = 28;
            const float dotTexWidth = 36 * 0.8f;
            float dotPosition = -(dotTexWidth * numDots + dotSpacing * (numDots - 1)) * 0.5f + dotTexWidth * 0.5f;
            const float dotPositionStep = dotTexWidth + dotSpacing;

            int currentSelectedDotIndex = _scrollingDialogItemPositionTracker.GetSelectionState(_scrollingDialogItems).currentSelectedIndex;

            for (int i = 0; i < numDots; i++)
            {
                string dotTextureAsset = _scrollingDialogItems[i].DotTextureAsset;
                float scale = 0.8f;

                // The selected page's dot is drawn at 1.2 instead of 0.8.
                if (currentSelectedDotIndex == i)
                {
                    scale *= 1.5f;
                }
                Texture2D texture = AssetHelper.GetTexture(dotTextureAsset);
                batch.Draw(texture,
                    new Vector2(mainDraw.BaseWidth / 2 + dotPosition, 875), null, Color.White,
            0, texture.GetOrigin(), scale, SpriteEffects.None, 0);

                dotPosition += dotPositionStep;
            }
        }

        /// <summary>
        /// Draws the given DrawMode button indices, skipping both invisible states; a button counts
        /// as highlighted when selected, in a highlighted state or holding keyboard focus. The
        /// caption passes run only when DrawMode.ButtonGroupMapping is set, and only buttons with
        /// GroupID -1 have their captions drawn.
        /// </summary>
        protected void DrawButtonsGroup(params int[] buttons)
        {
            GameButtonState state;
            for (int i = 0; i < buttons.Length; ++i)
            {
                state = GetButtonState(buttons[i]);
                if (!(state == GameButtonState.NonClickableInvisible || state == GameButtonState.ClickableInvisible))
                {
                    game.Util.DrawButton(batch, DrawMode.Buttons[buttons[i]], buttonSelected[buttons[i]] ||
                        state == GameButtonState.ClickableHighlighted ||
                                       state == GameButtonState.NonClickableHighlighted
                        || curKeyboardButton == buttons[i],
                        state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableHighlighted ||
                        state == GameButtonState.NonClickableNormal || state == GameButtonState.NonClickableHighlighted, Color.White, buttonHover[buttons[i]]);
                }
            }

            if (DrawMode.ButtonGroupMapping == null)
            {
                return;
            }
            // the above algorithm was used for the generic buttons of the game. Since the main menu needed the text and the button to be seperatly scaled, 
            //  a little more work has to be done, as displayed below.
            var wrappedCalls = new List<WrappedTextCall>();
            bool useWrappedTextCalls = false;
            for (int i = 0; i < buttons.Length; ++i)
            {
                GameButton button = DrawMode.Buttons[buttons[i]];
                Texture2D texture = AssetHelper.GetTexture(button.ButtonTex);
                state = GetButtonState(buttons[i]);
                if (!(state == GameButtonState.NonClickableInvisible || state == GameButtonState.ClickableInvisible))
                {
                    Color capCol = Color.White;
                    switch (state)
                    {
                        case GameButtonState.ClickableNormal:
                        case GameButtonState.ClickableHighlighted:
                        case GameButtonState.NonClickableNormal:
                        case GameButtonState.NonClickableHighlighted:
                        // Highlighted or keyboard-focused captions get alpha 135; states outside
                        // the four listed get a solid grey.
                        if (buttonSelected[buttons[i]] || state == GameButtonState.ClickableHighlighted ||
                                state == GameButtonState.NonClickableHighlighted || curKeyboardButton == buttons[i])
                            capCol = new Color(255, 255, 255, 135);
                        break;
                        default:
                        capCol = new Color(100, 100, 100, 255);
                        break;
                    }
                    if (button.ButtonFont != null && button.ButtonFont.Length > 0)
                    {
                        BMFont fnt = AssetHelper.GetBMFont(button.ButtonFont);
                        // Without a TextRectangle the caption box is the texture size times
                        // BUTTON_TEXT_SCALE_CONST, centred on the button, moved up by
                        // LABEL_OFFSET's 4 pixels and made 4 shorter; a TextRectangle instead
                        // places the box from the texture's top-left corner.
                        float widthOfText = texture.Width * BUTTON_TEXT_SCALE_CONST;
                        float heightOfText = texture.Height * BUTTON_TEXT_SCALE_CONST;
                        Rectangle textRect = new Rectangle(
                            (int)(button.Center.X - widthOfText / 2f + 0.5f),
                            (int)(button.Center.Y - heightOfText / 2f + 0.5f) + LABEL_OFFSET,
                            (int)(widthOfText + 0.5f),
                            (int)(heightOfText + 0.5f) + LABEL_OFFSET);
                        if (button.TextRectangle != null)
                        {
                            textRect = new Rectangle(
                                (int)(button.Center.X - texture.Width / 2 + button.TextRectangle.Value.Left + 0.5f),
                                (int)(button.Center.Y - texture.Height / 2 + button.TextRectangle.Value.Top + 0.5f) + LABEL_OFFSET,
                                button.TextRectangle.Value.Width,
                                button.TextRectangle.Value.Height + LABEL_OFFSET);
                        }
                        wrappedCalls.Add(new WrappedTextCall(
                                button.Caption,
                                textRect,
                                FontMode.Center,
                                VerticalAlign.Center, capCol, button.CaptionMultiline));
                        useWrappedTextCalls = true;
                    }
                }
            }

            for (int i = 0; i < buttons.Length; ++i)
            {
                GameButton button = DrawMode.Buttons[buttons[i]];
                if (button.GroupID == -1)
                {
                    Texture2D texture = AssetHelper.GetTexture(button.ButtonTex);
                    state = GetButtonState(buttons[i]);
                    if (!(state == GameButtonState.NonClickableInvisible || state == GameButtonState.ClickableInvisible))
                    {
                        Color capCol = button.CaptionColor;
                        switch (state)
                        {
                            case GameButtonState.ClickableNormal:
                            case GameButtonState.ClickableHighlighted:
                            case GameButtonState.NonClickableNormal:
                            case GameButtonState.NonClickableHighlighted:
                            if (buttonSelected[buttons[i]] || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableHighlighted || curKeyboardButton == buttons[i])
                                capCol = new Color(button.CaptionColor, 135);
                            break;
                            default:
                            capCol = new Color(100, 100, 100, 255);
                            break;
                        }
                        if (button.ButtonFont != null && button.ButtonFont.Length > 0)
                        {
                            BMFont fnt = AssetHelper.GetBMFont(button.ButtonFont);
                            float widthOfText = texture.Width * BUTTON_TEXT_SCALE_CONST;
                            float heightOfText = texture.Height * BUTTON_TEXT_SCALE_CONST;
                            Rectangle textRect = new Rectangle(
                                (int)(button.Center.X - widthOfText / 2f + 0.5f),
                                (int)(button.Center.Y - heightOfText / 2f + 0.5f) + LABEL_OFFSET,
                                (int)(widthOfText + 0.5f),
                                (int)(heightOfText + 0.5f) + LABEL_OFFSET);
                            if (button.TextRectangle != null)
                            {
                                textRect = new Rectangle(
                                    (int)(button.Center.X - texture.Width / 2 + button.TextRectangle.Value.Left + 0.5f),
                                    (int)(button.Center.Y - texture.Height / 2 + button.TextRectangle.Value.Top + 0.5f) + LABEL_OFFSET,
                                    button.TextRectangle.Value.Width,
                                    button.TextRectangle.Value.Height + LABEL_OFFSET);
                            }

                            batch.DrawWrappedString(
                                button.Caption,
                                textRect,
                                FontMode.Center,
                                VerticalAlign.Center, capCol, button.CaptionMultiline, fnt);
                        }
                    }
                }
            }
        }

        public void DrawTile(Tile tile, Point3d point)
        {
            DrawTile(tile, point.X, point.Y, point.Z);
        }

        /// <summary>
        /// Skips a position when Point1 or Point2 of any move on the game's undo stack Contains it,
        /// which keeps the tiles those moves involved out of the continue miniature; other tiles
        /// get their shadow first and the tile over it.
        /// </summary>
        public void DrawTile(Tile tile, int x, int y, int z)
        {
            Vector2 pos = GetPositionForTile(x, y, z);
            foreach (Move move in GameModel.UndoStack)
            {
                if (move.Point1.Contains(x, y, z) || move.Point2.Contains(x, y, z))
                {
                    return;
                }
            }
            DrawShadow(tile, pos, z);
            DrawTileAtPosition(tile, pos);
        }

        /// <summary>
        /// Same as DrawTile without the undo-stack check, for the freshly generated daily board.
        /// </summary>
        public void DrawDailyTile(Tile tile, int x, int y, int z)
        {
            Vector2 pos = GetPositionForTile(x, y, z);
            DrawShadow(tile, pos, z);
            DrawTileAtPosition(tile, pos);
        }

        /// <summary>
        /// Coordinates are in half-tile steps: even values land on a tile boundary, odd ones half a
        /// tile further, and each layer is shifted by Z_LAYER_OFFSET. Example: (3, 4, 1) gives
        /// (TILE_WIDTH + TILE_WIDTH / 2, 2 × TILE_HEIGHT) - Z_LAYER_OFFSET.
        /// </summary>
        public Vector2 GetPositionForTile(int x, int y, int z)
        {
            return new Vector2(
                (x / 2) * GameModelUI.TILE_WIDTH + (x % 2 == 0 ? 
                                                    0 : 
                                                    GameModelUI.TILE_WIDTH / 2),
                                                    (y / 2) * GameModelUI.TILE_HEIGHT + (y % 2 == 0 ?
                                                                       0 :
                                                                       GameModelUI.TILE_HEIGHT / 2)) -
                                                                       GameModelUI.Z_LAYER_OFFSET * z;
        }

        /// <summary>
        /// Renders the daily board into a new render target sized to fit it, then returns drawing
        /// to the back buffer. It ends the current batch and restores its context afterwards, which
        /// is why Draw calls it before drawing the dialog.
        /// </summary>
        private void RenderDailyPuzzle()
        {
            // The fit scale fits the board into 230 pixels; the 1.4 factor enlarges it, and the
            // daily page later draws the result at 0.55.
            float scale = CalculateBestStartFitScale() * 1.4f;

            // Board pixel size plus two tiles of margin in each direction, room for the half-tile
            // shift applied by the transform below and for layer offsets.
            Vector2 boardSize = new Vector2(GameModelUI.TILE_WIDTH * _dailyBoard.XDimension / 2.0f,
                        GameModelUI.TILE_HEIGHT * _dailyBoard.YDimension / 2.0f) +
                    new Vector2(GameModelUI.TILE_WIDTH * 2, GameModelUI.TILE_HEIGHT * 2);
            // For tile (0, 0, 0) every term in GetPositionForTile is zero, so the source rectangle
            // starts at the origin.
            Vector2 offset = GetPositionForTile(0, 0, 0);

            _dailySourceRectangle = new Rectangle((int)offset.X,
                (int)offset.Y,
                (int)((int)boardSize.X * scale),
                (int)((int)boardSize.Y * scale));

            batch.SaveContext();
            batch.End();
            // A new target is created on every render, sized to the rectangle.
            _dailyRenderTarget = new RenderTarget2D(GraphicsDevice, _dailySourceRectangle.Width, _dailySourceRectangle.Height, false, SurfaceFormat.Color, GraphicsDevice.PresentationParameters.DepthStencilFormat);
            GraphicsDevice.SetRenderTarget(_dailyRenderTarget);
            GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            GraphicsDevice.BlendState = BlendState.Opaque;
            // Clears to transparent so only tiles and shadows show when the thumbnail is drawn
            // over the page.
            GraphicsDevice.Clear(Color.Transparent);

            // Immediate mode keeps _DrawList order as drawing order; tiles are scaled and then
            // moved half a scaled tile right and down.
            batch.Begin(SpriteSortMode.Immediate, BlendState.NonPremultiplied, null, null, null, null, Matrix.CreateScale(scale, scale, 0) * Matrix.CreateTranslation(new Vector3(GameModelUI.TILE_WIDTH / 2.0f * scale, GameModelUI.TILE_HEIGHT / 2.0f * scale, 0)));

            for (int i = 0; i < _DrawList.Count; i++)
            {
                DrawDailyTile(_DrawList[i].Second,
                       _DrawList[i].First.X
                   , _DrawList[i].First.Y
                   , _DrawList[i].First.Z);
            }

            GraphicsDevice.SetRenderTarget(null);
            batch.RestoreContext();
        }
        /// <summary>
        /// Returns the smaller of the width and height ratios against a 230 × 230 box so the whole
        /// board fits. Example: a 720 × 480 board gives 0.319 and 0.479, so 0.319.
        /// </summary>
        public float CalculateBestStartFitScale()
        {
            Vector2 boardSize = new Vector2(GameModelUI.TILE_WIDTH * _dailyBoard.XDimension / 2.0f,
                        GameModelUI.TILE_HEIGHT * _dailyBoard.YDimension / 2.0f);

            Vector2 ratios = new Vector2(230, 230) / boardSize;

            if (ratios.X > ratios.Y)
            {
                return ratios.Y; //height is biggest
            }
            else
            {
                return ratios.X; //width is biggest
            }

        }
        /// <summary>
        /// Daily board tiles in drawing order; later entries draw on top.
        /// </summary>
        private List<Pair<Point3d, Tile>> _DrawList = new List<Pair<Point3d, Tile>>();

        /// <summary>
        /// Removes any pair whose position compares equal with == before appending, so re-adding a
        /// tile moves it to the end and draws it over the tiles added since. Keeping at most one
        /// pair per position is what lets SingleOrDefault find it without throwing.
        /// </summary>
        public void AddToDrawList(Tile tile, Point3d position)
        {
            Pair<Point3d, Tile> removePair = _DrawList.Where(v => v.First == position).SingleOrDefault();
            if (removePair != null)
            {
                _DrawList.Remove(removePair);
            }
            _DrawList.Add(new Pair<Point3d, Tile>(position, tile));
        }

        /// <summary>
        /// Walks layers bottom-up, then rows, then columns. When HasRightNeighbor reports a
        /// neighbour and a tile sits at (x + 2, y - 1), that tile and the chain right of it are
        /// re-added through RedrawRight so they draw after the current tile instead of before it.
        /// </summary>
        public void PrepareDrawList(Board board)
        {
            _DrawList = new List<Pair<Point3d, Tile>>();
            for (int z = 0; z < board.ZDimension; z++)
            {
                for (int y = 0; y < board.YDimension; y++)
                {
                    for (int x = 0; x < board.XDimension; x++)
                    {
                        Tile tile = board.GetTile(x, y, z);

                        if (tile != null)
                        {
                            AddToDrawList(tile, new Point3d(x, y, z));
                            if (board.HasRightNeighbor(x, y, z))
                            {
                                if (board.GetTile(x + 2, y - 1, z) != null)
                                {
                                    RedrawRight(x + 2, y - 1, z, y, board);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-appends the tile at (x, y, z), then follows tiles one column to the right (x + 2),
        /// including those half a row up or down. Downward steps continue only while the row stays
        /// above startingY, the row being walked, so rows the main loop has not reached yet are
        /// left to it.
        /// </summary>
        public void RedrawRight(int x, int y, int z, int startingY, Board Board)
        {
            Tile tile = Board.GetTile(x, y, z);
            AddToDrawList(tile, new Point3d(x, y, z));

            // lower
            if ((y + 2 < startingY) && Board.GetTile(x, y + 2, z) != null)
            {
                RedrawRight(x, y + 2, z, startingY, Board);
            }
            // right
            if (Board.GetTile(x + 2, y, z) != null)
            {
                RedrawRight(x + 2, y, z, startingY, Board);
                // recursive call lower and right
                if ((y + 2 < startingY) && Board.GetTile(x + 2, y + 2, z) != null)
                {
                    RedrawRight(x + 2, y + 2, z, startingY, Board);
                }
            }
            else
            {
                // upper right
                if (Board.GetTile(x + 2, y - 1, z) != null)
                {
                    RedrawRight(x + 2, y - 1, z, startingY, Board);
                }
                // above
                if ((y + 1 < startingY) && Board.GetTile(x + 2, y + 1, z) != null)
                {
                    RedrawRight(x + 2, y + 1, z, startingY, Board);
                }
            }
        }

        /// <summary>
        /// Draws only when the theme provides both a texture and a source rectangle for the tile.
        /// </summary>
        private void DrawTileAtPosition(Tile tile, Vector2 pos)
        {
            Texture2D texture = ThemeManager.GetTileTexture(tile);

            if (texture != null)
            {
                Rectangle? sourceRectDone = ThemeManager.GetSourceRectangle(tile);
                if (sourceRectDone != null)
                {
                    batch.Draw(texture, pos, sourceRectDone, Color.White);
                }
            }
        }

        /// <summary>
        /// Tiles above the ground layer get the short shadow once per layer, all 10 pixels below
        /// the tile, so a tile at z = 2 draws it twice at the same spot; ground tiles get the full
        /// shadow at the tile position.
        /// </summary>
        private void DrawShadow(Tile tile, Vector2 pos, int z)
        {
            Texture2D texture = ThemeManager.GetTileTexture(tile);
            if (texture != null)
            {
                if (z > 0)
                {
                    Texture2D shadowTexture = AssetHelper.GetTexture("gamemodel/shortshadow");
                    for (int i = 0; i < z; i++)
                    {
                        batch.Draw(shadowTexture, pos + new Vector2(0, 10), Color.White);
                    }
                }
                else {
                    Texture2D shadowTexture = AssetHelper.GetTexture("gamemodel/shadow");
                    batch.Draw(shadowTexture, pos - new Vector2(0, 0), Color.White);
                }
            }
        }
        /// <summary>
        /// Nine 93 × 94 source rectangles on a sheet grid of 93-wide columns and 94-high rows,
        /// listed in the order given.
        /// </summary>
        public static Rectangle[] SettingsAnim = new Rectangle[]
        {
                new Rectangle(0,0,93,94),
                new Rectangle(93,0,93,94),
                new Rectangle(0,94,93,94),
                new Rectangle(93,94,93,94),
                new Rectangle(186,0,93,94),
                new Rectangle(279,0,93,94),
                new Rectangle(186,94,93,94),
                new Rectangle(372,0,93,94),
                new Rectangle(279,94,93,94),
        };
        public static readonly TimeSpan SOUND_TIME = TimeSpan.FromSeconds(2);

        #region mahjong Index Crash Fix

        /// <summary>
        /// Reads and discards every queued gesture.
        /// </summary>
        private void EraseEnqueuedGestures()
        {
            while (TouchPanel.IsGestureAvailable)
            {
                TouchPanel.ReadGesture();
            }
        }

        /// <summary>
        /// Turns horizontal flicks that began inside the carousel into arrow clicks. Gestures are
        /// re-enabled first in case another screen turned them off, and the whole queue is drained
        /// each frame so old flicks do not build up.
        /// </summary>
        private void UpdateGesturesForScrollingLevels()
        {
            _numFramesFromLastGesture++;
            if (TouchPanel.EnableMouseGestures == false ||
                (TouchPanel.EnabledGestures & REQUIRED_GESTURES) == 0)
            {
                TouchPanel.EnableMouseGestures = true;
                TouchPanel.EnabledGestures |= REQUIRED_GESTURES;
            }
            GestureSample sample = new GestureSample();
            while (TouchPanel.IsGestureAvailable)
            {
                sample = TouchPanel.ReadGesture();
                if (sample.GestureType == REQUIRED_GESTURES)
                {
                    GetTrueTouchState();
                    // The helper's answer is replaced straight after when a touch was held, so the
                    // effective rule is: touch still held, test the start point against (332, 200,
                    // 936, 550); no touch held, accept the flick wherever it began.
                    bool hasStartedMouseTouchingScrollDialog = HasMouseGestureStartedInScrollDialogRect();
                    if (_wasMouseHeldDownPreviousFrame)
                    {
                        hasStartedMouseTouchingScrollDialog = Utils.Utils.IsPositionInRect(new Rectangle(332,
                                                                                                        200,
                                                                                                        936,
                                                                                                        550), _mouseTouchAtGestureStart);
                    }

                    if (hasStartedMouseTouchingScrollDialog)
                    {
                        // For a flick, Delta is its velocity; a fast rightward swipe goes through
                        // the left arrow to the previous page and a leftward one to the next page,
                        // and GoToNextLevelPackIfNeeded then drops it if a slide is still far from
                        // done.
                        if (sample.Delta.X > 200f)
                        {
                            _buttonArrowLeft.OnClick();
                            _numFramesFromLastGesture = 0;
                        }
                        if (sample.Delta.X < -200f)
                        {
                            _buttonArrowRight.OnClick();
                            _numFramesFromLastGesture = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when no touch is held; otherwise reports whether the press began inside
        /// (332, 200, 936, 530).
        /// </summary>
        private bool HasMouseGestureStartedInScrollDialogRect()
        {
            bool hasStartedMouseTouchingScrollDialog = true;
            if (_wasMouseHeldDownPreviousFrame)
            {
                //this is not the best way to do it. This should read the area of where the dialog will be, not the current dialog. There should be a method that gets the rects for all the dialogs and then this whould be refactored to work off of that

                hasStartedMouseTouchingScrollDialog = Utils.Utils.IsPositionInRect(new Rectangle(332,
                                                     200,
                                                      936,
                                                     530), _mouseTouchAtGestureStart);
            }

            return hasStartedMouseTouchingScrollDialog;
        }
        #endregion


        /// <summary>
        /// Selected page index and page count reported by GetSelectionState.
        /// </summary>
        public struct SelectionState
        {
            public int currentSelectedIndex;
            public int numItems;
        }

        /// <summary>
        /// Registers an invisible clickable button over each dot position, with the same layout
        /// maths as DrawSelectionDots. Positions and count come from the pages that exist when it
        /// is called.
        /// </summary>
        private void SetupDotButtons()
        {
            int numDots = _scrollingDialogItems.Count;
            const float dotSpacing = 28;
            const float dotTexWidth = 36 * 0.8f;
            float currentDotPosition = -(dotTexWidth * numDots + dotSpacing * (numDots - 1)) * 0.5f +
                                  dotTexWidth * 0.5f;
            const float dotPositionStep = dotTexWidth + dotSpacing;

            for (int i = 0; i < numDots; i++)
            {
                string dotTextureAsset = _scrollingDialogItems[i].DotTextureAsset;

                Vector2 position = new Vector2(mainDraw.BaseWidth / 2 + currentDotPosition, 875);
                // Each callback needs its own copy of the index; the for-loop variable is one
                // shared variable and would read as numDots by the time any dot is pressed.
                int finalI = i;
                // ClickableInvisible makes the button take taps without drawing it, since
                // DrawSelectionDots draws the dots.
                this.RegisterButtonWithCallback(new GameButtonWithCallback(
                    /*allow click if touch not moved more than this amount*/MaxDistanceTouchMovedToStillRegisterButtonClick,
                    new GameButtonWithCallback.Callbacks(delegate (GameButtonWithCallback _)
                    {
                        OnDotButtonPressed(finalI);
                    }),
                    GameButtonState.ClickableInvisible,
                    position,
                    dotTextureAsset,
                    null, null, null, false,
                    "sounds/button",
                    1.2f));

                currentDotPosition += dotPositionStep;
            }
        }

        /// <summary>
        /// Jumps straight to the tapped page; an out-of-range index gives null, which
        /// setCurrentItemInternal centres on the first page.
        /// </summary>
        private void OnDotButtonPressed(int index)
        {
            ScrollingDialogItem buttonPack = _scrollingDialogItemPositionTracker.GetLevelPackByIndex(_scrollingDialogItems, index);
            _scrollingDialogItemPositionTracker.SetCurrentItem(_scrollingDialogItems, buttonPack);
        }

        /// <summary>
        /// True when the purchase manager reports Ready but not Initialized; OnVisibleChanged then
        /// initializes it when the menu is shown.
        /// </summary>
        private bool ShouldReinitializePurchaseManager()
        {
            //we attempted to connect on game load
            return PurchaseManager.Instance.Ready && PurchaseManager.Instance.Initialized == false;
        }
    }
}
