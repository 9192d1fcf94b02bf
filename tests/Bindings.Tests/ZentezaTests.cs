using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Iab.Omid.Library.Zenteza.Adsession;
using Com.Zenteza.Ads;
using Com.Zenteza.Ads.Fpd;
using Com.Zenteza.Ads.Internal;
using Com.Zenteza.Ads.Internal.Downloader;
using Com.Zenteza.Ads.Internal.Executor;
using Com.Zenteza.Ads.Internal.Model;
using Com.Zenteza.Ads.Internal.Network;
using Com.Zenteza.Ads.Internal.Protos;
using Com.Zenteza.Ads.Internal.Signals;
using Com.Zenteza.Ads.Internal.Task;
using Com.Zenteza.Ads.Internal.Util;
using Com.Zenteza.StandIn;
using Xunit;

namespace Bindings.Tests
{
	public class ZentezaTests
	{
		readonly Context context = new ContextWrapper ();
		readonly Recorder listener = new Recorder ();

		public ZentezaTests ()
		{
			// The app's data folder, which Context's folders are in (there is no installed app here).
			if (Environment.GetEnvironmentVariable ("ANDROID_APP_DATA") == null)
				Environment.SetEnvironmentVariable ("ANDROID_APP_DATA", Path.Combine (Path.GetTempPath (), "bindings-tests-app"));
			ZentezaJava.Install ();
		}

		[Fact]
		public void InitializationReachesTheListenerAndTheEventAdapter ()
		{
			ZentezaJava.Init (context.Handle, "app-1", listener.Handle);
			ZentezaJava.Init (context.Handle, "", listener.Handle);
			Assert.Equal (new [] { "OnSuccess", "OnError" }, listener.Calls);
			Assert.IsType<InvalidAppId> (listener.Error);

			var adapter = new IInitializationListenerImplementor ("sender");
			var events = new List<object> ();
			adapter.OnSuccessHandler += (sender, e) => events.Add (sender);
			adapter.OnErrorHandler += (sender, e) => events.Add (e.ZentezaError.Code);
			ZentezaJava.Init (context.Handle, "app-1", adapter.Handle);
			ZentezaJava.Init (context.Handle, " ", adapter.Handle);
			Assert.Equal (new object [] { "sender", ZentezaError.InvalidAppId }, events);
		}

		[Fact]
		public void InterstitialLoadResultReachesTheListener ()
		{
			var ad = new InterstitialAd (context, "INTER-1", new AdConfig ()) { AdListener = listener };
			Assert.False ((bool) ad.CanPlayAd ());
			ad.Load (null);
			Assert.True ((bool) ad.CanPlayAd ());
			Assert.Same (ad, listener.Ad);

			var refused = new InterstitialAd (context, "", new AdConfig ()) { AdListener = listener };
			refused.Load (null);
			Assert.Equal (new [] { "OnAdLoaded:INTER-1", "OnAdFailedToLoad:" }, listener.Calls);
			Assert.Same (refused, listener.Ad);
			Assert.Equal (ZentezaError.InvalidPlacementId, listener.Error.Code);
			Assert.False ((bool) refused.CanPlayAd ());
		}

		[Fact]
		public void BannerShowsItsViewUntilFinished ()
		{
			var banner = new BannerAd (context, "BANNER-1", new ZentezaAdSize (320, 50)) { AdListener = listener };
			Assert.Null (banner.BannerView);
			banner.Load (null);
			Assert.Equal ("BANNER-1", banner.BannerView.Placement.ReferenceId);
			Assert.Equal (320, banner.AdViewSize.Width);
			banner.FinishAd ();
			Assert.Null (banner.BannerView);
			Assert.Equal (new [] { "OnAdLoaded:BANNER-1", "OnAdEnd:BANNER-1" }, listener.Calls);

			var leaderboard = new BannerAd (context, "BANNER-2", BannerAdSize.BannerLeaderboard);
			Assert.Equal (new [] { 728, 90 }, new [] { leaderboard.AdViewSize.Width, leaderboard.AdViewSize.Height });
			Assert.Equal ("banner_leaderboard", BannerAdSize.ValueOf ("BANNER_LEADERBOARD").SizeName);
		}

