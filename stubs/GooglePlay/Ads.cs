// Stand-in for the Google Mobile Ads SDK (Xamarin.GooglePlayServices.Ads): a plain ad network
// that fills every load with a blank ad; showing one reports it shown, the reward earned (for a
// rewarded ad) and dismissed. An ad can be shown once.
using System;
using Android.App;
using Android.Content;
using GooglePlay;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize (Context context)
		{
			ServiceLog.Write ("Ads: initialized");
		}
	}

	public class AdRequest : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdError : Java.Lang.Object
	{
		internal AdError (string message)
		{
			Message = message;
		}

		public string Message { get; }
	}

	public class LoadAdError : AdError
	{
		internal LoadAdError (string message) : base (message)
		{
		}
	}

	public abstract class FullScreenContentCallback : Java.Lang.Object
	{
		public virtual void OnAdShowedFullScreenContent ()
		{
		}

		public virtual void OnAdDismissedFullScreenContent ()
		{
		}

		public virtual void OnAdFailedToShowFullScreenContent (AdError adError)
		{
		}
	}

	public interface IRewardItem
	{
	}

	public interface IOnUserEarnedRewardListener
	{
		void OnUserEarnedReward (IRewardItem reward);
	}

	/// <summary>
	/// A loaded blank ad of one ad unit.
	/// </summary>
	sealed class BlankAd
	{
		readonly string description;
		bool shown;

		internal BlankAd (string kind, string adUnitId)
		{
			description = kind + " " + adUnitId;
			ServiceLog.Write ("Ads: loaded " + description);
		}

		internal void Show (FullScreenContentCallback callback, IOnUserEarnedRewardListener rewardListener)
		{
			if (shown) {
				callback?.OnAdFailedToShowFullScreenContent (new AdError ("The ad has already been shown."));
				return;
			}
			shown = true;
			ServiceLog.Write ("Ads: showed " + description);
			callback?.OnAdShowedFullScreenContent ();
			rewardListener?.OnUserEarnedReward (new RewardItem ());
			callback?.OnAdDismissedFullScreenContent ();
		}

		sealed class RewardItem : Java.Lang.Object, IRewardItem
		{
		}
	}
}

namespace Android.Gms.Ads.Interstitial
{
	public abstract class InterstitialAdLoadCallback : Java.Lang.Object
	{
		public virtual void OnAdLoaded (InterstitialAd interstitialAd)
		{
		}

		public virtual void OnAdFailedToLoad (LoadAdError loadAdError)
		{
		}
	}

	public class InterstitialAd : Java.Lang.Object
	{
		readonly BlankAd ad;

		InterstitialAd (string adUnitId)
		{
			ad = new BlankAd ("interstitial", adUnitId);
		}

		public FullScreenContentCallback FullScreenContentCallback { get; set; }

		public static void Load (Context context, string adUnitId, AdRequest adRequest, InterstitialAdLoadCallback loadCallback)
		{
			loadCallback.OnAdLoaded (new InterstitialAd (adUnitId));
		}

		public void Show (Activity activity)
		{
			ad.Show (FullScreenContentCallback, null);
		}
	}
}

namespace Android.Gms.Ads.Rewarded
{
	public abstract class RewardedAdLoadCallback : Java.Lang.Object
	{
		public virtual void OnAdLoaded (RewardedAd rewardedAd)
		{
		}

		public virtual void OnAdFailedToLoad (LoadAdError loadAdError)
		{
		}
	}

	public class RewardedAd : Java.Lang.Object
	{
		readonly BlankAd ad;

		RewardedAd (string adUnitId)
		{
			ad = new BlankAd ("rewarded", adUnitId);
		}

		public FullScreenContentCallback FullScreenContentCallback { get; set; }

		public static void Load (Context context, string adUnitId, AdRequest adRequest, RewardedAdLoadCallback loadCallback)
		{
			loadCallback.OnAdLoaded (new RewardedAd (adUnitId));
		}

		public void Show (Activity activity, IOnUserEarnedRewardListener userEarnedRewardListener)
		{
			ad.Show (FullScreenContentCallback, userEarnedRewardListener);
		}
	}
}
