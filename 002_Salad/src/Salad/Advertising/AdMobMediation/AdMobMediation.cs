using System;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using Android.Gms.Ads.Rewarded;

namespace Salad.Advertising.AdMobMediation
{
	/// <summary>
	/// Google Mobile Ads behind the game's ad zones. Each zone has one ad unit, loaded ahead of
	/// time; an ad is shown once, so its unit loads the next one as soon as it closes.
	/// </summary>
	public class AdMobMediation : ILifecycleListener
	{
		public enum AdType
		{
			Interstitial,
			Rewarded
		}

		class AdUnit
		{
			public string Id;
			public AdType Type;
			public InterstitialAd Interstitial;
			public RewardedAd Rewarded;
			public bool Loading;

			public bool Loaded => Interstitial != null || Rewarded != null;
		}

		static AdMobMediation _instance;

		public static AdMobMediation Instance => _instance ?? (_instance = new AdMobMediation());

		readonly object _lock = new object();
		readonly Dictionary<int, AdUnit> _adUnits = new Dictionary<int, AdUnit>();
		Activity _activity;
		bool _paused;

		AdMobMediation()
		{
		}

		/// <summary>
		/// Called again for a recreated activity, which then shows the ads.
		/// </summary>
		public void Initialize(Activity activity)
		{
			_activity = activity;
			_paused = false;
			MobileAds.Initialize(activity);
		}

		public bool areAdUnitsEmpty()
		{
			lock (_lock)
				return _adUnits.Count == 0;
		}

		/// <summary>
		/// The cue is the zone the unit serves; a unit added again for a zone replaces the earlier
		/// one.
		/// </summary>
		public void AddAdUnit(string adUnitId, AdType type, int cue)
		{
			AdUnit unit = new AdUnit() { Id = adUnitId, Type = type };
			lock (_lock)
				_adUnits[cue] = unit;
			Load(unit);
		}

		/// <summary>
		/// Loads every unit that has no ad and is not loading one.
		/// </summary>
		public void ReloadAllAds()
		{
			List<AdUnit> units;
			lock (_lock)
				units = new List<AdUnit>(_adUnits.Values);
			foreach (AdUnit unit in units)
				Load(unit);
		}

		public bool IsAdAvailable(int zone)
		{
			lock (_lock)
				return !_paused && _adUnits.TryGetValue(zone, out AdUnit unit) && unit.Loaded;
		}

		/// <summary>
		/// Shows the zone's ad on the UI thread. When it closes, onFinishedBackgroundThread runs on
		/// that thread and onFinishedGameThread on the game thread, both with whether it was seen
		/// through (a rewarded ad: the reward was earned). A zone without an ad reports false.
		/// </summary>
		public void ShowAdByAdZone(int zone, Action<bool> onFinishedBackgroundThread, Action<bool> onFinishedGameThread)
		{
			AdUnit unit = null;
			InterstitialAd interstitial = null;
			RewardedAd rewarded = null;
			lock (_lock)
			{
				if (!_paused && _adUnits.TryGetValue(zone, out unit))
				{
					interstitial = unit.Interstitial;
					rewarded = unit.Rewarded;
					unit.Interstitial = null;
					unit.Rewarded = null;
				}
			}

			var callback = new ShowCallback(this, unit, onFinishedBackgroundThread, onFinishedGameThread);
			if (interstitial == null && rewarded == null)
			{
				callback.Finish(false);
				return;
			}

			_activity.RunOnUiThread(() =>
			{
				if (interstitial != null)
				{
					interstitial.FullScreenContentCallback = callback;
					interstitial.Show(_activity);
				}
				else
				{
					rewarded.FullScreenContentCallback = callback;
					rewarded.Show(_activity, callback);
				}
			});
		}

		void Load(AdUnit unit)
		{
			lock (_lock)
			{
				if (_activity == null || unit.Loading || unit.Loaded)
					return;
				unit.Loading = true;
			}

			AdRequest request = new AdRequest.Builder().Build();
			if (unit.Type == AdType.Interstitial)
				InterstitialAd.Load(_activity, unit.Id, request, new InterstitialLoadCallback(this, unit));
			else
				RewardedAd.Load(_activity, unit.Id, request, new RewardedLoadCallback(this, unit));
		}