		[Fact]
		public void EveryListenerCallbackReachesCSharpWithItsAdAndError ()
		{
			var rewarded = Java.Lang.Object.GetObject<BaseAd> (ZentezaJava.NewAd ("RewardedAd", context.Handle, "REWARD-1"), JniHandleOwnership.TransferLocalRef);
			rewarded.AdListener = listener;
			ZentezaJava.PlayAd (rewarded.Handle, false);
			Assert.Equal (ZentezaError.AdNotLoaded, listener.Error.Code);
			rewarded.Load (null);
			ZentezaJava.PlayAd (rewarded.Handle, true);
			Assert.Equal (new [] { "OnAdFailedToPlay:REWARD-1", "OnAdLoaded:REWARD-1", "OnAdStart:REWARD-1", "OnAdImpression:REWARD-1", "OnAdClicked:REWARD-1", "OnAdLeftApplication:REWARD-1", "OnAdRewarded:REWARD-1", "OnAdEnd:REWARD-1" }, listener.Calls);
			Assert.Same (rewarded, listener.Ad);
			Assert.Same (listener, rewarded.AdListener);

			var native = Java.Lang.Object.GetObject<BaseAd> (ZentezaJava.NewAd ("NativeAd", context.Handle, "NATIVE-1"), JniHandleOwnership.TransferLocalRef);
			var interstitialOnly = new InterstitialRecorder ();
			native.AdListener = interstitialOnly;
			native.Load (null);
			ZentezaJava.PlayAd (native.Handle, false);
			Assert.Equal (new [] { "OnAdLoaded:NATIVE-1", "OnAdStart:NATIVE-1", "OnAdImpression:NATIVE-1" }, interstitialOnly.Calls);
		}

		[Fact]
		public void ARewardedAdRewardsOnlyARewardedListener ()
		{
			var rewarded = Java.Lang.Object.GetObject<BaseAd> (ZentezaJava.NewAd ("RewardedAd", context.Handle, "REWARD-2"), JniHandleOwnership.TransferLocalRef);
			var interstitialOnly = new InterstitialRecorder ();
			rewarded.AdListener = interstitialOnly;
			rewarded.Load (null);
			ZentezaJava.PlayAd (rewarded.Handle, false);
			Assert.Equal ("OnAdEnd:REWARD-2", interstitialOnly.Calls.Last ());
			Assert.DoesNotContain ("OnAdRewarded:REWARD-2", interstitialOnly.Calls);
		}

