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

namespace BindingsExample
{
	/// <summary>
	/// The Zenteza binding: initialization, ads and their listeners, errors, privacy and
	/// first-party data, protobuf reports, the OM session and the SDK's internal plumbing.
	/// </summary>
	static class ZentezaExample
	{
		public static void Run ()
		{
			ZentezaJava.Install ();
			// The app's data folder, which Context's folders are in (there is no installed app here).
			if (Environment.GetEnvironmentVariable ("ANDROID_APP_DATA") == null)
				Environment.SetEnvironmentVariable ("ANDROID_APP_DATA", Path.Combine (Path.GetTempPath (), "bindings-example-app"));
			var context = new ContextWrapper ();

			Console.WriteLine ("Zenteza initialization:");
			var init = new InitListener ();
			ZentezaJava.Init (context.Handle, "", init.Handle);
			ZentezaJava.Init (context.Handle, "example-app", init.Handle);
			var adapter = new IInitializationListenerImplementor ("adapter");
			adapter.OnSuccessHandler += (sender, e) => Console.WriteLine ("  " + sender + ": success");
			adapter.OnErrorHandler += (sender, e) => Console.WriteLine ("  " + sender + ": error " + e.ZentezaError.Code);
			ZentezaJava.Init (context.Handle, "example-app", adapter.Handle);
			ZentezaJava.Init (context.Handle, " ", adapter.Handle);

			Console.WriteLine ("Zenteza interstitial ad:");
			var listener = new AdListener ();
			var interstitial = new InterstitialAd (context, "INTERSTITIAL-1", new AdConfig ()) { AdListener = listener };
			Console.WriteLine ("  CanPlayAd before load: " + interstitial.CanPlayAd ());
			interstitial.Load (null);
			Console.WriteLine ("  CanPlayAd after load: " + interstitial.CanPlayAd ());
			new InterstitialAd (context, "", new AdConfig ()) { AdListener = listener }.Load (null);
			ZentezaJava.PlayAd (interstitial.Handle, true);

			Console.WriteLine ("Zenteza banner ads:");
			var banner = new BannerAd (context, "BANNER-1", new ZentezaAdSize (320, 50)) { AdListener = listener };
			banner.Load ("<html>banner</html>");
			Console.WriteLine ("  BannerView placement: " + banner.BannerView.Placement.ReferenceId + ", AdViewSize " + banner.AdViewSize.Width + "x" + banner.AdViewSize.Height);
			ZentezaJava.PlayAd (banner.Handle, false);
			banner.FinishAd ();
			Console.WriteLine ("  BannerView after FinishAd: " + (banner.BannerView?.ToString () ?? "none"));
			foreach (BannerAdSize size in BannerAdSize.Values ()) {
				var sized = new BannerAd (context, "BANNER-" + size.SizeName, size);
				Console.WriteLine ("  " + size.Name () + ": AdViewSize " + sized.AdViewSize.Width + "x" + sized.AdViewSize.Height);
			}

			Console.WriteLine ("Zenteza rewarded and native ads (made on the Java side):");
			var rewarded = Java.Lang.Object.GetObject<BaseAd> (ZentezaJava.NewAd ("RewardedAd", context.Handle, "REWARDED-1"), JniHandleOwnership.TransferLocalRef);
			rewarded.AdListener = listener;
			rewarded.Load (null);
			ZentezaJava.PlayAd (rewarded.Handle, false);
			var native = Java.Lang.Object.GetObject<BaseAd> (ZentezaJava.NewAd ("NativeAd", context.Handle, "NATIVE-1"), JniHandleOwnership.TransferLocalRef);
			native.AdListener = listener;
			ZentezaJava.PlayAd (native.Handle, false);
			native.Load (null);
			ZentezaJava.PlayAd (native.Handle, true);

			Console.WriteLine ("Zenteza errors:");
			var errors = new ZentezaError [] { new InvalidAppId (), new InternalError (ZentezaError.NoServe, "no fill"), new AssetFailedStatusCodeError ("https://cdn.example/a.zip", new Java.Lang.Integer (404), "BANNER-1", null), new InvalidWaterfallPlacementError ("WATERFALL-1"), new MraidJsError ("bad bridge call") };
			errors [0].PlacementId = "INTERSTITIAL-1";
			errors [0].EventId = "event-7";
			errors [0].CreativeId = "creative-3";
			foreach (ZentezaError error in errors)
				Console.WriteLine ("  " + error.GetType ().Name + ": code " + error.Code + ", message '" + error.ErrorMessage + "', placement " + error.PlacementId + ", event " + error.EventId + ", creative " + error.CreativeId);
			var companion = Java.Lang.Object.GetObject<ZentezaError.Companion> (new XAPeerMembers ("com/zenteza/ads/ZentezaError", typeof (ZentezaError)).StaticFields.GetObjectValue ("Companion.Lcom/zenteza/ads/ZentezaError$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			Console.WriteLine ("  localized message of " + ZentezaError.AdNotLoaded + ": " + companion.GetLocalizedMessage (ZentezaError.AdNotLoaded));

			Console.WriteLine ("Zenteza privacy settings:");
			ZentezaPrivacySettings.SetGDPRStatus (true, "consent-v2");
			ZentezaPrivacySettings.SetCCPAStatus (false);
			ZentezaPrivacySettings.SetCOPPAStatus (true);
			Console.WriteLine ("  GDPR " + ZentezaPrivacySettings.GDPRStatus + " (" + ZentezaPrivacySettings.GDPRSource + ", version " + ZentezaPrivacySettings.GDPRMessageVersion + ", at " + ZentezaPrivacySettings.GDPRTimestamp + "), CCPA " + ZentezaPrivacySettings.CCPAStatus + ", COPPA " + ZentezaPrivacySettings.COPPAStatus);

			Console.WriteLine ("Zenteza first-party data:");
			var demographic = new Demographic ().SetAgeRange (AgeRange.Age3140.Id).SetLengthOfResidence (4).SetMedianHomeValueUSD (350000).SetMonthlyHousingCosts (1800);
			Console.WriteLine ("  " + demographic + ", age ranges: " + string.Join (" ", Array.ConvertAll (AgeRange.Values (), r => r.Name () + "=" + r.Id)));

			Console.WriteLine ("Zenteza protobuf reports:");
			var errorBuilder = Sdk.SDKError.NewBuilder ().SetReasonValue (3).SetMessage ("asset timeout").SetAt (1700000000000L).SetPlacementReferenceId ("BANNER-1").SetOs ("android");
			var sdkError = (Sdk.SDKError) errorBuilder.Build ();
			var errorBatch = (Sdk.SDKErrorBatch) Sdk.SDKErrorBatch.NewBuilder ().AddErrors (sdkError).AddErrors (errorBuilder.SetMessage ("second")).Build ();
			Console.WriteLine ("  SDKError: reason " + sdkError.ReasonValue + ", message '" + sdkError.Message + "', at " + sdkError.At + ", placement " + sdkError.PlacementReferenceId + ", os " + sdkError.Os);
			Console.WriteLine ("  SDKErrorBatch: " + errorBatch.ErrorsCount + " errors: " + errorBatch.GetErrors (0).Message + ", " + errorBatch.GetErrors (1).Message);
			var metric = (Sdk.SDKMetric) Sdk.SDKMetric.NewBuilder ().SetTypeValue (5).SetValue (42).SetMeta ("load_ms").SetSessionId ("session-1").Build ();
			var metricBatch = (Sdk.MetricBatch) Sdk.MetricBatch.NewBuilder ().AddMetrics (metric).Build ();
			Console.WriteLine ("  SDKMetric: type " + metric.TypeValue + ", value " + metric.Value + ", meta " + metric.Meta + ", session " + metric.SessionId + "; MetricBatch: " + metricBatch.MetricsCount + " metric(s)");

			Console.WriteLine ("Zenteza OM session:");
			var adView = new Android.Webkit.WebView (context);
			var closeButton = new View (context);
			var overlay = new View (context);
			var session = JavaScriptSessionService.Create (Partner.CreatePartner ("Zenteza", "1.0"), adView, true);
			session.SetAdView (adView);
			session.AddFriendlyObstruction (closeButton, FriendlyObstructionPurpose.CloseAd, "close button");
			var obstructions = new ObstructionListener ();
			ZentezaJava.DetectObstructions (session.Handle, obstructions.Handle, adView.Handle, closeButton.Handle, overlay.Handle);
			session.RemoveFriendlyObstruction (closeButton);
			ZentezaJava.DetectObstructions (session.Handle, obstructions.Handle, adView.Handle, closeButton.Handle, overlay.Handle);
			session.RemoveAllFriendlyObstructions ();
			session.TearDown (new TearDownHandler ());

			Console.WriteLine ("Zenteza SDK plumbing:");
			Console.WriteLine ("  placements: " + string.Join (", ", ConfigManager.Instance.Placements ().Select (p => p.ReferenceId)) + "; GetPlacement(\"BANNER-1\"): " + ConfigManager.Instance.GetPlacement ("BANNER-1").ReferenceId);
			var paths = new PathProvider (context);
			Console.WriteLine ("  folders: " + paths.ZentezaDir.AbsolutePath + ", " + paths.DownloadDir.AbsolutePath + ", " + paths.GetDownloadsDirForAd ("ad-1").AbsolutePath);
			var executors = Java.Lang.Object.GetObject<IExecutors> (ZentezaJava.NewExecutors (), JniHandleOwnership.TransferLocalRef);
			var downloader = new AssetDownloader (executors.DownloaderExecutor, paths);
			string source = Path.Combine (paths.ZentezaDir.AbsolutePath, "template.html");
			File.WriteAllText (source, "<html>template</html>");
			var downloads = new DownloadListener ();
			foreach (string url in new [] { new Uri (source).AbsoluteUri, "https://cdn.example/video.mp4" }) {
				var asset = new AdAsset ("ad-1", url, Path.Combine (paths.GetDownloadsDirForAd ("ad-1").AbsolutePath, Path.GetFileName (url)), AdAsset.FileType.Asset, true);
				downloader.Download (new DownloadRequest (DownloadRequest.Priority.High, asset, "BANNER-1", "creative-3", "event-7"), downloads);
			}
			var tpats = new TpatSender (Java.Lang.Object.GetObject<ZentezaApiClient> (ZentezaJava.NewApiClient (), JniHandleOwnership.TransferLocalRef), "BANNER-1", "creative-3", "event-7", executors.IoExecutor, paths, new SignalManager (context));
			tpats.SendTpat ("https://track.example/impression", executors.IoExecutor);
			Console.WriteLine ("  TpatSender " + tpats.PlacementId + "/" + tpats.EventId + ", kept for retry: " + File.ReadAllLines (Path.Combine (paths.ZentezaDir.AbsolutePath, "failed_tpats")) [^1]);
			var runner = new ZentezaJobRunner (new JobCreator (), executors.JobExecutor, new PriorityHelper ());
			runner.Execute (new JobInfo ("cleanup"));
		}

		class InitListener : Java.Lang.Object, IInitializationListener
		{
			public void OnSuccess () => Console.WriteLine ("  listener: success");
			public void OnError (ZentezaError zentezaError) => Console.WriteLine ("  listener: error " + zentezaError.Code + " (" + zentezaError.ErrorMessage + ")");
		}

		/// <summary>
		/// Prints every ad callback with the ad's placement (and the error's code).
		/// </summary>
		class AdListener : Java.Lang.Object, IInterstitialAdListener, IRewardedAdListener, INativeAdListener, IBannerAdListener
		{
			static void Print (string callback, BaseAd ad, ZentezaError error = null) => Console.WriteLine ("  " + callback + " (" + ad.PlacementId + (error == null ? "" : ", error " + error.Code) + ")");
			public void OnAdClicked (BaseAd baseAd) => Print ("OnAdClicked", baseAd);
			public void OnAdEnd (BaseAd baseAd) => Print ("OnAdEnd", baseAd);
			public void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError) => Print ("OnAdFailedToLoad", baseAd, adError);
			public void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError) => Print ("OnAdFailedToPlay", baseAd, adError);
			public void OnAdImpression (BaseAd baseAd) => Print ("OnAdImpression", baseAd);
			public void OnAdLeftApplication (BaseAd baseAd) => Print ("OnAdLeftApplication", baseAd);
			public void OnAdLoaded (BaseAd baseAd) => Print ("OnAdLoaded", baseAd);
			public void OnAdStart (BaseAd baseAd) => Print ("OnAdStart", baseAd);
			public void OnAdRewarded (BaseAd baseAd) => Print ("OnAdRewarded", baseAd);
		}

