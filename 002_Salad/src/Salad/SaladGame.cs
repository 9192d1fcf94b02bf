using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Salad.Common;

namespace Salad
{
	/// <summary>
	/// Callback that loads assets into a content manager.
	/// </summary>
	public delegate void AssetLoad(SaladGame game, Microsoft.Xna.Framework.Content.ContentManager content);

	/// <summary>
	/// The game: a loading screen while AssetHelper loads, then named screens swapped with a fade
	/// through StartTransition. Each screen and its chain of open children is updated and drawn
	/// in its own draw mode, over one background image filling the window.
	/// </summary>
	public class SaladGame : Game
	{
		private static readonly TimeSpan FadeTime = TimeSpan.FromMilliseconds(350);
		private static readonly TimeSpan LoadTimePerFrame = TimeSpan.FromMilliseconds(30);
		/// <summary>
		/// Opacity of the black laid over a screen while a child is open over it.
		/// </summary>
		private const float ChildDimming = 0.5f;
		/// <summary>
		/// Touch id of the left mouse button, which acts as one more finger.
		/// </summary>
		private const int MouseTouchId = int.MaxValue;

		public static SaladGame Instance { get; private set; }

		public static PlatformHelper PlatformHelper { get; set; }

		public string GameName { get; private set; }

		public SaladSpriteBatch gameBatch;

		public GraphicsUtil Util;

		public SoundsEngine SoundsEngine { get; private set; }

		private readonly GraphicsDeviceManager graphics;
		private readonly Color backgroundColor;
		private readonly Color fadeColor;
		private string backgroundImage;

		private readonly Dictionary<string, SaladGameComponent> components = new Dictionary<string, SaladGameComponent>();
		private readonly Dictionary<string, ScoreManager> scoreManagers = new Dictionary<string, ScoreManager>();
		private SaladGameComponent loadingScreen;
		private SaladGameComponent currentScreen;
		private SaladGameComponent nextScreen;

		/// <summary>
		/// Opacity of the fade colour over everything: rises while the old screen fades out, falls
		/// while the new one fades in.
		/// </summary>
		private float fade;
		private bool fadingOut;
		private bool fadingIn;

		private readonly ConcurrentQueue<Action> gameThreadTasks = new ConcurrentQueue<Action>();

		private KeyboardState keyboard, previousKeyboard;
		private MouseState mouse, previousMouse;
		private GamePadState gamePad, previousGamePad;
		private TouchCollection touches;
		private Point screenSize;

		public SaladGame(string gameName, DisplayOrientation supportedOrientations, Color fadeColor, Color backgroundColor)
		{
			Instance = this;
			GameName = gameName;
			this.backgroundColor = backgroundColor;
			this.fadeColor = fadeColor;

			graphics = new GraphicsDeviceManager(this);
			graphics.SupportedOrientations = supportedOrientations;
			Content = new RawContentManager(Services);
			IsMouseVisible = true;

			SoundsEngine = new SoundsEngine();
			PlatformHelper.Initialize(this);
		}

		public SaladGameComponent this[string name]
		{
			get { return components[name]; }
		}

		public bool IsTransitioning
		{
			get { return fadingOut || fadingIn; }
		}

		/// <summary>
		/// MonoGame's Run blocks until the game ends, so it is posted to the main looper and the
		/// activity's start can finish first.
		/// </summary>
		public new void Run()
		{
			new Handler(Looper.MainLooper).Post(() => base.Run());
		}

		public void AddLoadingScreenComponent(SaladGameComponent component)
		{
			loadingScreen = component;
		}

		public void AddSaladComponent(string name, SaladGameComponent component)
		{
			components[name] = component;
		}

		/// <summary>
		/// Fades the current screen out and the named one in. Neither takes input until the fade
		/// ends.
		/// </summary>
		public void StartTransition(string name)
		{
			nextScreen = this[name];
			if (currentScreen != null)
			{
				currentScreen.Enabled = false;
			}
			fadingIn = false;
			fadingOut = true;
		}

		public void SetBackgroundImage(string asset)
		{
			backgroundImage = asset;
		}

		public string GetResourceString(string id)
		{
			return PlatformHelper.GetResourceString(id);
		}

		public string GetVersionString()
		{
			return PlatformHelper.GetVersionString();
		}

		/// <summary>
		/// Runs the action at the start of the next Update, on the game thread.
		/// </summary>
		public void EnqueueTaskOnGameThread(Action task)
		{
			gameThreadTasks.Enqueue(task);
		}

		public ScoreManager GetScoreManager(string name, bool higherIsBetter)
		{
			ScoreManager manager;
			if (!scoreManagers.TryGetValue(name, out manager))
			{
				scoreManagers[name] = manager = new ScoreManager(name, higherIsBetter);
			}
			return manager;
		}