		[Fact]
		public void ErrorsCarryTheirCodesMessagesAndIds ()
		{
			var error = new InvalidAppId { PlacementId = "P", EventId = "E", CreativeId = "C" };
			Assert.Equal ((ZentezaError.InvalidAppId, "P", "E", "C"), (error.Code, error.PlacementId, error.EventId, error.CreativeId));
			Assert.Equal ("Invalid app id", error.ErrorMessage);
			Assert.True (error.Equals ((Java.Lang.Object) new InvalidAppId { PlacementId = "P" }));
			Assert.False (error.Equals ((Java.Lang.Object) new InvalidAppId ()));
			Assert.Equal ((7, "custom"), (new InternalError (7, "custom").Code, new InternalError (7, "custom").ErrorMessage));
			var status = new AssetFailedStatusCodeError ("https://x/a.zip", new Java.Lang.Integer (404), "B", null);
			Assert.Equal ((ZentezaError.AssetFailedStatusCode, "B"), (status.Code, status.PlacementId));
			Assert.Contains ("404", status.ErrorMessage);
			Assert.Equal ("W", new InvalidWaterfallPlacementError ("W").PlacementId);
			Assert.Equal ((ZentezaError.MraidError, "m"), (new MraidJsError ("m").Code, new MraidJsError ("m").ErrorMessage));
			Assert.Equal (ZentezaError.ConcurrentPlaybackUnsupported, new ConcurrentPlaybackUnsupported ().Code);

			var companion = Java.Lang.Object.GetObject<ZentezaError.Companion> (new XAPeerMembers ("com/zenteza/ads/ZentezaError", typeof (ZentezaError)).StaticFields.GetObjectValue ("Companion.Lcom/zenteza/ads/ZentezaError$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			Assert.Equal ("Invalid placement id", companion.GetLocalizedMessage (ZentezaError.InvalidPlacementId));
		}

		[Fact]
		public void PrivacySettingsAreReadBackAsSet ()
		{
			long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			ZentezaPrivacySettings.SetGDPRStatus (false, "v3");
			ZentezaPrivacySettings.SetCCPAStatus (false);
			ZentezaPrivacySettings.SetCOPPAStatus (true);
			Assert.Equal (("opted_out", "publisher", "v3"), (ZentezaPrivacySettings.GDPRStatus, ZentezaPrivacySettings.GDPRSource, ZentezaPrivacySettings.GDPRMessageVersion));
			Assert.InRange (ZentezaPrivacySettings.GDPRTimestamp, before, before + 60000);
			Assert.Equal (("opted_out", "COPPA_ENABLED"), (ZentezaPrivacySettings.CCPAStatus, ZentezaPrivacySettings.COPPAStatus));
			ZentezaPrivacySettings.SetCOPPAStatus (false);
			Assert.Equal ("COPPA_DISABLED", ZentezaPrivacySettings.COPPAStatus);
		}

		[Fact]
		public void DemographicKeepsItsFieldsAndAgeRange ()
		{
			var demographic = new Demographic ().SetAgeRange (AgeRange.ValueOf ("AGE_51_60").Id).SetLengthOfResidence (2).SetMonthlyHousingCosts (900);
			Assert.Equal ("Demographic(AgeRange=AGE_51_60, LengthOfResidence=2, MedianHomeValueUSD=null, MonthlyHousingCosts=900)", demographic.ToString ());
			Assert.Contains ("AgeRange=null", new Demographic ().SetAgeRange (99).ToString ());
			Assert.Equal (AgeRange.Others, AgeRange.Values ().Last ());
			Assert.Throws<Java.Lang.Throwable> (() => AgeRange.ValueOf ("AGE_0_17"));
		}

		[Fact]
		public void ProtobufMessagesHoldWhatTheirBuildersWereGiven ()
		{
			Sdk.SDKError.Builder builder = Sdk.SDKError.NewBuilder ().SetReasonValue (4).SetMessage ("timeout").SetAt (99L).SetEventIdBytes (Xamarin.Protobuf.Lite.ByteString.CopyFromUtf8 ("ev"));
			var error = (Sdk.SDKError) builder.Build ();
			builder.SetMessage ("later");
			Assert.Equal ((4, "timeout", 99L, "ev", ""), (error.ReasonValue, error.Message, error.At, error.EventId, error.Os));
			Assert.Equal ("timeout", error.MessageBytes.ToStringUtf8 ());
			var batch = (Sdk.SDKErrorBatch) Sdk.SDKErrorBatch.NewBuilder ().AddErrors (error).AddErrors (builder).Build ();
			Assert.Equal (new [] { "timeout", "later" }, batch.ErrorsList.Select (e => e.Message));

			var metric = (Sdk.SDKMetric) Sdk.SDKMetric.NewBuilder ().SetTypeValue (2).SetValue (1500L).SetMeta ("load").Build ();
			var metrics = (Sdk.MetricBatch) Sdk.MetricBatch.NewBuilder ().AddMetrics (metric).AddMetrics (0, Sdk.SDKMetric.NewBuilder ().SetValue (1L)).Build ();
			Assert.Equal ((2, 1500L, "load"), (metric.TypeValue, metric.Value, metric.Meta));
			Assert.Equal (new [] { 1L, 1500L }, metrics.MetricsList.Select (m => m.Value));
			Assert.Throws<Java.Lang.NullPointerException> (() => Sdk.SDKError.NewBuilder ().SetMessage (null));
		}

		[Fact]
		public void OmSessionReportsObstructionsThatAreNotFriendly ()
		{
			var adView = new Android.Webkit.WebView (context);
			View close = new View (context), overlay = new View (context);
			var session = JavaScriptSessionService.Create (Partner.CreatePartner ("Zenteza", "1.0"), adView, true);
			session.SetAdView (adView);
			session.AddFriendlyObstruction (close, FriendlyObstructionPurpose.CloseAd, "close");
			var obstructions = new ObstructionRecorder ();
			ZentezaJava.DetectObstructions (session.Handle, obstructions.Handle, adView.Handle, close.Handle, overlay.Handle);
			session.RemoveFriendlyObstruction (close);
			ZentezaJava.DetectObstructions (session.Handle, obstructions.Handle, adView.Handle, close.Handle, overlay.Handle);
			Assert.Equal (new [] { new [] { overlay }, new [] { close, overlay } }, obstructions.Detected);
			Assert.StartsWith ("Zenteza-", obstructions.SessionId);

			var tornDown = new List<bool> ();
			session.TearDown (new TearDown (tornDown));
			session.TearDown (new TearDown (tornDown));
			Assert.Equal (new [] { true, false }, tornDown);
			Assert.Throws<Java.Lang.Throwable> (() => session.AddFriendlyObstruction (close, FriendlyObstructionPurpose.Other, null));
		}

		[Fact]
		public void InternalPlumbingReachesTheJavaSide ()
		{
			new BannerAd (context, "PLUMB-1", new ZentezaAdSize (1, 1));
			Assert.Contains ("PLUMB-1", ConfigManager.Instance.Placements ().Select (p => p.ReferenceId));
			Assert.Equal ("PLUMB-1", ConfigManager.Instance.GetPlacement ("PLUMB-1").ReferenceId);
			Assert.Null (ConfigManager.Instance.GetPlacement ("unknown"));

			var paths = new PathProvider (context);
			Assert.True (Directory.Exists (paths.GetDownloadsDirForAd ("ad-9").AbsolutePath));
			Assert.Equal (Path.Combine (paths.ZentezaDir.AbsolutePath, "js", "3.0"), paths.GetJsAssetDir ("3.0").AbsolutePath);

			var executors = Java.Lang.Object.GetObject<IExecutors> (ZentezaJava.NewExecutors (), JniHandleOwnership.TransferLocalRef);
			string source = Path.Combine (paths.ZentezaDir.AbsolutePath, "asset.txt"), target = Path.Combine (paths.DownloadDir.AbsolutePath, "asset.txt");
			File.WriteAllText (source, "asset");
			var downloads = new DownloadRecorder ();
			var downloader = new AssetDownloader (executors.DownloaderExecutor, paths);
			foreach (string url in new [] { source, "https://cdn.example/a.mp4" })
				downloader.Download (new DownloadRequest (DownloadRequest.Priority.High, new AdAsset ("ad-9", url, target, AdAsset.FileType.Asset, true), "PLUMB-1", "c", "e"), downloads);
			Assert.Equal (new [] { target, "reason " + ZentezaJava.ConnectionError }, downloads.Results);
			Assert.Equal ("asset", File.ReadAllText (target));

			var tpat = new TpatSender (Java.Lang.Object.GetObject<ZentezaApiClient> (ZentezaJava.NewApiClient (), JniHandleOwnership.TransferLocalRef), "PLUMB-1", "c", "ev-5", executors.IoExecutor, paths, new SignalManager (context));
			tpat.SendTpat ("https://t.example/1", executors.IoExecutor);
			Assert.Equal ("ev-5 https://t.example/1", File.ReadLines (Path.Combine (paths.ZentezaDir.AbsolutePath, "failed_tpats")).Last ());

			var jobs = new List<string> ();
			var runner = new ZentezaJobRunner (new JobCreator (jobs), executors.JobExecutor, new PriorityHelper (jobs));
			runner.Execute (new JobInfo ("cleanup"));
			Assert.Equal (new [] { "create cleanup", "priority", "run cleanup" }, jobs);
		}

		class Recorder : Java.Lang.Object, IInitializationListener, IRewardedAdListener, INativeAdListener, IBannerAdListener
		{
			public List<string> Calls { get; } = new List<string> ();
			public BaseAd Ad { get; private set; }
			public ZentezaError Error { get; private set; }

			protected void Record (string callback, BaseAd ad = null, ZentezaError error = null)
			{
				Calls.Add (ad == null ? callback : callback + ":" + ad.PlacementId);
				(Ad, Error) = (ad ?? Ad, error ?? Error);
			}

			public void OnSuccess () => Record ("OnSuccess");
			public void OnError (ZentezaError zentezaError) => Record ("OnError", null, zentezaError);
			public void OnAdClicked (BaseAd baseAd) => Record ("OnAdClicked", baseAd);
			public void OnAdEnd (BaseAd baseAd) => Record ("OnAdEnd", baseAd);
			public void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError) => Record ("OnAdFailedToLoad", baseAd, adError);
			public void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError) => Record ("OnAdFailedToPlay", baseAd, adError);
			public void OnAdImpression (BaseAd baseAd) => Record ("OnAdImpression", baseAd);
			public void OnAdLeftApplication (BaseAd baseAd) => Record ("OnAdLeftApplication", baseAd);
			public void OnAdLoaded (BaseAd baseAd) => Record ("OnAdLoaded", baseAd);
			public void OnAdStart (BaseAd baseAd) => Record ("OnAdStart", baseAd);
			public void OnAdRewarded (BaseAd baseAd) => Record ("OnAdRewarded", baseAd);
		}

