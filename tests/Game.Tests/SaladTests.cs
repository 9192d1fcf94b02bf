using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mahjong;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Salad;
using Xunit;
using static Game.Tests.Internals;

namespace Game.Tests
{
	/// <summary>
	/// The Salad framework under the running game: assets, screens, input, drawing, analytics and
	/// settings.
	/// </summary>
	public class SaladTests
	{
		static GameApp Start () => GameApp.Start (null, a => a.LogPercent = 0);

		[GameFact]
		public void Assets_PreLoadFirstThenTheListInOrderWithCallbacksInPlaceAndDemandOnlyOnRequest ()
		{
			using GameApp app = Start ();
			app.WaitUntil (() => AssetHelper.Loaded);
			var calls = new List<string> ();
			app.OnMain (() => AssetHelper.DefineAssets (app.Game, new List<Asset> {
				new Asset ((g, c) => { calls.Add ("A " + AssetHelper.PercentLoaded); Thread.Sleep (100); }),
				new Asset ("updated/money", typeof (Texture2D), LoadType.Normal),
				new Asset ("no/such/texture", typeof (Texture2D), LoadType.Demand),
				new Asset ((g, c) => calls.Add ("B " + AssetHelper.PercentLoaded + " " + (g == app.Game))),
				new Asset ("background1", typeof (Texture2D), LoadType.PreLoad),
			}));
			var progress = new List<float> ();
			app.WaitUntil (() => { progress.Add (AssetHelper.PercentLoaded); return AssetHelper.Loaded; });

			// The PreLoad texture came before A; the slow A used up its frame's loading time.
			Assert.Equal (new [] { "A 25", "B 75 True" }, calls);
			Assert.Equal (new [] { 50f, 100f }, progress.Where (p => p > 0));
			app.OnMain (() => AssetHelper.Demand ("language/resume"));
			Assert.Throws<Microsoft.Xna.Framework.Content.ContentLoadException> (() => app.OnMain (() => AssetHelper.Demand ("no/such/texture")));
		}

		[GameFact]
		public void DrawMode_FitsTheLayoutIntoTheWindowAndMapsTouchesIntoIt ()
		{
			using GameApp app = Start ();
			app.WaitUntil (() => AssetHelper.Loaded && !app.Game.IsTransitioning && app.Game ["gameModel"].Visible);
			var menu = (MainMenu) app.Game ["mainMenu"];
			app.OnMain (() => menu._dailyInfoDialog.ChildPopIn ());

			// The 960x960 dialog in the 800x480 window: half size, 160 pixels of bars each side.
			DrawMode mode = app.OnMain (() => Field<DrawMode> (menu._dailyInfoDialog, "DrawMode"));
			Assert.Equal (new Vector2 (0.5f), mode.Scale);
			Assert.Equal (new Vector2 (160, 0), mode.Translate);
			Assert.Equal (new Vector2 (-320, 0), mode.ScreenTopLeft);
			Assert.Equal (new Vector2 (1280, 960), mode.ScreenBottomRight);

			app.OnMain (() => Touch (7, TouchLocationState.Pressed, new Vector2 (80, 100)));
			Assert.Equal (new Vector2 (-160, 200), app.OnMain (() => menu._dailyInfoDialog.GetTrueTouchState ().Single ().Position));
		}

		[GameFact]
		public void Buttons_ClickWhenReleasedNearThePressNotAfterADragNorUnderAnOpenChild ()
		{
			using GameApp app = Start ();
			app.WaitUntil (() => AssetHelper.Loaded);
			int clicks = 0, covered = 0;
			var button = new GameButtonWithCallback (20, new GameButtonWithCallback.Callbacks (b => clicks++), GameButtonState.ClickableNormal,
				new Vector2 (300, 300), "updated/buttonGreen", null, null, null, false, null, 1);
			var buttons = new CallbackButtonManager ();
			buttons.RegisterButton (button);
			// Registered later under the first: a release clicks only the first.
			buttons.RegisterButton (new GameButtonWithCallback (20, new GameButtonWithCallback.Callbacks (b => covered++), GameButtonState.ClickableNormal,
				new Vector2 (310, 300), "updated/buttonGreen", null, null, null, false, null, 1));
			void Touch (TouchLocationState state, float x, SaladGameComponent child = null) => app.OnMain (() =>
				buttons.Update (app.Game, false, new TouchCollection (new [] { new TouchLocation (1, state, new Vector2 (x, 300)) }), child, Vector2.Zero));

			Touch (TouchLocationState.Pressed, 300);
			Touch (TouchLocationState.Moved, 315);
			Touch (TouchLocationState.Released, 320);
			Assert.Equal (1, clicks);

			Touch (TouchLocationState.Pressed, 300);
			Touch (TouchLocationState.Moved, 340);
			Touch (TouchLocationState.Released, 300);
			Assert.Equal (1, clicks);

			Touch (TouchLocationState.Pressed, 300);
			Touch (TouchLocationState.Released, 300, app.Game ["mainMenu"]);
			Assert.Equal (1, clicks);
			Assert.Equal (0, covered);
		}