		/// <summary>
		/// Picks the component's draw mode closest to the window's shape and fits it to the window.
		/// </summary>
		public void SetupDrawMode(SaladGameComponent component)
		{
			int width = GraphicsDevice.PresentationParameters.BackBufferWidth;
			int height = GraphicsDevice.PresentationParameters.BackBufferHeight;
			DrawMode mode = component.AllDrawModes
				.OrderBy(m => Math.Abs(Math.Log((double)m.BaseWidth * height / (m.BaseHeight * width))))
				.FirstOrDefault() ?? component.DrawMode;
			mode.Fit(width, height);
			component.DrawMode = mode;
			component.OnResize();
		}

		/// <summary>
		/// This frame's touches, with the left mouse button as one more, in the draw mode's units.
		/// </summary>
		public TouchCollection GetRawTouchState(DrawMode mode)
		{
			List<TouchLocation> result = touches
				.Select(t => new TouchLocation(t.Id, t.State, mode.ScreenToLayout(t.Position)))
				.ToList();

			bool down = mouse.LeftButton == ButtonState.Pressed;
			bool wasDown = previousMouse.LeftButton == ButtonState.Pressed;
			if (down || wasDown)
			{
				TouchLocationState state = !wasDown ? TouchLocationState.Pressed : down ? TouchLocationState.Moved : TouchLocationState.Released;
				result.Add(new TouchLocation(MouseTouchId, state, mode.ScreenToLayout(new Vector2(mouse.X, mouse.Y))));
			}
			return new TouchCollection(result.ToArray());
		}

		public float GetScrollWheelDelta()
		{
			return mouse.ScrollWheelValue - previousMouse.ScrollWheelValue;
		}

		/// <summary>
		/// True only in the frame the key went down.
		/// </summary>
		public bool IsKeyPressed(Keys key)
		{
			return keyboard.IsKeyDown(key) && !previousKeyboard.IsKeyDown(key);
		}

		public bool IsKeyDown(Keys key)
		{
			return keyboard.IsKeyDown(key);
		}

		protected override void Initialize()
		{
			gameBatch = new SaladSpriteBatch(GraphicsDevice);
			Util = new GraphicsUtil(GraphicsDevice);
			base.Initialize();

			AssetHelper.LoadPreLoadAssets();
			// Screens are built before the list loads, so what they register (the menu's session
			// callback) is in place when loading the settings counts the session.
			foreach (SaladGameComponent component in components.Values)
			{
				component.Initialize();
			}
			if (loadingScreen != null)
			{
				loadingScreen.Initialize();
				Show(loadingScreen);
				loadingScreen.Enabled = true;
			}
		}

		protected override void OnDeactivated(object sender, EventArgs args)
		{
			base.OnDeactivated(sender, args);
			foreach (SaladGameComponent component in components.Values)
			{
				component.OnDeactivated(sender, args);
			}
		}

		protected override void Update(GameTime gameTime)
		{
			// Input is read once per frame: TouchPanel ages its touches on every read.
			previousKeyboard = keyboard;
			keyboard = Keyboard.GetState();
			previousMouse = mouse;
			mouse = Mouse.GetState();
			previousGamePad = gamePad;
			gamePad = GamePad.GetState(PlayerIndex.One);
			touches = TouchPanel.GetState();

			Action task;
			while (gameThreadTasks.TryDequeue(out task))
			{
				task();
			}

			base.Update(gameTime);

			if (!AssetHelper.Loaded)
			{
				AssetHelper.LoadSome(LoadTimePerFrame);
			}

			Point size = new Point(GraphicsDevice.PresentationParameters.BackBufferWidth, GraphicsDevice.PresentationParameters.BackBufferHeight);
			if (size != screenSize)
			{
				screenSize = size;
				for (SaladGameComponent c = currentScreen; c != null; c = c.ActiveChild)
				{
					SetupDrawMode(c);
				}
			}

			SoundsEngine.Update(gameTime);
			UpdateTransition(gameTime);

			// Android's back button arrives as the game pad's Back; Escape stands in on a keyboard.
			bool back = IsKeyPressed(Keys.Escape) || (gamePad.Buttons.Back == ButtonState.Pressed && previousGamePad.Buttons.Back == ButtonState.Released);
			if (back && !IsTransitioning && currentScreen != null)
			{
				SaladGameComponent deepest = currentScreen;
				while (deepest.ActiveChild != null)
				{
					deepest = deepest.ActiveChild;
				}
				deepest.OnBackButton();
			}

			if (currentScreen != null && currentScreen.Enabled)
			{
				currentScreen.Update(gameTime);
			}
			for (SaladGameComponent child = currentScreen?.ActiveChild; child != null; child = child.ActiveChild)
			{
				child.UpdateChildTransitions(gameTime);
				if (child.Enabled)
				{
					child.Update(gameTime);
				}
			}
		}