		void OnLoaded(AdUnit unit, InterstitialAd interstitial, RewardedAd rewarded)
		{
			lock (_lock)
			{
				unit.Loading = false;
				unit.Interstitial = interstitial;
				unit.Rewarded = rewarded;
			}
		}

		/// <summary>
		/// The unit stays empty until the next ReloadAllAds.
		/// </summary>
		void OnLoadFailed(AdUnit unit, LoadAdError error)
		{
			lock (_lock)
				unit.Loading = false;
			Console.WriteLine($"AdMobMediation: ad unit {unit.Id} failed to load: {error.Message}");
		}

		public void OnResume()
		{
			_paused = false;
			ReloadAllAds();
		}

		/// <summary>
		/// No ad is offered while the activity is in the background.
		/// </summary>
		public void OnPause()
		{
			_paused = true;
		}

		/// <summary>
		/// Loaded ads belong to the destroyed activity; the units stay and load again after
		/// Initialize.
		/// </summary>
		public void OnDestroy()
		{
			lock (_lock)
			{
				foreach (AdUnit unit in _adUnits.Values)
				{
					unit.Interstitial = null;
					unit.Rewarded = null;
					unit.Loading = false;
				}
				_activity = null;
			}
		}

		class InterstitialLoadCallback : InterstitialAdLoadCallback
		{
			readonly AdMobMediation _mediation;
			readonly AdUnit _unit;

			public InterstitialLoadCallback(AdMobMediation mediation, AdUnit unit)
			{
				_mediation = mediation;
				_unit = unit;
			}

			public override void OnAdLoaded(InterstitialAd interstitialAd)
			{
				_mediation.OnLoaded(_unit, interstitialAd, null);
			}

			public override void OnAdFailedToLoad(LoadAdError loadAdError)
			{
				_mediation.OnLoadFailed(_unit, loadAdError);
			}
		}

		class RewardedLoadCallback : RewardedAdLoadCallback
		{
			readonly AdMobMediation _mediation;
			readonly AdUnit _unit;

			public RewardedLoadCallback(AdMobMediation mediation, AdUnit unit)
			{
				_mediation = mediation;
				_unit = unit;
			}

			public override void OnAdLoaded(RewardedAd rewardedAd)
			{
				_mediation.OnLoaded(_unit, null, rewardedAd);
			}

			public override void OnAdFailedToLoad(LoadAdError loadAdError)
			{
				_mediation.OnLoadFailed(_unit, loadAdError);
			}
		}

		/// <summary>
		/// Follows one shown ad to its end and reports it once.
		/// </summary>
		class ShowCallback : FullScreenContentCallback, IOnUserEarnedRewardListener
		{
			readonly AdMobMediation _mediation;
			readonly AdUnit _unit;
			readonly Action<bool> _onFinishedBackgroundThread;
			readonly Action<bool> _onFinishedGameThread;
			bool _rewardEarned;

			public ShowCallback(AdMobMediation mediation, AdUnit unit, Action<bool> onFinishedBackgroundThread, Action<bool> onFinishedGameThread)
			{
				_mediation = mediation;
				_unit = unit;
				_onFinishedBackgroundThread = onFinishedBackgroundThread;
				_onFinishedGameThread = onFinishedGameThread;
			}

			public void OnUserEarnedReward(IRewardItem reward)
			{
				_rewardEarned = true;
			}

			public override void OnAdDismissedFullScreenContent()
			{
				Finish(_unit.Type == AdType.Interstitial || _rewardEarned);
			}

			public override void OnAdFailedToShowFullScreenContent(AdError adError)
			{
				Console.WriteLine($"AdMobMediation: ad unit {_unit.Id} failed to show: {adError.Message}");
				Finish(false);
			}

			public void Finish(bool success)
			{
				if (_unit != null)
					_mediation.Load(_unit);

				_onFinishedBackgroundThread?.Invoke(success);
				if (_onFinishedGameThread != null)
					SaladGame.Instance.EnqueueTaskOnGameThread(() => _onFinishedGameThread(success));
			}
		}
	}
}
