using System;
using System.IO;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace Salad
{
	/// <summary>
	/// Platform hooks the shared game code calls for resources, UI-thread work, dialogs, store
	/// links and asset loading.
	/// </summary>
	public interface PlatformHelper
	{
		void Initialize(SaladGame game);
		string GetResourceString(string id);
		Texture2D LoadTexture(string key);
		Stream OpenResolvedResourceStream(string originalPath);

		void DispatchOnUIThread(Action uiJob);

		InputDialog CreateInputDialog();
		
		/// <summary>
		/// The callback runs on the game thread, not the UI thread.
		/// </summary>
		void InstructionsVisible(Action<bool> areInstructionsVisible_CalledFromGameThread);

		void ShowInstructions(double marginLeft, double marginTop, double marginRight, double marginBottom);
		
		void HideInstructions();
		
		string GetVersionString();
		string GetVersion();

		void LaunchUri(string uri);

		void ShowInStore();

		void Review();
		string RootDirectory();

        /// <summary>
        /// The callback runs on the UI thread once loading ends.
        /// </summary>
        void LoadPlatformSpecificAssetsAsync(Action hasFinishedLoading_CalledFromUiThread);
        void LoadPlatformSpecificAssets();

        bool CheckIfAppIsInstalledAndroid(string packageName);
	}
}