		private void UpdateTransition(GameTime gameTime)
		{
			float step = (float)(gameTime.ElapsedGameTime.TotalSeconds / FadeTime.TotalSeconds);
			if (fadingOut)
			{
				fade = Math.Min(1, fade + step);
				if (fade >= 1 || currentScreen == null)
				{
					if (currentScreen != null)
					{
						currentScreen.OnExit();
						currentScreen.Visible = false;
					}
					Show(nextScreen);
					nextScreen = null;
					fadingOut = false;
					fadingIn = true;
				}
			}
			else if (fadingIn)
			{
				fade = Math.Max(0, fade - step);
				if (fade <= 0)
				{
					fadingIn = false;
					currentScreen.Enabled = true;
				}
			}
		}

		private void Show(SaladGameComponent screen)
		{
			currentScreen = screen;
			SetupDrawMode(screen);
			screen.DemandAllAssets();
			screen.OnEnter();
			screen.Visible = true;
		}

		protected override void Draw(GameTime gameTime)
		{
			GraphicsDevice.Clear(backgroundColor);
			Rectangle bounds = GraphicsDevice.Viewport.Bounds;

			if (backgroundImage != null)
			{
				// Covers the window, cropping the sides or the top and bottom of the image.
				Texture2D background = AssetHelper.GetTexture(backgroundImage);
				float scale = Math.Max((float)bounds.Width / background.Width, (float)bounds.Height / background.Height);
				gameBatch.BeginScreen(Matrix.Identity);
				gameBatch.Draw(background, bounds.Center.ToVector2(), null, Color.White, 0, background.GetOrigin(), scale, SpriteEffects.None, 0);
				gameBatch.EndScreen();
			}

			if (currentScreen != null && currentScreen.Visible)
			{
				DrawScreen(currentScreen, 0, gameTime);
				for (SaladGameComponent child = currentScreen.ActiveChild; child != null && child.Visible; child = child.ActiveChild)
				{
					// A sliding child is offset downwards by its transition value; any other child
					// dims what lies under it as much as its value, so PopInNoFade dims nothing.
					float value = child.GetChildTransitionValue();
					bool sliding = child.transitionMode == TransitionMode.StartSlidingIn || child.transitionMode == TransitionMode.SlidingIn || child.transitionMode == TransitionMode.SlidingOut;
					if (!sliding)
					{
						DrawOverlay(Color.Black * (ChildDimming * value));
					}
					DrawScreen(child, sliding ? value * bounds.Height : 0, gameTime);
				}
			}

			if (fade > 0)
			{
				DrawOverlay(fadeColor * fade);
			}

			base.Draw(gameTime);
		}

		private void DrawScreen(SaladGameComponent screen, float offsetY, GameTime gameTime)
		{
			gameBatch.BeginScreen(screen.DrawMode.Transform * Matrix.CreateTranslation(0, offsetY, 0));
			screen.Draw(gameTime);
			gameBatch.EndScreen();
		}

		private void DrawOverlay(Color color)
		{
			gameBatch.BeginScreen(Matrix.Identity);
			Util.DrawRectangle(gameBatch, GraphicsDevice.Viewport.Bounds, color);
			gameBatch.EndScreen();
		}

		/// <summary>
		/// Textures and sounds are read from plain files, Name.png and Name.wav, in place of
		/// compiled .xnb files. A missing file raises ContentLoadException, as for any asset.
		/// </summary>
		private class RawContentManager : ContentManager
		{
			public RawContentManager(IServiceProvider services)
				: base(services, "Content")
			{
			}

			public override T Load<T>(string assetName)
			{
				bool texture = typeof(T) == typeof(Texture2D);
				if (!texture && typeof(T) != typeof(SoundEffect))
				{
					return base.Load<T>(assetName);
				}

				object asset;
				if (!LoadedAssets.TryGetValue(assetName, out asset))
				{
					string path = Path.Combine(RootDirectory, assetName + (texture ? ".png" : ".wav"));
					Stream stream;
					try
					{
						stream = TitleContainer.OpenStream(path);
					}
					catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
					{
						throw new ContentLoadException("Could not load " + path, e);
					}
					using (stream)
					{
						GraphicsDevice device = ((IGraphicsDeviceService)ServiceProvider.GetService(typeof(IGraphicsDeviceService))).GraphicsDevice;
						asset = texture ? Texture2D.FromStream(device, stream, DefaultColorProcessors.PremultiplyAlpha) : (object)SoundEffect.FromStream(stream);
					}
					LoadedAssets[assetName] = asset;
				}
				return (T)asset;
			}
		}
	}
}
