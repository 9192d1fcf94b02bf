// Stand-in for the Java side of the Zenteza ads SDK (an ad service that cannot be had here) and of
// the OM SDK it carries: the Java classes behind the 003 bindings, defined in the stand-in Java VM.
// It is a plain ad network: it keeps what the app gives it (app id, privacy choices, first-party
// data, ads and their listeners), fills every load for a placement id, and calls the app's
// listeners back through the bindings' connectors. Remote calls (tracking pings, asset downloads
// over http) fail as on a device with no network; executors run their tasks on the calling thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Xamarin.Protobuf.Lite.StandIn;

namespace Com.Zenteza.StandIn
{
	public static class ZentezaJava
	{
		const string Ads = "com/zenteza/ads/";
		const string Internal = Ads + "internal/";
		const string Omid = "com/iab/omid/library/zenteza/adsession/";
		const string AdCtor = "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/AdConfig;)V";
		const string Error = "Lcom/zenteza/ads/ZentezaError;";

		// Reasons of a failed download (AssetDownloadListener.DownloadError.ErrorReason).
		public const int RequestError = 1, DiskError = 2, FileNotFoundError = 3, ConnectionError = 4;

		static readonly Dictionary<int, string> messages = new Dictionary<int, string> {
			[2] = "Invalid app id", [117] = "Asset request failed with a status code", [135] = "Invalid config response",
			[201] = "Invalid placement id", [204] = "Ad already loaded", [210] = "Ad not loaded",
			[222] = "Invalid waterfall placement", [301] = "MRAID error", [400] = "Concurrent playback unsupported",
			[10003] = "Configuration error", [10010] = "Ad unable to play", [10024] = "Asset download error",
			[10042] = "Invalid ad state",
		};
		static readonly Dictionary<string, JavaObject> placements = new Dictionary<string, JavaObject> ();
		static string appId;
		static bool? gdpr, ccpa, coppa;
		static string gdprVersion;
		static long gdprTimestamp;
		static int sessions;

		static ZentezaJava ()
		{
			ProtobufJava.Install ();
			DefineErrors ();
			DefineAds ();
			DefinePrivacyAndData ();
			DefineInternal ();
			DefineOmid ();
			const string sdk = Internal + "protos/Sdk$";
			string [] device = { "PlacementReferenceId:T", "SessionId:T", "EventId:T", "CreativeId:T", "Make:T", "Model:T", "Os:T", "OsVersion:T", "ConnectionType:T", "ConnectionTypeDetail:T", "IsHbPlacement:J" };
			ProtobufJava.DefineMessage (sdk + "SDKError", device.Concat (new [] { "Reason:E", "Message:T", "At:J", "ConnectionTypeDetailAndroid:T" }).ToArray ());
			ProtobufJava.DefineMessage (sdk + "SDKMetric", device.Concat (new [] { "Type:E", "Value:J", "Meta:T" }).ToArray ());
			ProtobufJava.DefineMessage (sdk + "SDKErrorBatch", "Errors:*L" + sdk + "SDKError;");
			ProtobufJava.DefineMessage (sdk + "MetricBatch", "Metrics:*L" + sdk + "SDKMetric;");
		}

		/// <summary>
		/// Puts the SDK's Java classes into the VM, as installing the app puts them on a device.
		/// </summary>
		public static void Install ()
		{
		}

