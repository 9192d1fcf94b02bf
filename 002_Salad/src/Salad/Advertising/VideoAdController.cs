using System.Collections.Generic;

namespace Salad.Advertising
{
	/// <summary>
	/// Rewarded video zones and their providers; the same pattern as NativeAdController. The game
	/// shows its videos through AdMobMediation, so none shows from here.
	/// </summary>
	public class VideoAdController
	{
		public class VideoAdZone : AdZone
		{
			public override IProviderSelector ProviderSelector => VideoAdController.Instance.ProviderSelector;
		}

		static VideoAdController _instance;

		public static VideoAdController Instance => _instance ?? (_instance = new VideoAdController());

		Dictionary<int, VideoAdZone> _videoAdZones = new Dictionary<int, VideoAdZone>();

		public IProviderSelector ProviderSelector;

		public bool ShowingVideoAd => false;

		public void RegisterVideoAdProvider(int videoAdZoneId, AdProvider provider)
		{
			if (!_videoAdZones.ContainsKey(videoAdZoneId))
			{
				_videoAdZones[videoAdZoneId] = new VideoAdZone();
			}

			_videoAdZones[videoAdZoneId].RegisterProvider(provider);
		}

		public bool IsVideoAvailable(int videoAdZoneId)
		{
			if (!_videoAdZones.ContainsKey(videoAdZoneId))
				return false;

			return _videoAdZones[videoAdZoneId].AdAvailable;
		}
	}
}