		class ObstructionListener : Java.Lang.Object, IPossibleObstructionListener
		{
			public void OnPossibleObstructionsDetected (string p0, IList<View> p1) => Console.WriteLine ("  possible obstructions in " + p0 + ": " + p1.Count);
		}

		class TearDownHandler : Java.Lang.Object, JavaScriptSessionService.ITearDownHandler
		{
			public void OnTearDown (bool p0) => Console.WriteLine ("  torn down: " + p0);
		}

		class DownloadListener : Java.Lang.Object, IAssetDownloadListener
		{
			public void OnSuccess (Java.IO.File file, DownloadRequest downloadRequest) => Console.WriteLine ("  downloaded for " + downloadRequest.PlacementId + " to " + file.AbsolutePath);
			public void OnError (IAssetDownloadListener.DownloadError error, DownloadRequest downloadRequest) => Console.WriteLine ("  download failed (reason " + error.Reason + "): " + error.Cause.Message);
		}

		class JobCreator : Java.Lang.Object, IJobCreator
		{
			public IJob Create (string tag) => new Job (tag);
		}

		class Job : Java.Lang.Object, IJob
		{
			readonly string tag;
			public Job (string tag) => this.tag = tag;
			public int OnRunJob (Bundle bundle, IJobRunner jobRunner)
			{
				Console.WriteLine ("  job " + tag + " run by " + jobRunner.GetType ().Name);
				return IJob.IResult.Success;
			}
		}

		class PriorityHelper : Java.Lang.Object, IThreadPriorityHelper
		{
			public int MakeAndroidThreadPriority (JobInfo jobInfo) => 10;
		}
	}
}
