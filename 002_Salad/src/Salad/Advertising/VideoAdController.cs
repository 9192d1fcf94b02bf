using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Salad.Advertising
{
	/// <summary>
	/// Rewarded videos by zone, one showing at a time; the same pattern as NativeAdController.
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

		ShowAdTask _showVideoTask;
		public bool ShowingVideoAd => _showVideoTask != null;

		public void RegisterVideoAdProvider(int videoAdZoneId, AdProvider provider)
		{
			if (!_videoAdZones.ContainsKey(videoAdZoneId))
			{
				_videoAdZones[videoAdZoneId] = new VideoAdZone();
			}

			_videoAdZones[videoAdZoneId].RegisterProvider(provider);
		}

		/// <summary>
		/// Zones load while no video shows; a finished video is closed and dropped.
		/// </summary>
		public void Update(GameTime gameTime)
		{
			if (_showVideoTask != null)
			{
				if (_showVideoTask.Finished)
				{
					Logger.Log(this, "finished with: " + _showVideoTask.Result.ToString());
					_showVideoTask.Close();
					_showVideoTask = null;
				}
			}
			else
			{
				foreach (var videoAdZone in _videoAdZones.Values)
					videoAdZone.Update(gameTime);
			}
		}

		public bool IsVideoAvailable(int videoAdZoneId)
		{
			if (!_videoAdZones.ContainsKey(videoAdZoneId) || _showVideoTask != null)
				return false;

			return _videoAdZones[videoAdZoneId].AdAvailable;
		}

		public void ShowVideo(int videoAdZoneId, Action<bool> onFinish = null, Action<bool> onClose = null)
		{
			if (IsVideoAvailable(videoAdZoneId))
			{
				_showVideoTask = new ShowAdTask(onFinish, onClose);
				_videoAdZones[videoAdZoneId].Show(_showVideoTask);
			}
		}
	}
}
