// Stand-in for MonoGame's Android platform part on top of MonoGame DesktopGL: AndroidGameActivity,
// the activity that hosts the game, and the static Game.Activity. As on Android, the game is active
// while the activity is resumed, and destroying the activity releases the game's window, graphics
// and content (SDL itself stays loaded: MonoGame cannot load it twice in one process). The window
// is a desktop window: closing it finishes the activity. Each frame drains the main looper, so work
// posted to the main thread runs between frames.
using System;
using System.Reflection;
using Android.App;
using Android.OS;

namespace Microsoft.Xna.Framework
{
	public class AndroidGameActivity : Activity
	{
		static readonly PropertyInfo gameInstance = typeof (Game).GetProperty ("Instance", BindingFlags.Static | BindingFlags.NonPublic);
		static readonly FieldInfo gamePlatform = typeof (Game).GetField ("Platform", BindingFlags.Instance | BindingFlags.NonPublic);

		Game game;

		internal static AndroidGameActivity Current { get; private set; }

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			Current = this;
			base.OnCreate (savedInstanceState);
		}

		protected internal override void OnResume ()
		{
			base.OnResume ();
			if (game == null && gameInstance.GetValue (null) is Game g) {
				game = g;
				game.Components.Add (new MainLooperDrain (game));
				game.Exiting += (sender, e) => Finish ();
			}
			SetActive (true);
		}

		protected internal override void OnPause ()
		{
			base.OnPause ();
			SetActive (false);
		}

		protected internal override void OnDestroy ()
		{
			base.OnDestroy ();
			if (game != null) {
				game.Content.Unload ();
				(game.Services.GetService (typeof (Graphics.IGraphicsDeviceService)) as IDisposable)?.Dispose ();
				(game.Window as IDisposable)?.Dispose ();
			}
			game = null;
		}

		/// <summary>
		/// Raises the game's Activated or Deactivated through its platform, as the Android platform
		/// does on resume and pause.
		/// </summary>
		void SetActive (bool active)
		{
			object platform = game == null ? null : gamePlatform.GetValue (game);
			platform?.GetType ().GetProperty ("IsActive").SetValue (platform, active);
		}

		sealed class MainLooperDrain : GameComponent
		{
			public MainLooperDrain (Game game) : base (game)
			{
			}

			public override void Update (GameTime gameTime) => Looper.MainLooper?.RunDue ();
		}
	}
}

/// <summary>
/// MonoGame Android's static Game.Activity: the activity hosting the game, set when it is created.
/// </summary>
public static class MonoGameAndroidGameExtensions
{
	extension (Microsoft.Xna.Framework.Game)
	{
		public static Microsoft.Xna.Framework.AndroidGameActivity Activity => Microsoft.Xna.Framework.AndroidGameActivity.Current;
	}
}