		[GameFact]
		public void Transition_FadesOneScreenOutAndTheNextInWithNoInputMeanwhile ()
		{
			using GameApp app = Start ();
			SaladGameComponent game = app.Game ["gameModel"], menu = app.Game ["mainMenu"];
			app.WaitUntil (() => AssetHelper.Loaded && !app.Game.IsTransitioning && game.Visible && game.Enabled);
			app.OnMain (() => app.Game.StartTransition ("mainMenu"));
			var frames = new List<string> ();
			app.WaitUntil (() => {
				frames.Add ($"{app.Game.IsTransitioning} {game.Visible}{game.Enabled} {menu.Visible}{menu.Enabled}");
				return !app.Game.IsTransitioning;
			});
			Assert.Equal (new [] { "True TrueFalse FalseFalse", "True FalseFalse TrueFalse", "False FalseFalse TrueTrue" }, frames.Distinct ());
		}

		[GameFact]
		public void GameThreadQueue_RunsTasksFromOtherThreadsInOrderOnTheGameThread ()
		{
			using GameApp app = Start ();
			Thread main = app.OnMain (() => Thread.CurrentThread);
			var ran = new List<(int, Thread)> ();
			Task.Run (() => {
				for (int i = 0; i < 3; i++) {
					int n = i;
					app.Game.EnqueueTaskOnGameThread (() => ran.Add ((n, Thread.CurrentThread)));
				}
			}).Wait ();
			bool? visible = null;
			Task.Run (() => SaladGame.PlatformHelper.InstructionsVisible (v => visible = v)).Wait ();
			app.WaitUntil (() => ran.Count == 3 && visible.HasValue);

			Assert.Equal (new [] { 0, 1, 2 }, ran.Select (r => r.Item1));
			Assert.All (ran, r => Assert.Same (main, r.Item2));
			Assert.False (visible);
		}

		static Color [] Render (GameApp app, int width, int height, Action<SaladSpriteBatch, Texture2D> draw) => app.OnMain (() => {
			GraphicsDevice device = app.Game.GraphicsDevice;
			using var target = new RenderTarget2D (device, width, height);
			using var white = new Texture2D (device, 10, 10);
			white.SetData (Enumerable.Repeat (Color.White, 100).ToArray ());
			using var batch = new SaladSpriteBatch (device);
			device.SetRenderTarget (target);
			device.Clear (Color.Transparent);
			batch.Begin ();
			draw (batch, white);
			batch.End ();
			device.SetRenderTarget (null);
			var pixels = new Color [width * height];
			target.GetData (pixels);
			return pixels;
		});

		/// <summary>
		/// Left, top, right and bottom of the pixels drawn, edges included.
		/// </summary>
		static (int, int, int, int) Drawn (Color [] pixels, int width)
		{
			var points = Enumerable.Range (0, pixels.Length).Where (i => pixels [i].A > 128).Select (i => new Point (i % width, i / width)).ToList ();
			return (points.Min (p => p.X), points.Min (p => p.Y), points.Max (p => p.X), points.Max (p => p.Y));
		}

		[GameFact]
		public void Text_WrapsAtWordsShrinksToFitAndAligns ()
		{
			using GameApp app = Start ();
			// 'a' is an 8x10 glyph advancing 10; a space advances 10; lines are 10 apart.
			var file = new FontFile {
				Common = new FontCommon { LineHeight = 10 },
				Pages = new List<FontPage> { new FontPage () },
				Chars = new List<FontChar> { new FontChar { ID = 'a', Width = 8, Height = 10, XAdvance = 10 }, new FontChar { ID = ' ', XAdvance = 10 } },
			};
			Color [] Text (string text, Rectangle rect, FontMode h, VerticalAlign v, bool multiline) =>
				Render (app, 100, 60, (batch, white) => batch.DrawWrappedString (text, rect, h, v, Color.White, multiline, new BMFont (file, new [] { white })));

			// "aaaa aaaa" is 90 wide: in 60 it breaks into two lines of 40, centred, at the bottom.
			Assert.Equal ((20, 40, 57, 59), Drawn (Text ("aaaa aaaa", new Rectangle (10, 20, 60, 40), FontMode.Center, VerticalAlign.Bottom, true), 100));
			// On one line it shrinks to half size to fit 45, right-aligned, at the top.
			(int left, int top, int right, int bottom) = Drawn (Text ("aaaa aaaa", new Rectangle (50, 5, 45, 40), FontMode.RightJustify, VerticalAlign.Top, false), 100);
			Assert.InRange (left, 50, 51);
			Assert.InRange (right, 92, 94);
			Assert.InRange (top, 5, 6);
			Assert.InRange (bottom, 8, 10);

			// The game screen's field is drawn at once, inside its box centred on (188, 50); the
			// font's glyphs are half transparent.
			app.WaitUntil (() => AssetHelper.Loaded);
			var addField = typeof (MahjongGame).Assembly.GetType ("Mahjong.GameModel.Extensions").GetMethod ("AddField");
			Color [] field = Render (app, 240, 70, (batch, white) => addField.Invoke (null, new object [] { batch, "88", 50 }));
			(left, top, right, bottom) = Drawn (field.Select (c => c.A > 0 ? Color.White : c).ToArray (), 240);
			Assert.True (left >= 138 && right < 238 && top >= 35 && bottom < 65);
		}

