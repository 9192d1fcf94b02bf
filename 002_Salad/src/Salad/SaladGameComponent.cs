/*
 * Serves as the base for a screen or dialog that draws and handles a set of buttons laid out per
 * draw mode, and that can host one active child component at a time. InitializeDrawMode registers
 * layouts and grows three parallel per-button lists (selected, hover, touch id). Update feeds
 * touch, mouse and keyboard input into those lists and calls the virtual ButtonSelected and
 * ButtonHolding hooks, while DrawAllButtons reads the same lists and the virtual GetButtonState to
 * decide what to draw. Children are linked with RegisterChild and shown with one of the Child*In
 * methods, which claim the parent's ActiveChild slot. UpdateChildTransitions then advances the
 * child's transition, and GetChildTransitionValue turns its progress into a 0..1 value. A separate
 * callback button manager handles buttons that carry their own callbacks.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Salad
{
    public class SaladGameComponent : DrawableGameComponent
    {
        /// <summary>
        /// Fraction of the button texture's width and height used as the default caption box; a
        /// 200x80 texture gives a 150x60 box centered on the button.
        /// </summary>
        public static readonly float BUTTON_TEXT_SCALE_CONST = 0.75f;

        /// <summary>
        /// Duration of the fade transitions; GetChildTransitionValue divides elapsed time by it, so
        /// a child 350 ms into a fade-in reports 0.5.
        /// </summary>
        protected readonly TimeSpan TRANSITION_FADE_TIME = TimeSpan.FromMilliseconds(700);
        /// <summary>
        /// Duration of the slide transitions; it is the denominator of the cubic curve in
        /// GetChildTransitionValue and the point at which UpdateChildTransitions ends a slide.
        /// </summary>
        protected readonly TimeSpan TRANSITION_SLIDE_TIME = TimeSpan.FromMilliseconds(700);

        protected SaladGame game;

        /// <summary>
        /// Shared sprite batch taken from the game in Initialize; it is null before Initialize
        /// runs.
        /// </summary>
        protected SaladSpriteBatch batch;

        protected CallbackButtonManager callbackButtonManager;

        /// <summary>
        /// Per-button press flags, indexed like DrawMode.Buttons; the three lists are parallel and
        /// only InitializeDrawMode adds to them, so they fit the largest registered draw mode.
        /// </summary>
        protected List<bool> buttonSelected;
        protected List<bool> buttonHover;
        /// <summary>
        /// Touch id that pressed each button, or -1 when no touch owns it; moves and releases are
        /// matched to buttons by this id.
        /// </summary>
        protected List<int> buttonTouchId;

        /// <summary>
        /// When true, Update lets arrow keys, Tab, Space and Enter move a focus index across
        /// clickable buttons; when false the focus is cleared every frame.
        /// </summary>
        protected bool keyboardButtonsEnabled;
        /// <summary>
        /// Index of the keyboard-focused button, or -1 for none.
        /// </summary>
        protected int curKeyboardButton = -1;

        /// <summary>
        /// The one child currently shown over this component; while it is set, Update ignores
        /// touches on this component's buttons and DrawAllButtons shows no hover.
        /// </summary>
        internal SaladGameComponent ActiveChild;
        internal SaladGameComponent Parent;

        /// <summary>
        /// Current step of this component's own transition as a child; the Child*In/Out methods set
        /// the Start* values, and the next UpdateChildTransitions call turns them into their
        /// running counterparts.
        /// </summary>
        internal TransitionMode transitionMode;
        /// <summary>
        /// Time elapsed in the running transition, reset to zero when a Start* mode is consumed.
        /// </summary>
        internal TimeSpan transitionTime;

        /// <summary>
        /// Asset names queued by RegisterDemandAssets and loaded by the next DemandAllAssets; null
        /// means nothing is pending.
        /// </summary>
        internal List<string> demandAssets;

        /// <summary>
        /// Every draw mode registered through InitializeDrawMode, without duplicates.
        /// </summary>
        internal List<DrawMode> AllDrawModes;
        /// <summary>
        /// Layout in use: its Buttons array drives drawing and hit tests, and its Translate and
        /// Scale map window coordinates into layout coordinates.
        /// </summary>
        internal DrawMode DrawMode;

        /// <summary>
        /// Starts hidden and disabled, so the component only draws and updates once something shows
        /// it, for example one of the Child*In methods.
        /// </summary>
        public SaladGameComponent(SaladGame game)
            : base(game)
        {
            this.game = game;
            this.AllDrawModes = new List<DrawMode>();

            this.buttonSelected = new List<bool>();
            this.buttonHover = new List<bool>();
            this.buttonTouchId = new List<int>();

            callbackButtonManager = new CallbackButtonManager();

            this.Visible = this.Enabled = false;
        }

        /// <summary>
        /// Picks up the game's shared sprite batch; RegisterChild calls this for children, so their
        /// batch is set as soon as they are registered.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            this.batch = game.gameBatch;
        }

        /// <summary>
        /// Installs buttons into a draw mode, sizes the per-button state lists to hold at least
        /// that many buttons, and indexes the buttons by GroupID; for example buttons with group
        /// ids 2, 2 and -1 give the mapping {2: [b0, b1], -1: [b2]}. Passing an explicit null array
        /// yields an empty Buttons array and leaves ButtonGroupMapping as it was.
        /// </summary>
        public void InitializeDrawMode(DrawMode drawMode, params GameButton[] buttons)
        {
            if (buttons == null)
            {
                drawMode.Buttons = new GameButton[0];
            }
            else
            {
                drawMode.Buttons = buttons;
                // The lists only grow, so after modes of 3 and 5 buttons all three lists hold 5
                // entries and can index either mode's buttons.
                while (buttonTouchId.Count < buttons.Length)
                {
                    buttonTouchId.Add(-1);
                    buttonSelected.Add(false);
                    buttonHover.Add(false);
                }

                drawMode.ButtonGroupMapping = new Dictionary<int, List<GameButton>>();
                foreach (GameButton button in drawMode.Buttons)
                {
                    if (!drawMode.ButtonGroupMapping.ContainsKey(button.GroupID))
                    {
                        drawMode.ButtonGroupMapping.Add(button.GroupID, new List<GameButton>());
                    }

                    drawMode.ButtonGroupMapping[button.GroupID].Add(button);
                }
            }

            // Registering the same mode again replaces its buttons without adding a duplicate
            // entry.
            if (!AllDrawModes.Contains(drawMode))
                AllDrawModes.Add(drawMode);

            // The first draw mode serves until the game fits one to the window.
            DrawMode = DrawMode ?? drawMode;
        }

        /// <summary>
        /// Hooks with empty bodies for subclasses; nothing in this class calls them.
        /// </summary>
        public virtual void OnEnter() { }
        public virtual void OnExit() { }

        public virtual void OnDeactivated(object sender, EventArgs args) { }

        public virtual void OnResize() { }

        /// <summary>
        /// True while the game reports a transition or this component is in any Start* or running
        /// fade or slide mode; None, FadedIn, SlidIn and PoppedInNoFade give false.
        /// </summary>
        public bool IsTransitioning
        {
            get
            {
                return game.IsTransitioning || transitionMode == TransitionMode.FadingIn || transitionMode == TransitionMode.FadingOut || transitionMode == TransitionMode.SlidingOut || transitionMode == TransitionMode.SlidingIn || transitionMode == TransitionMode.StartFadingIn || transitionMode == TransitionMode.StartFadingOut || transitionMode == TransitionMode.StartSlidingIn || transitionMode == TransitionMode.StartSlidingOut;
            }
        }

        /// <summary>
        /// Queues asset names for later loading; calls accumulate and duplicates are kept, and
        /// after DemandAllAssets clears the queue, the next call starts a new list.
        /// </summary>
        protected void RegisterDemandAssets(params string[] assets)
        {
            if (demandAssets == null)
            {
                demandAssets = new List<string>();
            }
            demandAssets.AddRange(assets);
        }

        /// <summary>
        /// Asks AssetHelper to load each queued asset, then drops the list, so later calls, such as
        /// showing the child again, do nothing until more assets are registered.
        /// </summary>
        public void DemandAllAssets()
        {
            if (demandAssets != null)
            {
                foreach (string asset in demandAssets)
                {
                    AssetHelper.Demand(asset);
                }

                demandAssets = null;
            }
        }

        /// <summary>
        /// Draws only the given callback buttons, passing the mouse position in layout coordinates
        /// and the active child to the manager.
        /// </summary>
        protected void DrawButtonsWithCallbackArray(params GameButtonWithCallback[] buttons)
        {
            callbackButtonManager.DrawSpecifiedButtons(
                game,
                batch,
                GetTrueMouseVector(),
                ActiveChild,
                buttons
            );
        }

        /// <summary>
        /// Draws only the registered callback buttons of one group id.
        /// </summary>
        protected void DrawButtonsWithCallbackGroup(int groupId)
        {
            callbackButtonManager.DrawButtonsWithGroupID(
                game,
                batch,
                GetTrueMouseVector(),
                ActiveChild,
                groupId
            );
        }

        /// <summary>
        /// Draws every callback button registered with RegisterButtonWithCallback.
        /// </summary>
        protected void DrawButtonsWithCallback()
        {
            callbackButtonManager.DrawAllButtons(
                game,
                batch,
                GetTrueMouseVector(),
                ActiveChild
            );
        }

        /// <summary>
        /// Draws the current draw mode's button backgrounds, then their captions. Captions of
        /// grouped buttons (GroupID other than -1) are collected and drawn in one DrawWrappedString
        /// call per group, while ungrouped captions are drawn one by one with each button's own
        /// font. The first flag passed to game.Util.DrawButton combines a held press, a Highlighted
        /// state and keyboard focus; the second is true only for the Normal and Highlighted states.
        /// </summary>
        protected void DrawAllButtons()
        {
            if (!AssetHelper.Loaded)
            {
                // assets aren't done, don't draw buttons because it breaks the loading bar
                return;
            }

            // Invisible states draw no background; visible ones use a white base color, and hover
            // is passed only while no child is active.
            for (int i = 0; i < DrawMode.Buttons.Length; i++)
            {
                GameButtonState state = GetButtonState(i);

                if (state != GameButtonState.NonClickableInvisible && state != GameButtonState.ClickableInvisible)
                {
                    game.Util.DrawButton(
                        batch,
                        DrawMode.Buttons[i],
                        buttonSelected[i] || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableHighlighted ||
                        curKeyboardButton == i,
                        state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableNormal || state == GameButtonState.NonClickableHighlighted,
                        Color.White,
                        buttonHover[i] && ActiveChild == null
                    );
                }
            }

            // Caption drawing depends on the group index, so a mode whose mapping was never built
            // draws backgrounds only.
            if (DrawMode.ButtonGroupMapping != null)
            {
                foreach (KeyValuePair<int, List<GameButton>> groupKvp in DrawMode.ButtonGroupMapping)
                {
                    if (groupKvp.Key == -1)
                        continue; // handle ungrouped buttons later down below
                    List<GameButton> group = groupKvp.Value;

                    List<WrappedTextCall> stringsToRender = new List<WrappedTextCall>();
                    bool shouldRenderBitmapFont = false;

                    //first collect all strings in the group, then render them in one call
                    for (int i = 0; i < DrawMode.Buttons.Length; i++)
                    {
                        GameButton currentButton = DrawMode.Buttons[i];

                        // The loop walks DrawMode.Buttons rather than the group list so that i
                        // stays aligned with the per-button state lists.
                        if (group.Contains(currentButton))
                        { // grab its texture
                            Texture2D buttonTex = AssetHelper.GetTexture(currentButton.ButtonTex);

                            GameButtonState state = GetButtonState(i);

                            //skip invisible buttons
                            if (state != GameButtonState.NonClickableInvisible && state != GameButtonState.ClickableInvisible)
                            {
                                // Visible Normal or Highlighted captions keep CaptionColor unless
                                // pressed, highlighted or focused, in which case they turn
                                // translucent white; the Grey states draw grey text.
                                Color colorToDraw = currentButton.CaptionColor;

                                if (state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableNormal || state == GameButtonState.NonClickableHighlighted)
                                {
                                    if (buttonSelected[i] || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableHighlighted || curKeyboardButton == i)
                                    {
                                        colorToDraw = new Color(255, 255, 255, 135); //faint highlight
                                    }
                                }
                                else
                                {
                                    colorToDraw = new Color(100, 100, 100, 255); // grey
                                }

                                if (currentButton.ButtonFont != null && currentButton.ButtonFont.Length > 0)
                                {
                                    BMFont textSprite = AssetHelper.GetBMFont(currentButton.ButtonFont);

                                    // Default caption box: 75% of the texture, centered on Center,
                                    // with +0.5f rounding positive values to the nearest integer;
                                    // center (400,300) and a 200x80 texture give the box
                                    // (325,270,150,60).
                                    float fontWidth = buttonTex.Width  * BUTTON_TEXT_SCALE_CONST;
                                    float fontHeight = buttonTex.Height * BUTTON_TEXT_SCALE_CONST;
                                    Rectangle bounds = new Rectangle(
                                        (int)(currentButton.Center.X - fontWidth / 2 + 0.5f),
                                        (int)(currentButton.Center.Y - fontHeight / 2 + 0.5f),
                                        (int)(fontWidth + 0.5f),
                                        (int)(fontHeight + 0.5f)
                                    );
                                    // A TextRectangle is measured from the texture's top-left
                                    // corner when the texture is centered on Center; center
                                    // (400,300), a 200x80 texture and TextRectangle (10,5,120,40)
                                    // give the box (310,265,120,40).
                                    if (currentButton.TextRectangle.HasValue)
                                    {
                                        bounds = new Rectangle(
                                            (int)(currentButton.Center.X - buttonTex.Width / 2 + currentButton.TextRectangle.Value.Left + 0.5f),
                                            (int)(currentButton.Center.Y - buttonTex.Height / 2 + currentButton.TextRectangle.Value.Top + 0.5f),
                                            currentButton.TextRectangle.Value.Width,
                                            currentButton.TextRectangle.Value.Height
                                        );
                                    }

                                    // The last argument is null here, while the ungrouped path
                                    // below passes its font in that position; the group's font
                                    // goes to the batched call.
                                    stringsToRender.Add(new WrappedTextCall(
                                        currentButton.Caption,
                                        bounds,
                                        FontMode.Center,
                                        VerticalAlign.Center,
                                        colorToDraw,
                                        currentButton.CaptionMultiline,
                                        null
                                    ));
                                    shouldRenderBitmapFont = true;
                                }
                            }
                        }
                    }

                    //render all the strings in the group
                    if (shouldRenderBitmapFont)
                    {
                        // All captions of a group are drawn with the font named by the group's
                        // first button, even if other members name different fonts.
                        batch.DrawWrappedString(
                            AssetHelper.GetBMFont(group[0].ButtonFont),
                            stringsToRender.ToArray()
                        );
                    }
                }

                // Ungrouped buttons (GroupID -1) are drawn one at a time; their highlight keeps
                // CaptionColor's RGB at alpha 135 instead of turning white.
                for (int i = 0; i < DrawMode.Buttons.Length; i++)
                {
                    GameButton currentButton = DrawMode.Buttons[i];
                    if (currentButton.GroupID != -1)
                        continue; // handled above

                    Texture2D buttonTex = AssetHelper.GetTexture(currentButton.ButtonTex);

                    GameButtonState state = GetButtonState(i);

                    //skip invisible buttons
                    if (state != GameButtonState.NonClickableInvisible && state != GameButtonState.ClickableInvisible)
                    {
                        Color colorToDraw = currentButton.CaptionColor;

                        if (state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableNormal || state == GameButtonState.NonClickableHighlighted)
                        {
                            if (buttonSelected[i] || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableHighlighted || curKeyboardButton == i)
                            {
                                colorToDraw = new Color(currentButton.CaptionColor, 135); //faint highlight
                            }
                        }
                        else
                        {
                            colorToDraw = new Color(100, 100, 100, 255); // grey
                        }

                        if (currentButton.ButtonFont != null && currentButton.ButtonFont.Length > 0)
                        {
                            BMFont textSprite = AssetHelper.GetBMFont(currentButton.ButtonFont);

                            float fontWidth = buttonTex.Width * BUTTON_TEXT_SCALE_CONST;
                            float fontHeight = buttonTex.Height * BUTTON_TEXT_SCALE_CONST;

                            Rectangle bounds = new Rectangle(
                                (int)(currentButton.Center.X - fontWidth / 2 + 0.5f),
                                (int)(currentButton.Center.Y - fontHeight / 2 + 0.5f),
                                (int)(fontWidth + 0.5f),
                                (int)(fontHeight + 0.5f)
                            );
                            if (currentButton.TextRectangle.HasValue)
                            {
                                bounds = new Rectangle(
                                    (int)(currentButton.Center.X - buttonTex.Width / 2 + currentButton.TextRectangle.Value.Left + 0.5f),
                                    (int)(currentButton.Center.Y - buttonTex.Height / 2 + currentButton.TextRectangle.Value.Top + 0.5f),
                                    currentButton.TextRectangle.Value.Width,
                                    currentButton.TextRectangle.Value.Height
                                );
                            }
                            // Each ungrouped caption is a separate draw call with the font its
                            // button names.
                            batch.DrawWrappedString(
                                currentButton.Caption, 
                                bounds,
                                FontMode.Center, VerticalAlign.Center, 
                                colorToDraw,
                                currentButton.CaptionMultiline,
                                textSprite
                            );                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one button's background with a caller-chosen base color and ignores indexes at or
        /// past the button count. Unlike DrawAllButtons, keyboard focus does not highlight the
        /// button, and hover still shows while a child is active.
        /// </summary>
        protected void DrawButton(int button, Color baseColor)
        {
            if (button >= DrawMode.Buttons.Length)
            {
                return;
            }

            GameButtonState state = GetButtonState(button);

            if (state != GameButtonState.NonClickableInvisible && state != GameButtonState.ClickableInvisible)
            {
                game.Util.DrawButton(
                    batch,
                    DrawMode.Buttons[button],
                    buttonSelected[button] || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableHighlighted,
                    state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableHighlighted || state == GameButtonState.NonClickableNormal || state == GameButtonState.NonClickableHighlighted,
                    baseColor,
                    buttonHover[button]
                );
            }
        }

        /// <summary>
        /// Initializes the child immediately and links it back to this parent, which the Child*
        /// methods need because they read Parent.ActiveChild.
        /// </summary>
        protected void RegisterChild(SaladGameComponent child)
        {
            child.Initialize();

            child.Parent = this;
        }

        /// <summary>
        /// Adds a button to the manager used by the DrawButtonsWithCallback methods and by Update.
        /// </summary>
        public void RegisterButtonWithCallback(GameButtonWithCallback button)
        {
            callbackButtonManager.RegisterButton(button);
        }

        /// <summary>
        /// Removes a button from the callback manager, so it is neither drawn nor updated.
        /// </summary>
        public void UnregisterButtonWithCallback(GameButtonWithCallback button)
        {
            callbackButtonManager.UnregisterButton(button);
        }

        /// <summary>
        /// Shows this component as the parent's active child with a fade: it claims the slot, lets
        /// the game fit its draw mode, loads queued assets and is enabled at once, while
        /// UpdateChildTransitions runs the fade. It does nothing if the parent already has an
        /// active child, including this one.
        /// </summary>
        public virtual void ChildFadeIn()
        {
            if (Parent.ActiveChild != null)
            {
                // don't transition
                return;
            }

            Parent.ActiveChild = this;

            transitionMode = TransitionMode.StartFadingIn;

            game.SetupDrawMode(this);

            DemandAllAssets();

            Enabled = Visible = true;
        }

        /// <summary>
        /// Like ChildFadeIn but with a slide: the component is visible yet disabled until
        /// UpdateChildTransitions finishes the slide and enables it, so it gets no updates while it
        /// slides in.
        /// </summary>
        public virtual void ChildSlideIn()
        {
            if (Parent.ActiveChild != null)
            {
                return;
            }

            Parent.ActiveChild = this;

            transitionMode = TransitionMode.StartSlidingIn;

            game.SetupDrawMode(this);

            DemandAllAssets();

            Enabled = false;
            Visible = true;
        }

        /// <summary>
        /// Shows the child immediately and marks the transition as finished, so
        /// GetChildTransitionValue reports 1 and IsTransitioning is false.
        /// </summary>
        public virtual void ChildPopIn()
        {
            if (Parent.ActiveChild != null)
            {
                return;
            }

            Parent.ActiveChild = this;

            game.SetupDrawMode(this);

            DemandAllAssets();

            Enabled = Visible = true;
            transitionMode = TransitionMode.FadedIn;
        }

        /// <summary>
        /// Pops in, then overrides the mode with PoppedInNoFade, for which GetChildTransitionValue
        /// returns 0. This method repeats ChildPopIn's guard so the mode is not overwritten when
        /// the parent already has a child and ChildPopIn returns without showing anything.
        /// </summary>
        public virtual void ChildPopInNoFade()
        {
            if (Parent.ActiveChild != null)
            {
                return;
            }

            ChildPopIn();
            transitionMode = TransitionMode.PoppedInNoFade;
        }

        /// <summary>
        /// Starts a slide out and stops updates at once; the component stays visible and keeps the
        /// parent's slot until UpdateChildTransitions finishes the slide, then hides it and clears
        /// ActiveChild.
        /// </summary>
        public virtual void ChildSlideOut()
        {
            transitionMode = TransitionMode.StartSlidingOut;

            Enabled = false;
        }

        /// <summary>
        /// Hides the child at once and frees the parent's slot, but only if this component is the
        /// active child; transitionMode is left unchanged.
        /// </summary>
        public virtual void ChildPopOut()
        {
            if (Parent.ActiveChild != this)
            {
                return;
            }

            Parent.ActiveChild = null;

            Enabled = Visible = false;
        }

        /// <summary>
        /// Whenever visibility flips, every press, hover and touch owner is cleared, so a press
        /// held before the switch cannot fire once the component reappears; keyboard focus is reset
        /// only when keyboard navigation is on.
        /// </summary>
        protected override void OnVisibleChanged(object sender, EventArgs args)
        {
            base.OnVisibleChanged(sender, args);

            for (int i = 0; i < buttonSelected.Count; i++)
            {
                buttonSelected[i] = false;
                buttonHover[i] = false;
                buttonTouchId[i] = -1;
            }

            if (keyboardButtonsEnabled)
            {
                curKeyboardButton = -1;
            }
        }

        /// <summary>
        /// Update calls this when a touch is released over a pressed clickable button, or when
        /// Space or Enter is pressed while a button has keyboard focus; the index refers to
        /// DrawMode.Buttons.
        /// </summary>
        public virtual void ButtonSelected(int button)
        {
            // overriden in subclasses
        }

        /// <summary>
        /// Update calls this for each moved touch that owns a button and is still inside it.
        /// </summary>
        public virtual void ButtonHolding(int button)
        {
            // overriden in subclasses
        }

        /// <summary>
        /// Every button defaults to ClickableNormal; subclasses override this to hide, grey or
        /// highlight buttons, and Update accepts presses only in the Clickable states.
        /// </summary>
        protected virtual GameButtonState GetButtonState(int button)
        {
            return GameButtonState.ClickableNormal;
        }

        /// <summary>
        /// Back pops this component out only when it has a parent and that parent has an active
        /// child; ChildPopOut then checks that the active child is this component.
        /// </summary>
        internal virtual void OnBackButton()
        {
            if (Parent != null)
            {
                if (Parent.ActiveChild != null)
                {
                    ChildPopOut();
                }
            }

        }

        /// <summary>
        /// Maps the transition to a value between 0 and 1. Fades rise or fall linearly over 700 ms,
        /// slides follow a cubic curve that changes fastest at the start, and other modes give
        /// fixed values. At 350 ms a slide-in gives (1-0.5)^3 = 0.125 and a slide-out gives 0.875.
        /// StartSlidingIn returns 1, matching the slide-in value at time zero, so the first frame
        /// does not jump.
        /// </summary>
        public float GetChildTransitionValue()
        {
            if (transitionMode == TransitionMode.FadingIn)
            {
                return MathHelper.Clamp((float)(transitionTime.TotalSeconds / TRANSITION_FADE_TIME.TotalSeconds), 0, 1);
            }
            else if (transitionMode == TransitionMode.FadingOut)
            {
                return 1 - MathHelper.Clamp((float)(transitionTime.TotalSeconds / TRANSITION_FADE_TIME.TotalSeconds), 0, 1);
            }
            else if (transitionMode == TransitionMode.FadedIn)
            {
                return 1;
            }
            else if (transitionMode == TransitionMode.SlidingIn)
            {
                return (float)Math.Pow(1 - transitionTime.TotalSeconds / TRANSITION_SLIDE_TIME.TotalSeconds, 3);
            }
            else if (transitionMode == TransitionMode.SlidingOut)
            {
                return 1 - (float)Math.Pow(1 - transitionTime.TotalSeconds / TRANSITION_SLIDE_TIME.TotalSeconds, 3);
            }
            else if (transitionMode == TransitionMode.StartSlidingIn)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Advances the transition by one frame. A Start* mode first becomes its running mode with
        /// the time reset, then elapsed time is added once it exceeds 700 ms. A fade-in ends in
        /// FadedIn, a fade-out in None, a slide-in in SlidIn with the component enabled, and a
        /// slide-out in None with the component hidden and the parent's slot freed.
        /// </summary>
        public void UpdateChildTransitions(GameTime gameTime)
        {
            if (transitionMode == TransitionMode.StartFadingIn)
            {
                transitionTime = TimeSpan.Zero;
                transitionMode = TransitionMode.FadingIn;
            }
            else if (transitionMode == TransitionMode.StartFadingOut)
            {
                transitionTime = TimeSpan.Zero;
                transitionMode = TransitionMode.FadingOut;
            }
            else if (transitionMode == TransitionMode.StartSlidingIn)
            {
                transitionTime = TimeSpan.Zero;
                transitionMode = TransitionMode.SlidingIn;
            }
            else if (transitionMode == TransitionMode.StartSlidingOut)
            {
                transitionTime = TimeSpan.Zero;
                transitionMode = TransitionMode.SlidingOut;
            }

            // This chain is separate from the one above, so a transition started this frame
            // already counts this frame's elapsed time.
            if (transitionMode == TransitionMode.FadingIn)
            {
                transitionTime += gameTime.ElapsedGameTime;
                if (transitionTime > TRANSITION_FADE_TIME)
                {
                    transitionMode = TransitionMode.FadedIn;
                }
            }
            else if (transitionMode == TransitionMode.FadingOut)
            {
                transitionTime += gameTime.ElapsedGameTime;
                if (transitionTime > TRANSITION_FADE_TIME)
                {
                    transitionMode = TransitionMode.None;
                }
            }
            else if (transitionMode == TransitionMode.SlidingIn)
            {
                transitionTime += gameTime.ElapsedGameTime;
                if (transitionTime > TRANSITION_SLIDE_TIME)
                {
                    transitionMode = TransitionMode.SlidIn;

                    Enabled = true;
                }
            }
            else if (transitionMode == TransitionMode.SlidingOut)
            {
                transitionTime += gameTime.ElapsedGameTime;
                if (transitionTime > TRANSITION_SLIDE_TIME)
                {
                    transitionMode = TransitionMode.None;
                    Visible = false;
                    Parent.ActiveChild = null;
                }
            }
        }

        /// <summary>
        /// Touch state as the game reports it for this component's current draw mode.
        /// </summary>
        public TouchCollection GetTrueTouchState()
        {
            return game.GetRawTouchState(DrawMode);
        }
        
        /// <summary>
        /// Converts the mouse position from window pixels to layout coordinates by undoing the draw
        /// mode's translate and then its scale; with Translate (80,0), Scale (2,2) and the mouse at
        /// (480,300) it returns (200,150).
        /// </summary>
        public Vector2 GetTrueMouseVector()
        {
            MouseState mouseState = Mouse.GetState();
            Vector2 mouseVector = new Vector2(mouseState.X, mouseState.Y);
            DrawMode mode = this.DrawMode;

            return new Vector2(
                (mouseVector.X - mode.Translate.X) / mode.Scale.X,
                (mouseVector.Y - mode.Translate.Y) / mode.Scale.Y
            );
        }

        /// <summary>
        /// Each frame this updates the callback buttons first, then handles touches on DrawMode
        /// buttons while no child is active, then refreshes mouse hover, and last runs keyboard
        /// navigation. A press selects clickable buttons under it and assigns the touch to them; a
        /// move keeps a button selected only while the touch stays inside; a release fires
        /// ButtonSelected at most once per frame.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            Vector2 mouseVector = GetTrueMouseVector();

            TouchCollection touchState = GetTrueTouchState();

            callbackButtonManager.Update(
                game,
                keyboardButtonsEnabled,
                touchState,
                ActiveChild,
                mouseVector
            );

            // With no touches or with a child active, every press is cleared each frame, so a
            // press held when a child appears is dropped.
            if (touchState.Count > 0 && ActiveChild == null)
            {
                bool selected = false;

                for (int i = 0; i < touchState.Count; i++)
                {
                    TouchLocation location = touchState[i];

                    if (location.State == TouchLocationState.Pressed)
                    {
                        for (int j = 0; j < DrawMode.Buttons.Length; j++)
                        {
                            // Every clickable button under the press is selected, tagged with the
                            // touch id and plays its sound, so overlapping buttons react together.
                            if (DrawMode.Buttons[j].Contains(location.Position))
                            {
                                var buttonState = GetButtonState(j);

                                // ClickableInvisible and ClickableGrey still accept presses.
                                if (buttonState == GameButtonState.ClickableNormal || buttonState == GameButtonState.ClickableGrey || buttonState == GameButtonState.ClickableHighlighted || buttonState == GameButtonState.ClickableInvisible)
                                {
                                    if (DrawMode.Buttons[j].Sound != null)
                                    {
                                        game.SoundsEngine.PlaySoundEffect(DrawMode.Buttons[j].Sound);
                                    }
                                    buttonSelected[j] = true;
                                    buttonTouchId[j] = location.Id;
                                }
                            }
                        }
                    }
                    else if (location.State == TouchLocationState.Moved)
                    {
                        for (int j = 0; j < DrawMode.Buttons.Length; j++)
                        {
                            // Only the first button tagged with this touch is tracked; the loop
                            // stops there.
                            if (buttonTouchId[j] == location.Id)
                            {
                                //check for moves
                                buttonSelected[j] = DrawMode.Buttons[j].Contains(location.Position);
                                // Dragging off the button clears the selection but keeps the touch
                                // id, so sliding back on selects it again; ButtonHolding fires
                                // only while the touch is inside.
                                if (!buttonSelected[j])
                                {
                                    break;
                                }
                                ButtonHolding(j);
                                break;
                            }
                        }
                    }
                    else if (location.State == TouchLocationState.Released)
                    {
                        for (int j = 0; j < DrawMode.Buttons.Length; j++)
                        {
                            if (buttonTouchId[j] == location.Id)
                            {
                                GameButtonState buttonState = GetButtonState(j);

                                // The release fires only if the button is still selected and still
                                // clickable, and the selected flag lets only the first such
                                // release in a frame reach ButtonSelected.
                                if (buttonSelected[j])
                                {
                                    if (buttonState == GameButtonState.ClickableNormal || buttonState == GameButtonState.ClickableGrey || buttonState == GameButtonState.ClickableHighlighted || buttonState == GameButtonState.ClickableInvisible)
                                    {
                                        if (!selected)
                                        {
                                            ButtonSelected(j);
                                            selected = true;
                                        }
                                    }
                                }

                                // The touch id is released whether or not the release fired.
                                buttonSelected[j] = false;
                                buttonTouchId[j] = -1;

                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < DrawMode.Buttons.Length; i++)
                {
                    buttonSelected[i] = false;
                    buttonTouchId[i] = -1;
                }
            }

            // Hover follows the mouse for every button, whatever its state and whether or not a
            // child is active.
            for (int i = 0; i < DrawMode.Buttons.Length; i++)
            {
                buttonHover[i] = DrawMode.Buttons[i].Contains(mouseVector);
            }

            if (keyboardButtonsEnabled)
            {
                int count = DrawMode.Buttons.Length;
                // With no focus, any navigation key focuses the first button in a Normal, Grey or
                // Highlighted clickable state; if none qualifies, focus lands on the last button,
                // and with zero buttons it stays -1.
                if (curKeyboardButton == -1)
                {
                    if (game.IsKeyPressed(Keys.Left) || game.IsKeyPressed(Keys.Right) || game.IsKeyPressed(Keys.Up) || game.IsKeyPressed(Keys.Down) || game.IsKeyPressed(Keys.Space) || game.IsKeyPressed(Keys.Enter) || game.IsKeyPressed(Keys.Tab))
                    {
                        for (int i = 0; i < count; i++)
                        {
                            curKeyboardButton = i;
                            GameButtonState state = GetButtonState(curKeyboardButton);
                            if (state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableGrey || state == GameButtonState.ClickableHighlighted)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Left, Up or Shift+Tab move focus backward; this test comes first so that
                    // Shift+Tab is not handled as plain Tab below.
                    if (game.IsKeyPressed(Keys.Left) || game.IsKeyPressed(Keys.Up) || (game.IsKeyPressed(Keys.Tab) && (game.IsKeyDown(Keys.LeftShift) || game.IsKeyDown(Keys.RightShift))))
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // Adding count before subtracting keeps the index non-negative: from 0
                            // with 5 buttons it wraps to 4. The search stops after at most count
                            // steps, so with no clickable button the focus returns to where it
                            // started.
                            curKeyboardButton = (curKeyboardButton + count - 1) % count;
                            GameButtonState state = GetButtonState(curKeyboardButton);
                            if (state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableGrey || state == GameButtonState.ClickableHighlighted)
                            {
                                break;
                            }
                        }
                    }
                    else if (game.IsKeyPressed(Keys.Right) || game.IsKeyPressed(Keys.Down) || game.IsKeyPressed(Keys.Tab))
                    {
                        for (int i = 0; i < count; i++)
                        {
                            curKeyboardButton = (curKeyboardButton + 1) % count;
                            GameButtonState state = GetButtonState(curKeyboardButton);
                            if (state == GameButtonState.ClickableNormal || state == GameButtonState.ClickableGrey || state == GameButtonState.ClickableHighlighted)
                            {
                                break;
                            }
                        }
                    }
                    else if (game.IsKeyPressed(Keys.Space) || game.IsKeyPressed(Keys.Enter))
                    {
                        // Space or Enter passes the focused index straight to ButtonSelected.
                        ButtonSelected(curKeyboardButton);
                    }
                }
            }
            else
            {
                // Turning keyboard navigation off drops focus, so DrawAllButtons stops
                // highlighting that button.
                curKeyboardButton = -1;
            }
        }
    }
}