		static void DefineErrors ()
		{
			JavaVM.DefineClass (Ads + "ZentezaError", "java/lang/Exception")
				.Property ("PlacementId", "Ljava/lang/String;")
				.Property ("EventId", "Ljava/lang/String;")
				.Property ("CreativeId", "Ljava/lang/String;")
				.Method ("getCode.()I", (self, args) => self ["code"])
				.Method ("getErrorMessage.()Ljava/lang/String;", (self, args) => self ["message"])
				.Method ("hashCode.()I", (self, args) => self ["code"])
				.Method ("equals.(Ljava/lang/Object;)Z", (self, args) => args [0] is JavaObject o && o.Class == self.Class
					&& Equals (o ["code"], self ["code"]) && Str (o ["PlacementId"]) == Str (self ["PlacementId"]))
				.StaticField ("Companion.L" + Ads + "ZentezaError$Companion;", () => JavaVM.Allocate (JavaVM.FindClass (Ads + "ZentezaError$Companion")));
			JavaVM.DefineClass (Ads + "ZentezaError$Companion", "java/lang/Object")
				.Method ("getLocalizedMessage.(I)Ljava/lang/String;", (self, args) => Message ((int) args [0]));
			var codes = new Dictionary<string, int> {
				["InvalidAppId"] = 2, ["InvalidAdStateError"] = 10042, ["AdCantPlayWithoutWebView"] = 10010,
				["AssetDownloadError"] = 10024, ["ConcurrentPlaybackUnsupported"] = 400, ["ConfigurationError"] = 10003,
				["ConfigurationResponseError"] = 135, ["MraidJsError"] = 301,
			};
			foreach (KeyValuePair<string, int> c in codes)
				JavaVM.DefineClass (Ads + c.Key, Ads + "ZentezaError")
					.Constructor ("()V", (self, args) => InitError (self, c.Value, null))
					.Constructor ("(Ljava/lang/String;)V", (self, args) => InitError (self, c.Value, Str (args [0])));
			JavaVM.DefineClass (Ads + "InternalError", Ads + "ZentezaError")
				.Constructor ("(ILjava/lang/String;)V", (self, args) => InitError (self, (int) args [0], Str (args [1])));
			JavaVM.DefineClass (Ads + "InvalidWaterfallPlacementError", Ads + "ZentezaError")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => InitError (self, 222, null) ["PlacementId"] = args [0]);
			JavaVM.DefineClass (Ads + "AssetFailedStatusCodeError", Ads + "ZentezaError")
				.Constructor ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;)V", (self, args) => {
					InitError (self, 117, Str (args [3]) ?? Message (117) + ": " + ((JavaObject) args [1])?.Value + " " + Str (args [0]));
					self ["PlacementId"] = args [2];
				});
		}

		static JavaObject InitError (JavaObject error, int code, string message)
		{
			error ["code"] = code;
			error ["message"] = message ?? Message (code);
			return error;
		}

		static string Message (int code) => messages.TryGetValue (code, out string text) ? text : "Unknown error code " + code;

		static JavaObject NewError (int code, string placementId)
		{
			JavaObject error = JavaVM.NewObject (Ads + "InternalError", "(ILjava/lang/String;)V", code, JavaVM.NewString (Message (code)));
			error ["PlacementId"] = placementId;
			return error;
		}

		static string Str (object value) => value is JavaObject o ? JavaVM.GetString (o) : (string) value;

		static void DefineAds ()
		{
			JavaVM.DefineClass (Ads + "ZentezaAds", "java/lang/Object")
				.StaticMethod ("init.(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/InitializationListener;)V", args => {
					string id = Str (args [1]);
					if (string.IsNullOrWhiteSpace (id)) {
						Call (args [2], "onError", "(" + Error + ")V", JavaVM.NewObject (Ads + "InvalidAppId", "()V"));
						return null;
					}
					appId = id;
					Call (args [2], "onSuccess", "()V");
					return null;
				});
			JavaVM.DefineClass (Ads + "AdConfig", "java/lang/Object").Constructor ("()V", (self, args) => { });
			JavaVM.DefineClass (Ads + "ZentezaAdSize", "java/lang/Object")
				.Constructor ("(II)V", (self, args) => { self ["width"] = args [0]; self ["height"] = args [1]; })
				.Method ("getWidth.()I", (self, args) => self ["width"])
				.Method ("getHeight.()I", (self, args) => self ["height"]);
			int [,] sizes = { { 320, 50 }, { 300, 50 }, { 728, 90 }, { 300, 250 } };
			string [] sizeNames = { "banner", "banner_short", "banner_leaderboard", "mrec" };
			DefineEnum (Ads + "BannerAdSize", new [] { "BANNER", "BANNER_SHORT", "BANNER_LEADERBOARD", "ZENTEZA_MREC" }, (c, i) => {
				c ["width"] = sizes [i, 0];
				c ["height"] = sizes [i, 1];
				c ["sizeName"] = sizeNames [i];
			}).Method ("getWidth.()I", (self, args) => self ["width"])
				.Method ("getHeight.()I", (self, args) => self ["height"])
				.Method ("getSizeName.()Ljava/lang/String;", (self, args) => self ["sizeName"]);

			JavaVM.DefineClass (Ads + "BaseAd", "java/lang/Object", Ads + "Ad")
				.Property ("AdListener", "L" + Ads + "BaseAdListener;")
				.Method ("getPlacementId.()Ljava/lang/String;", (self, args) => self ["placementId"])
				.Method ("canPlayAd.()Ljava/lang/Boolean;", (self, args) => JavaVM.NewObject ("java/lang/Boolean", "(Z)V", Equals (self ["state"], "loaded")))
				.Method ("load.(Ljava/lang/String;)V", (self, args) => Load (self, Str (args [0])));
			JavaVM.DefineClass (Ads + "BaseFullscreenAd", Ads + "BaseAd");
			foreach (string fullscreen in new [] { "InterstitialAd", "RewardedAd" })
				JavaVM.DefineClass (Ads + fullscreen, Ads + "BaseFullscreenAd").Constructor (AdCtor, (self, args) => NewAd (self, args [1], "fullscreen"));
			JavaVM.DefineClass (Ads + "NativeAd", Ads + "BaseAd").Constructor (AdCtor, (self, args) => NewAd (self, args [1], "native"));
			JavaVM.DefineClass (Ads + "BannerView", "android/widget/RelativeLayout")
				.Method ("getPlacement.()L" + Internal + "model/Placement;", (self, args) => self ["placement"]);
			JavaVM.DefineClass (Ads + "BannerAd", Ads + "BaseAd")
				.Constructor ("(Landroid/content/Context;Ljava/lang/String;L" + Ads + "ZentezaAdSize;)V", (self, args) => NewAd (self, args [1], "banner") ["size"] = args [2])
				.Constructor ("(Landroid/content/Context;Ljava/lang/String;L" + Ads + "BannerAdSize;)V", (self, args) => {
					var size = (JavaObject) args [2];
					NewAd (self, args [1], "banner") ["size"] = size == null ? null : JavaVM.NewObject (Ads + "ZentezaAdSize", "(II)V", size ["width"], size ["height"]);
				})
				.Method ("getAdViewSize.()L" + Ads + "ZentezaAdSize;", (self, args) => self ["size"])
				.Method ("getBannerView.()L" + Ads + "BannerView;", (self, args) => self ["view"])
				.Method ("finishAd.()V", (self, args) => {
					self ["view"] = null;
					self ["state"] = "finished";
					Notify (self, "onAdEnd");
				});
		}

		static JavaObject NewAd (JavaObject ad, object placementId, string format)
		{
			string id = Str (placementId);
			ad ["placementId"] = id;
			ad ["state"] = "new";
			if (!string.IsNullOrWhiteSpace (id))
				lock (placements)
					if (!placements.ContainsKey (id)) {
						JavaObject placement = JavaVM.Allocate (JavaVM.FindClass (Internal + "model/Placement"));
						placement ["referenceId"] = id;
						placement ["format"] = format;
						placements.Add (id, placement);
					}
			return ad;
		}

		/// <summary>
		/// Every load for a placement id fills; an empty id or a second load fails.
		/// </summary>
		static void Load (JavaObject ad, string adMarkup)
		{
			string id = (string) ad ["placementId"];
			if (string.IsNullOrWhiteSpace (id)) {
				Notify (ad, "onAdFailedToLoad", NewError (201, id));
				return;
			}
			if (Equals (ad ["state"], "loaded")) {
				Notify (ad, "onAdFailedToLoad", NewError (204, id));
				return;
			}
			ad ["state"] = "loaded";
			ad ["markup"] = adMarkup;
			if (ad.IsInstanceOf (Ads + "BannerAd")) {
				JavaObject view = JavaVM.Allocate (JavaVM.FindClass (Ads + "BannerView"));
				view ["placement"] = placements [id];
				ad ["view"] = view;
			}
			Notify (ad, "onAdLoaded");
		}

		/// <summary>
		/// Calls a method of the ad's listener with the ad (and the error), if a listener is set.
		/// </summary>
		static void Notify (JavaObject ad, string callback, JavaObject error = null)
		{
			string signature = error == null ? "(L" + Ads + "BaseAd;)V" : "(L" + Ads + "BaseAd;" + Error + ")V";
			if (error == null)
				Call (ad ["AdListener"], callback, signature, ad);
			else
				Call (ad ["AdListener"], callback, signature, ad, error);
		}

		static void Call (object target, string method, string signature, params object [] args)
		{
			if (target != null)
				JavaVM.Invoke ((JavaObject) target, method, signature, args, null);
		}

		/// <summary>
		/// The SDK shows a loaded ad (and the user taps it when asked): start and impression, then
		/// for a full-screen ad the reward (rewarded ads) and the end. An ad not loaded fails to play.
		/// </summary>
		public static void PlayAd (IntPtr ad, bool userClicks)
		{
			JavaObject self = JavaVM.GetObject (ad);
			if (!Equals (self ["state"], "loaded")) {
				Notify (self, "onAdFailedToPlay", NewError (210, (string) self ["placementId"]));
				return;
			}
			self ["state"] = "playing";
			Notify (self, "onAdStart");
			Notify (self, "onAdImpression");
			if (userClicks) {
				Notify (self, "onAdClicked");
				Notify (self, "onAdLeftApplication");
			}
			if (!self.IsInstanceOf (Ads + "BaseFullscreenAd"))
				return;
			if (self.IsInstanceOf (Ads + "RewardedAd") && ((JavaObject) self ["AdListener"])?.IsInstanceOf (Ads + "RewardedAdListener") == true)
				Notify (self, "onAdRewarded");
			Notify (self, "onAdEnd");
			self ["state"] = "finished";
		}

		/// <summary>
		/// An ad of a Java class the bindings do not wrap (RewardedAd, NativeAd), made as an app's
		/// Java code would.
		/// </summary>
		public static IntPtr NewAd (string className, IntPtr context, string placementId)
		{
			return JavaVM.NewObject (Ads + className, AdCtor, JavaVM.GetObject (context), JavaVM.NewString (placementId), JavaVM.NewObject (Ads + "AdConfig", "()V")).Handle;
		}

		/// <summary>
		/// Initializes the SDK as an app's Java code would.
		/// </summary>
		public static void Init (IntPtr context, string appId, IntPtr listener)
		{
			JavaVM.InvokeStatic (JavaVM.FindClass (Ads + "ZentezaAds"), "init", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/ads/InitializationListener;)V",
				new object [] { JavaVM.GetObject (context), JavaVM.NewString (appId), JavaVM.GetObject (listener) });
		}

		static void DefinePrivacyAndData ()
		{
			JavaVM.DefineClass (Ads + "ZentezaPrivacySettings", "java/lang/Object")
				.StaticMethod ("setGDPRStatus.(ZLjava/lang/String;)V", args => {
					gdpr = (bool) args [0];
					gdprVersion = Str (args [1]);
					gdprTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
					return null;
				})
				.StaticMethod ("getGDPRStatus.()Ljava/lang/String;", args => gdpr == null ? "unknown" : gdpr == true ? "opted_in" : "opted_out")
				.StaticMethod ("getGDPRSource.()Ljava/lang/String;", args => gdpr == null ? "no_interaction" : "publisher")
				.StaticMethod ("getGDPRMessageVersion.()Ljava/lang/String;", args => gdprVersion ?? "")
				.StaticMethod ("getGDPRTimestamp.()J", args => gdprTimestamp)
				.StaticMethod ("setCCPAStatus.(Z)V", args => ccpa = (bool) args [0])
				.StaticMethod ("getCCPAStatus.()Ljava/lang/String;", args => ccpa == false ? "opted_out" : "opted_in")
				.StaticMethod ("setCOPPAStatus.(Z)V", args => coppa = (bool) args [0])
				.StaticMethod ("getCOPPAStatus.()Ljava/lang/String;", args => coppa == null ? "COPPA_NOTSET" : coppa == true ? "COPPA_ENABLED" : "COPPA_DISABLED");

			string [] ranges = { "AGE_18_20", "AGE_21_30", "AGE_31_40", "AGE_41_50", "AGE_51_60", "AGE_61_70", "AGE_71_75", "OTHERS" };
			JavaClass ageRange = DefineEnum (Ads + "fpd/AgeRange", ranges, (c, i) => c ["id"] = i + 1)
				.Method ("getId.()I", (self, args) => self ["id"]);
			string demographicSig = "L" + Ads + "fpd/Demographic;";
			string [] numbers = { "LengthOfResidence", "MedianHomeValueUSD", "MonthlyHousingCosts" };
			JavaClass demographic = JavaVM.DefineClass (Ads + "fpd/Demographic", "java/lang/Object")
				.Constructor ("()V", (self, args) => { })
				.Method ("setAgeRange.(I)" + demographicSig, (self, args) => {
					self ["AgeRange"] = ranges.Select (r => ageRange.GetStaticField (r + ".L" + Ads + "fpd/AgeRange;")).FirstOrDefault (r => Equals (r ["id"], args [0]))? ["name"];
					return self;
				})
				.Method ("toString.()Ljava/lang/String;", (self, args) => "Demographic(" + string.Join (", ", new [] { "AgeRange" }.Concat (numbers).Select (field => field + "=" + (self [field] ?? "null"))) + ")");
			foreach (string field in numbers)
				demographic.Method ("set" + field + ".(I)" + demographicSig, (self, args) => { self [field] = args [0]; return self; });
		}

		/// <summary>
		/// A Java enum: its constants (static fields), values() and valueOf().
		/// </summary>
		static JavaClass DefineEnum (string name, string [] constants, Action<JavaObject, int> init)
		{
			JavaClass cls = JavaVM.DefineClass (name, "java/lang/Enum");
			var values = new JavaObject [constants.Length];
			for (int i = 0; i < constants.Length; i++) {
				JavaObject constant = values [i] = JavaVM.Allocate (cls);
				constant ["name"] = constants [i];
				constant ["ordinal"] = i;
				init?.Invoke (constant, i);
				cls.StaticField (constants [i] + ".L" + name + ";", () => constant);
			}
			return cls.StaticMethod ("values.()[L" + name + ";", args => JavaVM.NewArray ("[L" + name + ";", (JavaObject []) values.Clone ()))
				.StaticMethod ("valueOf.(Ljava/lang/String;)L" + name + ";", args => values.FirstOrDefault (v => Equals (v ["name"], Str (args [0])))
					?? throw new Java.Lang.Throwable ("java.lang.IllegalArgumentException: No enum constant " + name.Replace ('/', '.') + "." + Str (args [0])));
		}

		static void DefineInternal ()
		{
			const string executor = Internal + "executor/ZentezaThreadPoolExecutor";
			JavaVM.DefineClass (executor, "java/lang/Object", "java/util/concurrent/Executor")
				.Method ("execute.(Ljava/lang/Runnable;)V", (self, args) => JavaVM.Invoke ((JavaObject) args [0], "run", "()V", null, null));
			JavaVM.DefineClass (Internal + "executor/Task", "java/lang/Object", "java/lang/Runnable")
				.Method ("run.()V", (self, args) => ((Action) self.Value) ());
			JavaClass executors = JavaVM.DefineClass (Internal + "executor/SDKExecutors", "java/lang/Object", Internal + "executor/Executors");
			foreach (string kind in new [] { "Api", "Background", "Downloader", "Io", "Job", "Logger", "Offload", "Ua" })
				executors.Method ("get" + kind + "Executor.()L" + executor + ";", (self, args) => self [kind] ?? (self [kind] = JavaVM.Allocate (JavaVM.FindClass (executor))));

			JavaVM.DefineClass (Internal + "ConfigManager", "java/lang/Object")
				.StaticField ("INSTANCE.L" + Internal + "ConfigManager;", () => JavaVM.Allocate (JavaVM.FindClass (Internal + "ConfigManager")))
				.Method ("placements.()Ljava/util/List;", (self, args) => { lock (placements) return JavaVM.NewList (placements.Values); })
				.Method ("getPlacement.(Ljava/lang/String;)L" + Internal + "model/Placement;", (self, args) => {
					lock (placements)
						return placements.TryGetValue (Str (args [0]) ?? "", out JavaObject p) ? p : null;
				});
			JavaVM.DefineClass (Internal + "model/Placement", "java/lang/Object")
				.Method ("getReferenceId.()Ljava/lang/String;", (self, args) => self ["referenceId"])
				.Method ("toString.()Ljava/lang/String;", (self, args) => "Placement(referenceId=" + self ["referenceId"] + ", format=" + self ["format"] + ")");

			JavaClass paths = JavaVM.DefineClass (Internal + "util/PathProvider", "java/lang/Object")
				.Constructor ("(Landroid/content/Context;)V", (self, args) => {
					self ["context"] = args [0];
					var context = Java.Lang.Object.GetObject<Android.Content.Context> (((JavaObject) args [0]).Handle, JniHandleOwnership.DoNotTransfer);
					self ["root"] = Path.Combine (context.ExternalCacheDir.AbsolutePath, "zenteza");
				})
				.Method ("getContext.()Landroid/content/Context;", (self, args) => self ["context"])
				.Method ("getDownloadsDirForAd.(Ljava/lang/String;)Ljava/io/File;", (self, args) => Dir (self, "downloads", Str (args [0])))
				.Method ("getJsAssetDir.(Ljava/lang/String;)Ljava/io/File;", (self, args) => Dir (self, "js", Str (args [0])))
				.Method ("getUnclosedAdFile.(Ljava/lang/String;)Ljava/io/File;", (self, args) => JavaVM.NewObject ("java/io/File", "(Ljava/lang/String;)V", JavaVM.NewString (Path.Combine ((string) self ["root"], Str (args [0])))))
				.Method ("getAvailableBytes.(Ljava/lang/String;)J", (self, args) => new DriveInfo (Path.GetFullPath (Str (args [0]))).AvailableFreeSpace);
			var dirs = new Dictionary<string, string> { ["Zenteza"] = "", ["Download"] = "downloads", ["Js"] = "js", ["CleverCache"] = "clever_cache", ["SharedPrefs"] = "prefs" };
			foreach (KeyValuePair<string, string> dir in dirs)
				paths.Method ("get" + dir.Key + "Dir.()Ljava/io/File;", (self, args) => Dir (self, dir.Value, ""));

			DefineEnum (Internal + "downloader/DownloadRequest$Priority", new [] { "CRITICAL", "HIGHEST", "HIGH", "LOWEST" }, null);
			DefineEnum (Internal + "model/AdAsset$FileType", new [] { "ZIP", "ASSET" }, null);
			JavaVM.DefineClass (Internal + "model/AdAsset", "java/lang/Object")
				.Constructor ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;L" + Internal + "model/AdAsset$FileType;Z)V", (self, args) => {
					self ["adIdentifier"] = args [0];
					self ["serverPath"] = args [1];
					self ["localPath"] = args [2];
				})
				.Method ("getServerPath.()Ljava/lang/String;", (self, args) => self ["serverPath"])
				.Method ("getLocalPath.()Ljava/lang/String;", (self, args) => self ["localPath"]);
			JavaVM.DefineClass (Internal + "downloader/DownloadRequest", "java/lang/Object")
				.Constructor ("(L" + Internal + "downloader/DownloadRequest$Priority;L" + Internal + "model/AdAsset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", (self, args) => {
					self ["asset"] = args [1];
					self ["placementId"] = args [2];
				})
				.Method ("getAsset.()L" + Internal + "model/AdAsset;", (self, args) => self ["asset"])
				.Method ("getPlacementId.()Ljava/lang/String;", (self, args) => self ["placementId"]);
			const string downloadError = Internal + "downloader/AssetDownloadListener$DownloadError";
			JavaVM.DefineClass (downloadError, "java/lang/Object")
				.Constructor ("(ILjava/lang/Throwable;I)V", (self, args) => { self ["serverCode"] = args [0]; self ["cause"] = args [1]; self ["reason"] = args [2]; })
				.Method ("getServerCode.()I", (self, args) => self ["serverCode"])
				.Method ("getCause.()Ljava/lang/Throwable;", (self, args) => self ["cause"])
				.Method ("getReason.()I", (self, args) => self ["reason"]);
			JavaVM.DefineClass (Internal + "downloader/AssetDownloader", "java/lang/Object", Internal + "downloader/Downloader")
				.Constructor ("(L" + executor + ";L" + Internal + "util/PathProvider;)V", (self, args) => self ["executor"] = args [0])
				.Method ("download.(L" + Internal + "downloader/DownloadRequest;L" + Internal + "downloader/AssetDownloadListener;)V", (self, args) => Execute (self ["executor"], () => {
					var request = (JavaObject) args [0];
					var asset = (JavaObject) request ["asset"];
					string from = Str (asset ["serverPath"]), to = Str (asset ["localPath"]);
					string failure = null;
					int reason = 0;
					if (from.StartsWith ("http://") || from.StartsWith ("https://")) {
						(failure, reason) = ("Unable to resolve host \"" + new Uri (from).Host + "\": No address associated with hostname", ConnectionError);
					} else if (!File.Exists (from = from.StartsWith ("file://") ? new Uri (from).LocalPath : from)) {
						(failure, reason) = (from + " (No such file or directory)", FileNotFoundError);
					} else {
						Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (to)));
						File.Copy (from, to, true);
						Call (args [1], "onSuccess", "(Ljava/io/File;L" + Internal + "downloader/DownloadRequest;)V", JavaVM.NewObject ("java/io/File", "(Ljava/lang/String;)V", JavaVM.NewString (to)), request);
						return;
					}
					JavaObject error = JavaVM.NewObject (downloadError, "(ILjava/lang/Throwable;I)V", -1, JavaVM.NewObject ("java/lang/Exception", "(Ljava/lang/String;)V", JavaVM.NewString (failure)), reason);
					Call (args [1], "onError", "(L" + downloadError + ";L" + Internal + "downloader/DownloadRequest;)V", error, request);
				}));

			JavaVM.DefineClass (Internal + "signals/SignalManager", "java/lang/Object")
				.Constructor ("(Landroid/content/Context;)V", (self, args) => self ["context"] = args [0]);
			JavaVM.DefineClass (Internal + "network/ZentezaApiClient", "java/lang/Object");
			JavaVM.DefineClass (Internal + "network/TpatSender", "java/lang/Object")
				.Constructor ("(L" + Internal + "network/ZentezaApiClient;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/concurrent/Executor;L" + Internal + "util/PathProvider;L" + Internal + "signals/SignalManager;)V", (self, args) => {
					string [] names = { "ZentezaApiClient", "PlacementId", "CreativeId", "EventId", "executor", "pathProvider", "SignalManager" };
					for (int i = 0; i < names.Length; i++)
						self [names [i]] = args [i];
				})
				.Method ("getPlacementId.()Ljava/lang/String;", (self, args) => self ["PlacementId"])
				.Method ("getCreativeId.()Ljava/lang/String;", (self, args) => self ["CreativeId"])
				.Method ("getEventId.()Ljava/lang/String;", (self, args) => self ["EventId"])
				.Method ("getZentezaApiClient.()L" + Internal + "network/ZentezaApiClient;", (self, args) => self ["ZentezaApiClient"])
				.Method ("getSignalManager.()L" + Internal + "signals/SignalManager;", (self, args) => self ["SignalManager"])
				.Method ("sendTpat.(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", (self, args) => SendTpats (self, new [] { args [0] }, args [1]))
				.Method ("sendWinNotification.(Ljava/lang/String;Ljava/util/concurrent/Executor;)V", (self, args) => SendTpats (self, new [] { args [0] }, args [1]))
				.Method ("sendTpats.(Ljava/lang/Iterable;Ljava/util/concurrent/Executor;)V", (self, args) => SendTpats (self, ((JavaObject) args [0]).List, args [1]));

			const string job = "L" + Internal + "task/Job;";
			JavaVM.DefineClass (Internal + "task/JobInfo", "java/lang/Object")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self ["tag"] = Str (args [0]));
			JavaVM.DefineClass (Internal + "task/ZentezaJobRunner", "java/lang/Object", Internal + "task/JobRunner")
				.Constructor ("(L" + Internal + "task/JobCreator;Ljava/util/concurrent/Executor;L" + Internal + "task/ThreadPriorityHelper;)V", (self, args) => {
					self ["creator"] = args [0];
					self ["executor"] = args [1];
					self ["priorityHelper"] = args [2];
					self ["pending"] = new HashSet<string> ();
				})
				.Method ("cancelPendingJob.(Ljava/lang/String;)V", (self, args) => ((HashSet<string>) self ["pending"]).Remove (Str (args [0])))
				.Method ("execute.(L" + Internal + "task/JobInfo;)V", (self, args) => {
					var info = (JavaObject) args [0];
					var pending = (HashSet<string>) self ["pending"];
					pending.Add ((string) info ["tag"]);
					Execute (self ["executor"], () => {
						if (!pending.Remove ((string) info ["tag"]))
							return;
						var task = (JavaObject) JavaVM.Invoke ((JavaObject) self ["creator"], "create", "(Ljava/lang/String;)" + job, new object [] { JavaVM.NewString ((string) info ["tag"]) }, null);
						if (task == null)
							return;
						info ["priority"] = JavaVM.Invoke ((JavaObject) self ["priorityHelper"], "makeAndroidThreadPriority", "(L" + Internal + "task/JobInfo;)I", new object [] { info }, null);
						JavaVM.Invoke (task, "onRunJob", "(Landroid/os/Bundle;L" + Internal + "task/JobRunner;)I", new object [] { null, self }, null);
					});
				});
		}

		static JavaObject Dir (JavaObject paths, string folder, string sub)
		{
			string path = Directory.CreateDirectory (Path.Combine ((string) paths ["root"], folder, sub ?? "")).FullName;
			return JavaVM.NewObject ("java/io/File", "(Ljava/lang/String;)V", JavaVM.NewString (path));
		}

		static void Execute (object executor, Action work)
		{
			JavaObject task = JavaVM.Allocate (JavaVM.FindClass (Internal + "executor/Task"));
			task.Value = work;
			JavaVM.Invoke ((JavaObject) executor, "execute", "(Ljava/lang/Runnable;)V", new object [] { task }, null);
		}

		/// <summary>
		/// Each tracking ping fails on a device with no network; the sender keeps the failed URLs
		/// (with the event id) in the SDK folder to send again later.
		/// </summary>
		static void SendTpats (JavaObject sender, IEnumerable<object> urls, object executor)
		{
			string [] failed = urls.Select (Str).ToArray ();
			Execute (executor, () => {
				var paths = (JavaObject) sender ["pathProvider"];
				string file = Path.Combine (Str (JavaVM.CallMethod (JavaVM.CallMethod (paths, "getZentezaDir", "()Ljava/io/File;"), "getPath", "()Ljava/lang/String;")), "failed_tpats");
				File.AppendAllLines (file, failed.Select (url => Str (sender ["EventId"]) + " " + url));
			});
		}

		/// <summary>
		/// The SDK's executors, as the SDK hands them to its parts.
		/// </summary>
		public static IntPtr NewExecutors () => JavaVM.Allocate (JavaVM.FindClass (Internal + "executor/SDKExecutors")).Handle;

		/// <summary>
		/// The SDK's API client (its network layer).
		/// </summary>
		public static IntPtr NewApiClient () => JavaVM.Allocate (JavaVM.FindClass (Internal + "network/ZentezaApiClient")).Handle;

		static void DefineOmid ()
		{
			JavaVM.DefineClass (Omid + "Partner", "java/lang/Object")
				.StaticMethod ("createPartner.(Ljava/lang/String;Ljava/lang/String;)L" + Omid + "Partner;", args => {
					JavaObject partner = JavaVM.Allocate (JavaVM.FindClass (Omid + "Partner"));
					partner ["name"] = Str (args [0]) ?? throw new Java.Lang.Throwable ("java.lang.IllegalArgumentException: Name is null or empty");
					partner ["version"] = Str (args [1]);
					return partner;
				});
			DefineEnum (Omid + "FriendlyObstructionPurpose", new [] { "VIDEO_CONTROLS", "CLOSE_AD", "NOT_VISIBLE", "OTHER" }, null);
			string service = Omid + "JavaScriptSessionService";
			JavaVM.DefineClass (service, "java/lang/Object")
				.StaticMethod ("create.(L" + Omid + "Partner;Landroid/webkit/WebView;Z)L" + service + ";", args => {
					if (args [0] == null || args [1] == null)
						throw new Java.Lang.Throwable ("java.lang.IllegalArgumentException: " + (args [0] == null ? "Partner" : "WebView") + " is null");
					JavaObject session = JavaVM.Allocate (JavaVM.FindClass (service));
					session ["id"] = ((JavaObject) args [0]) ["name"] + "-" + ++sessions;
					session ["obstructions"] = new Dictionary<JavaObject, object> ();
					return session;
				})
				.Method ("addFriendlyObstruction.(Landroid/view/View;L" + Omid + "FriendlyObstructionPurpose;Ljava/lang/String;)V", (self, args) => Obstructions (self) [(JavaObject) args [0]] = args [1])
				.Method ("removeFriendlyObstruction.(Landroid/view/View;)V", (self, args) => Obstructions (self).Remove ((JavaObject) args [0]))
				.Method ("removeAllFriendlyObstructions.()V", (self, args) => Obstructions (self).Clear ())
				.Method ("setAdView.(Landroid/view/View;)V", (self, args) => self ["adView"] = args [0])
				.Method ("tearDown.(L" + service + "$TearDownHandler;)V", (self, args) => {
					bool active = self ["obstructions"] != null;
					self ["obstructions"] = null;
					Call (args [0], "onTearDown", "(Z)V", active);
				});
		}

		static Dictionary<JavaObject, object> Obstructions (JavaObject session)
		{
			return (Dictionary<JavaObject, object>) session ["obstructions"] ?? throw new Java.Lang.Throwable ("java.lang.IllegalStateException: the ad session has been torn down");
		}

		/// <summary>
		/// The OM SDK checks the views drawn over the ad: those that are neither the ad view nor a
		/// friendly obstruction are reported to the listener with the session's id.
		/// </summary>
		public static void DetectObstructions (IntPtr session, IntPtr listener, params IntPtr [] viewsOverAd)
		{
			JavaObject self = JavaVM.GetObject (session);
			Dictionary<JavaObject, object> friendly = Obstructions (self);
			JavaObject [] possible = viewsOverAd.Select (JavaVM.GetObject).Where (v => v != self ["adView"] && !friendly.ContainsKey (v)).ToArray ();
			if (possible.Length > 0)
				Call (JavaVM.GetObject (listener), "onPossibleObstructionsDetected", "(Ljava/lang/String;Ljava/util/List;)V", self ["id"], JavaVM.NewList (possible));
		}
	}
}
