using Microsoft.Xna.Framework;
using Salad;

namespace Mahjong.Screens
{
    /// <summary>
    /// Coin and shuffle counters; tapping one ("+") opens the store on its tab. The owner screen
    /// calls Update and Draw itself. The numbers follow PlayerInfo's change events.
    /// </summary>
    public class CurrencyControls : SaladGameComponent
    {
        public enum SnapMode
        {
            None,
            TopLeft
        }

        public class ButtonIndexes
        {
            public const int COINS_BUTTON = 0;
            public const int SHUFFLES_BUTTON = 1;
        }

        private const string FontPath = "fonts/en-US/franklin_gothic_demi_cond_regular49";

        private readonly SaladGameComponent owner;
        private readonly PurchaseScreen purchaseScreen;
        private readonly Vector2 coinsPosition;
        private readonly Vector2 shufflesPosition;
        private readonly float scale;
        private readonly bool longCounters;
        private readonly SnapMode snapMode;
        private readonly DrawMode mainDraw;

        private PlayerInfo playerInfo;
        private int coins;
        private int shuffles;

        /// <summary>
        /// position places the coin counter, showButtonPosition the shuffle counter, both in the
        /// owner's layout space.
        /// </summary>
        public CurrencyControls(SaladGameComponent owner, int baseWidth, int baseHeight, SaladGame game, PurchaseScreen purchaseScreen, Vector2 position, Vector2 showButtonPosition, float scale = 1.0f, bool longCounters = true, SnapMode snapMode = SnapMode.None) : base(game)
        {
            this.owner = owner;
            this.purchaseScreen = purchaseScreen;
            this.coinsPosition = position;
            this.shufflesPosition = showButtonPosition;
            this.scale = scale;
            this.longCounters = longCounters;
            this.snapMode = snapMode;
            this.mainDraw = new DrawMode(baseWidth, baseHeight);
        }

        /// <summary>
        /// The main menu's form: the counters keep to the top-left corner of the screen.
        /// </summary>
        public CurrencyControls(SaladGameComponent owner, int baseWidth, int baseHeight, SaladGame game, PurchaseScreen purchaseScreen, Vector2 orig, Vector2 positionWhenSingleColumn)
            : this(owner, baseWidth, baseHeight, game, purchaseScreen, orig, positionWhenSingleColumn, 1.0f, true, SnapMode.TopLeft)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            InitializeDrawMode(mainDraw, new[]
            {
                new GameButton(coinsPosition, longCounters ? MahjongGame.CommonAssets.IAP_CounterCoinsLong : MahjongGame.CommonAssets.IAP_CounterCoins, null, null, null, false, "sounds/button", scale),
                new GameButton(shufflesPosition, longCounters ? MahjongGame.CommonAssets.IAP_CounterShufflesLong : MahjongGame.CommonAssets.IAP_CounterShuffles, null, null, null, false, "sounds/button", scale)
            });
            // Not a child of the owner, so the draw mode is set up here and on the owner's resizes.
            game.SetupDrawMode(this);
        }

        /// <summary>
        /// Settings are replaced when they are loaded, so the handlers move to the current
        /// PlayerInfo whenever it changes.
        /// </summary>
        private void FollowPlayerInfo()
        {
            PlayerInfo current = AppSettingsManager.AppSettings?.PlayerInfo;
            if (current == null || current == playerInfo)
            {
                return;
            }

            if (playerInfo != null)
            {
                playerInfo.OnCoinsChanged -= OnCoinsChanged;
                playerInfo.OnShufflesChanged -= OnShufflesChanged;
            }
            playerInfo = current;
            playerInfo.OnCoinsChanged += OnCoinsChanged;
            playerInfo.OnShufflesChanged += OnShufflesChanged;
            coins = playerInfo.Coins;
            shuffles = playerInfo.Shuffles;
        }

        private void OnCoinsChanged(int newCoins, int oldCoins)
        {
            coins = newCoins;
        }

        private void OnShufflesChanged(int newShuffles, int oldShuffles)
        {
            shuffles = newShuffles;
        }

        public override void ButtonSelected(int button)
        {
            // Not while one of the owner's dialogs is open.
            if (owner.ActiveChild != null)
            {
                return;
            }

            purchaseScreen.SetTab(button == ButtonIndexes.COINS_BUTTON);
            purchaseScreen.ChildPopIn();
        }

        public override void Update(GameTime gameTime)
        {
            FollowPlayerInfo();

            Vector2 offset = snapMode == SnapMode.TopLeft ? DrawMode.ScreenTopLeft : Vector2.Zero;
            DrawMode.Buttons[ButtonIndexes.COINS_BUTTON].Center = coinsPosition + offset;
            DrawMode.Buttons[ButtonIndexes.SHUFFLES_BUTTON].Center = shufflesPosition + offset;

            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
            if (!AssetHelper.Loaded)
            {
                return;
            }
            FollowPlayerInfo();

            DrawAllButtons();
            DrawCounter(DrawMode.Buttons[ButtonIndexes.COINS_BUTTON], coins);
            DrawCounter(DrawMode.Buttons[ButtonIndexes.SHUFFLES_BUTTON], shuffles);
        }

        /// <summary>
        /// The number fills the middle of the counter and the "+" its right end.
        /// </summary>
        private void DrawCounter(GameButton counter, int value)
        {
            var texture = AssetHelper.GetTexture(counter.ButtonTex);
            int width = (int)(texture.Width * counter.Scale);
            int height = (int)(texture.Height * counter.Scale);
            int left = (int)counter.Center.X - width / 2;
            int top = (int)counter.Center.Y - height / 2;
            BMFont font = AssetHelper.GetBMFont(FontPath);

            batch.DrawWrappedString(value.ToString(), new Rectangle(left + height, top, width - 2 * height, height), FontMode.Center, VerticalAlign.Center, Color.White, false, font);
            batch.DrawWrappedString("+", new Rectangle(left + width - height, top, height, height), FontMode.Center, VerticalAlign.Center, Color.White, false, font);
        }
    }
}
