using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Salad.Advertising
{
	/// <summary>
	/// Interstitial ad zones and their providers; the same pattern as NativeAdController. The game
	/// shows its interstitials through AdMobMediation, so none shows from here.
	/// </summary>
	public class InterstitialAdController
	{
		public class InterstitialAdZone : AdZone
		{
			public override IProviderSelector ProviderSelector => InterstitialAdController.Instance.ProviderSelector;
		}

		static InterstitialAdController _instance;

		public static InterstitialAdController Instance => _instance ?? (_instance = new InterstitialAdController());

		Dictionary<int, InterstitialAdZone> _interstitialAdZones = new Dictionary<int, InterstitialAdZone>();

		public IProviderSelector ProviderSelector;

		public bool ShowingInterstitialAd => false;

		public void RegisterInterstitialAdProvider(int interstitialAdZoneId, AdProvider provider)
		{
			if (!_interstitialAdZones.ContainsKey(interstitialAdZoneId))
			{
				_interstitialAdZones[interstitialAdZoneId] = new InterstitialAdZone();
			}

			_interstitialAdZones[interstitialAdZoneId].RegisterProvider(provider);
		}

		/// <summary>
		/// Drops every zone's loaded ad so the zones load again.
		/// </summary>
		public void ReloadZones()
		{
			foreach (var interstitialAdZone in _interstitialAdZones.Values)
				interstitialAdZone.Invalidate();
		}

		public void Update(GameTime gameTime)
		{
			foreach (var interstitialAdZone in _interstitialAdZones.Values)
				interstitialAdZone.Update(gameTime);
		}
	}
}