		class InterstitialRecorder : Java.Lang.Object, IInterstitialAdListener
		{
			public List<string> Calls { get; } = new List<string> ();
			void Record (string callback, BaseAd ad) => Calls.Add (callback + ":" + ad.PlacementId);
			public void OnAdClicked (BaseAd baseAd) => Record ("OnAdClicked", baseAd);
			public void OnAdEnd (BaseAd baseAd) => Record ("OnAdEnd", baseAd);
			public void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError) => Record ("OnAdFailedToLoad", baseAd);
			public void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError) => Record ("OnAdFailedToPlay", baseAd);
			public void OnAdImpression (BaseAd baseAd) => Record ("OnAdImpression", baseAd);
			public void OnAdLeftApplication (BaseAd baseAd) => Record ("OnAdLeftApplication", baseAd);
			public void OnAdLoaded (BaseAd baseAd) => Record ("OnAdLoaded", baseAd);
			public void OnAdStart (BaseAd baseAd) => Record ("OnAdStart", baseAd);
		}

		class ObstructionRecorder : Java.Lang.Object, IPossibleObstructionListener
		{
			public List<View []> Detected { get; } = new List<View []> ();
			public string SessionId { get; private set; }

			public void OnPossibleObstructionsDetected (string p0, IList<View> p1)
			{
				SessionId = p0;
				Detected.Add (p1.ToArray ());
			}
		}

		class TearDown : Java.Lang.Object, JavaScriptSessionService.ITearDownHandler
		{
			readonly List<bool> calls;
			public TearDown (List<bool> calls) => this.calls = calls;
			public void OnTearDown (bool p0) => calls.Add (p0);
		}

		class DownloadRecorder : Java.Lang.Object, IAssetDownloadListener
		{
			public List<string> Results { get; } = new List<string> ();
			public void OnSuccess (Java.IO.File file, DownloadRequest downloadRequest) => Results.Add (file.AbsolutePath);
			public void OnError (IAssetDownloadListener.DownloadError error, DownloadRequest downloadRequest) => Results.Add ("reason " + error.Reason);
		}

		class JobCreator : Java.Lang.Object, IJobCreator
		{
			readonly List<string> log;
			public JobCreator (List<string> log) => this.log = log;

			public IJob Create (string tag)
			{
				log.Add ("create " + tag);
				return new Job (log, tag);
			}
		}

		class Job : Java.Lang.Object, IJob
		{
			readonly List<string> log;
			readonly string tag;
			public Job (List<string> log, string tag) => (this.log, this.tag) = (log, tag);

			public int OnRunJob (Bundle bundle, IJobRunner jobRunner)
			{
				log.Add ("run " + tag);
				return IJob.IResult.Success;
			}
		}

		class PriorityHelper : Java.Lang.Object, IThreadPriorityHelper
		{
			readonly List<string> log;
			public PriorityHelper (List<string> log) => this.log = log;

			public int MakeAndroidThreadPriority (JobInfo jobInfo)
			{
				log.Add ("priority");
				return 0;
			}
		}
	}
}
