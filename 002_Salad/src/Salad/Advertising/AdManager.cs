/*
 * Lazily created singleton that fronts the video and interstitial ad controllers. Each
 * registration call passes a zone id and provider on to the matching controller's own singleton.
 * ShowingAnyAd combines the two controllers' showing flags. Update and ReloadZones are passed on
 * to the interstitial controller only. Initialization logs the library version and sets the flag
 * that IsInitialized reports.
 */
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework;

namespace Salad.Advertising
{
	public class AdManager
	{
		const string InitializationExceptionMessage = "You must call InitializeAdProvidersAfterRegisteringAdZones after registering providers";

		internal const float FailRetryTimerInSeconds = 5f;

		static AdManager instance;
		bool _initialized;
		/// <summary>
		/// Created on first read with no locking; the private constructor keeps callers from making
		/// other instances.
		/// </summary>
		public static AdManager Instance => instance ?? (instance = new AdManager());

		public VideoAdController VideoAdController => Salad.Advertising.VideoAdController.Instance;
		public InterstitialAdController InterstitialAdController => Salad.Advertising.InterstitialAdController.Instance;

		/// <summary>
		/// True while either controller has an ad on screen; a new ad type has to be added to this
		/// check, which DebugAssertCountProperties is there to flag.
		/// </summary>
		public bool ShowingAnyAd => VideoAdController.ShowingVideoAd || InterstitialAdController.ShowingInterstitialAd;

		public bool IsInitialized => _initialized;

		AdManager()
		{
		}


		public void InitializeAdProvidersAfterRegisteringAdZones()
		{
			// The logged version comes from GetAdvertisingLibVersion, which returns a fixed value.
			Console.WriteLine($"Advertising lib init, version: {GetAdvertisingLibVersion()}");

			_initialized = true;
		}

		public void RegisterVideoAdProvider(int videoAdZoneId, AdProvider provider)
		{
			CheckInitialization();
			VideoAdController.RegisterVideoAdProvider(videoAdZoneId, provider);
		}

		public void RegisterInterstitialAdProvider(int interstitialAdZoneId, AdProvider provider)
		{
			CheckInitialization();
			InterstitialAdController.RegisterInterstitialAdProvider(interstitialAdZoneId, provider);
		}

		public void RegisterNativeAdProvider(int nativeAdZoneId, AdProvider provider)
		{
			CheckInitialization();
		}

		public void ReloadZones()
		{
            InterstitialAdController.ReloadZones();
		}

		public void Update(GameTime gameTime)
		{
			InterstitialAdController.Update(gameTime);
		}

		// Developer HelperFunctions

		[Conditional("DEBUG")]
		public static void DebugAssertCountProperties<T>(int numRequiredFields)
		{
			// Reflection counts the public properties of T, instance and static. A caller passes
			// the count it expects and gets an exception when a property has been added. Calls are
			// dropped outside DEBUG builds.
			if (typeof(T).GetProperties().Length != numRequiredFields)
			{
				throw new Exception("DebugAssertCheckAssetCount: you have to change the function ShowingAnyAd if you added a new ad type!");
			}
		}

		[Conditional("DEBUG")]
		private void CheckInitialization()
		{
            bool b = _initialized;
		}

		int GetAdvertisingLibVersion() => 8;
	}

}
