using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Salad.Advertising
{
	/// <summary>
	/// Interstitial ads by zone, one showing at a time; the same pattern as NativeAdController.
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

		ShowAdTask _showInterstitialTask;
		public bool ShowingInterstitialAd => _showInterstitialTask != null;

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

		/// <summary>
		/// Zones load while no ad shows; a finished ad is closed and dropped.
		/// </summary>
		public void Update(GameTime gameTime)
		{
			if (_showInterstitialTask != null)
			{
				if (_showInterstitialTask.Finished)
				{
					Logger.Log(this, "finished with: " + _showInterstitialTask.Result.ToString());
					_showInterstitialTask.Close();
					_showInterstitialTask = null;
				}
			}
			else
			{
				foreach (var interstitialAdZone in _interstitialAdZones.Values)
					interstitialAdZone.Update(gameTime);
			}
		}

		public bool IsInterstitialAvailable(int interstitialAdZoneId)
		{
			if (!_interstitialAdZones.ContainsKey(interstitialAdZoneId) || _showInterstitialTask != null)
				return false;

			return _interstitialAdZones[interstitialAdZoneId].AdAvailable;
		}

		public void ShowInterstitial(int interstitialAdZoneId, Action<bool> onFinish = null, Action<bool> onClose = null)
		{
			if (IsInterstitialAvailable(interstitialAdZoneId))
			{
				_showInterstitialTask = new ShowAdTask(onFinish, onClose);
				_interstitialAdZones[interstitialAdZoneId].Show(_showInterstitialTask);
			}
		}
	}
}