		[GameFact]
		public void Context_TransformsNestAndRestoreAndClippingFollowsTheTransform ()
		{
			using GameApp app = Start ();
			Color [] pixels = Render (app, 100, 100, (batch, white) => {
				batch.SaveContext ();
				batch.TranslateContext (new Vector2 (50, 50));
				batch.ScaleContext (new Vector2 (2));
				batch.Draw (white, new Rectangle (0, 0, 10, 10), Color.White);
				batch.StartClipping (new Rectangle (0, 0, 5, 20));
				batch.Draw (white, new Rectangle (0, 10, 10, 10), Color.Red);
				batch.StopClipping ();
				batch.RestoreContext ();
				batch.Draw (white, new Rectangle (0, 0, 10, 10), Color.Blue);
			});
			Color At (int x, int y) => pixels [y * 100 + x];

			Assert.Equal (Color.White, At (65, 65));
			Assert.Equal (Color.Red, At (55, 85));
			Assert.Equal (Color.Transparent, At (65, 85));
			Assert.Equal (Color.Blue, At (5, 5));
			Assert.Equal (Color.Transparent, At (30, 30));
		}

		sealed class Recorder : SaladAnalytics
		{
			public readonly List<string> Sent = new List<string> ();

			protected override void LogEventScreenView (string screenName) => Sent.Add ("view " + screenName);
			protected override void LogEvent (string a) => Sent.Add (a);
			protected override void LogEvent (string a, string b) => Sent.Add (a + " " + b);
			protected override void LogEvent (string a, string b, string c) => Sent.Add (a + " " + b + " " + c);
			protected override void LogEvent (string a, int n) => Sent.Add (a + " " + n);
			protected override void LogEvent (string a, string b, int n) => Sent.Add (a + " " + b + " " + n);
			protected override void LogEvent (string a, string b, string c, int n) => Sent.Add (a + " " + b + " " + c + " " + n);
			public override void FlushAsync () => Sent.Add ("flush");
		}

		[GameFact]
		public void Analytics_HoldsEventsUntilInitialisedThenSendsThemInOrder ()
		{
			var analytics = new Recorder ();
			analytics.Custom.LogCustomEvent ("Hint");
			analytics.VideoAd.OnVideoEvent ("Gift", "Started");
			Assert.Empty (analytics.Sent);

			analytics.OnAnalyticsInitialized ();
			analytics.AppCore.OnDeactivated ();
			Assert.Equal (new [] { "Hint", "Video Gift Started", "AppCore Deactivated", "flush" }, analytics.Sent);
		}

		sealed class Cloud : IGameServices
		{
			public byte [] Data;

			public GameServicesState CurrentState => GameServicesState.SignedIn;
			public string PlayerName => "Ann";
			public void SignIn () { }
			public void SignOut () { }
			public void RevokeAccess () { }
			public Task<byte []> LoadAsync () => Task.FromResult (Data);
			public Task SaveAsync (byte [] data) { Data = data; return Task.CompletedTask; }
			public Task ClearAsync () => Task.CompletedTask;
		}

		[GameFact]
		public void Settings_SavedToTheCloudWhenSignedInAndLoadedBackAtTheNextSignIn ()
		{
			using GameApp app = Start ();
			app.WaitUntil (() => AssetHelper.Loaded && GameServicesHelper.Instance.Ready);
			var cloud = new Cloud ();
			app.OnMain (() => {
				AppSettingsManager.AppSettings.PlayerInfo.Coins = 2468;
				GameServicesHelper.Instance.RegisterGameServices (cloud);
				GameServicesHelper.Instance.SaveSettings ();
				AppSettingsManager.AppSettings.PlayerInfo.Coins = 1;
			});
			Assert.NotNull (cloud.Data);
			Assert.Equal ("Ann", GameServicesHelper.Instance.PlayerName);

			app.WaitUntil (() => AppSettingsManager.AppSettings.PlayerInfo.Coins == 2468);
		}
	}
}
