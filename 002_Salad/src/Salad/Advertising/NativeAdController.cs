/*
 * Keeps native ad zones keyed by zone id; each zone reads its provider selector from the
 * controller singleton. Only one native ad shows at a time. ShowNative stores a ShowAdTask, and
 * while that task is set IsNativeAvailable returns false and Update stops updating zones. Once
 * Update sees the task finished, it logs the result, closes and clears the task, and raises
 * OnNativeEnd. Zone updates resume on the following call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Salad.Advertising
{
    public class NativeAdController
    {
		public class NativeAdZone : AdZone
		{
			public bool NativeAdAvailable => AdAvailable;

			/// <summary>
			/// Read through the singleton on each access, so every zone follows whatever selector
			/// is currently assigned on the controller.
			/// </summary>
			public override IProviderSelector ProviderSelector => NativeAdController.Instance.ProviderSelector;

			public void InvalidateAndReloadNatives()
			{
				Invalidate();
			}

			public void ShowNative(ShowAdTask showNativeTask)
			{
				Show(showNativeTask);
			}
		}

		static NativeAdController _instance;

		public static NativeAdController Instance => _instance ?? (_instance = new NativeAdController());

		Dictionary<int, NativeAdZone> _nativeAdZones = new Dictionary<int, NativeAdZone>();	

		public IProviderSelector ProviderSelector;

		public event EventHandler OnNativeStart;

		public event EventHandler OnNativeEnd;

		ShowAdTask _showNativeTask;
		public bool ShowingNativeAd => _showNativeTask != null;

		public Dictionary<int, NativeAdZone> DebugNativeAdZones()
		{
			return null;
		}

		public void RegisterNativeAdProvider(int nativeAdZoneId, AdProvider provider)
		{
			// The first provider for an id creates its zone; later providers for the same id join
			// that zone.
			if (!_nativeAdZones.ContainsKey(nativeAdZoneId))
			{
				_nativeAdZones[nativeAdZoneId] = new NativeAdZone();
			}

			_nativeAdZones[nativeAdZoneId].RegisterProvider(provider);
		}

		public void ReloadZones()
		{
			foreach (var nativeAdZone in _nativeAdZones.Values)
				nativeAdZone.InvalidateAndReloadNatives();
		}

		public void Update(GameTime gameTime)
		{
			if (_showNativeTask != null)
			{
				if (_showNativeTask.Finished)
				{
					Logger.Log(this, "finished with: " + _showNativeTask.Result.ToString());
					_showNativeTask.Close();
					// Cleared before OnNativeEnd fires, so handlers see ShowingNativeAd as false
					// and can show another ad.
					_showNativeTask = null;

					OnNativeEnd?.Invoke(this, EventArgs.Empty);
				}
			}
			else
			{
				foreach (var videoAdZone in _nativeAdZones.Values)
					videoAdZone.Update(gameTime);
			}
		}

		public bool IsNativeAvailable(int nativeAdZoneId)
		{
			// An unknown zone id yields false instead of throwing.
			if (!_nativeAdZones.ContainsKey(nativeAdZoneId))
				return false;

			if (_showNativeTask != null)
				return false;

			return _nativeAdZones[nativeAdZoneId].NativeAdAvailable;
		}

		public void ShowNative(int nativeAdZoneId, Action<bool> onFinish = null, Action<bool> onClose = null)
		{
			// If nothing is available the call does nothing, and the callbacks are never handed
			// on.
			if (IsNativeAvailable(nativeAdZoneId))
			{
				// Raised before the task is stored, so ShowingNativeAd is still false inside these
				// handlers.
				OnNativeStart?.Invoke(this, EventArgs.Empty);

				_showNativeTask = new ShowAdTask(onFinish, onClose);
				_nativeAdZones[nativeAdZoneId].ShowNative(_showNativeTask);
			}
		}
	}
}
