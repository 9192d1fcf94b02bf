/*
 * Tells TypeManager how to turn Java class names in six package prefixes into managed types. Each
 * prefix is paired with a resolver. On its first call, a resolver builds and caches a table of
 * "javaName:ManagedName" strings and then passes it to Lookup. Lookup asks
 * TypeManager.LookupTypeMapping for the managed name and loads it by reflection. Only the names
 * listed in a table resolve, and every other name in that package yields null.
 */
namespace Java.Interop {

	/** package com.zenteza.ads */
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index, so the i-th package string uses the i-th
			// resolver. A new package needs an entry at the same position in both arrays.
			TypeManager.RegisterPackages (
					new string[]{
						"com/zenteza/ads",
						"com/zenteza/ads/internal/downloader",
						"com/zenteza/ads/internal/network",
						"com/zenteza/ads/internal/platform",
						"com/zenteza/ads/internal/task",
						"com/zenteza/ads/internal/ui/view",
					}, new System.Converter<string, System.Type>[]{
						lookup_com_zenteza_ads_package,
						lookup_com_zenteza_ads_internal_downloader_package,
						lookup_com_zenteza_ads_internal_network_package,
						lookup_com_zenteza_ads_internal_platform_package,
						lookup_com_zenteza_ads_internal_task_package,
						lookup_com_zenteza_ads_internal_ui_view_package,
					});
		}

		/// <summary>
		/// The type name comes from a runtime string, so the trimmer cannot see which type
		/// Type.GetType needs, and the IL2057 warning is suppressed here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
		static System.Type? Lookup (string[] mappings, string javaType)
		{
			// A null result means javaType has no entry in mappings, and the resolver then reports
			// null.
			string? className = TypeManager.LookupTypeMapping (mappings, javaType);
			if (className == null)
				return null;
			// Without assembly qualification, Type.GetType searches only the calling assembly and
			// the core library, and returns null rather than throwing when it finds nothing.
			return System.Type.GetType (className);
		}

		static global::System.Type? lookup_com_zenteza_ads_package (string klass)
		{
			// The table is built on the first lookup and kept in the static field. There is no
			// lock, so two threads can each build it, but they end up with identical contents.
			if (package_com_zenteza_ads_mappings == null) {
				// Left of ':' is the Java binary name, where '$' marks a nested class. For
				// example, com/zenteza/ads/Ad$DefaultImpls maps to DefaultImpls nested under the
				// managed interface IAd.
				package_com_zenteza_ads_mappings = new string[]{
					"com/zenteza/ads/Ad$DefaultImpls:Com.Zenteza.Ads.IAd/DefaultImpls",
					"com/zenteza/ads/FullscreenAd$DefaultImpls:Com.Zenteza.Ads.IFullscreenAd/DefaultImpls",
				};
			}
			return Lookup (package_com_zenteza_ads_mappings, klass);
		}

		/// <summary>
		/// Null until lookup_com_zenteza_ads_package first runs.
		/// </summary>
		static string[]? package_com_zenteza_ads_mappings;

		static global::System.Type? lookup_com_zenteza_ads_internal_downloader_package (string klass)
		{
			if (package_com_zenteza_ads_internal_downloader_mappings == null) {
				// Nested Companion names map onto managed nesting. For example,
				// AssetDownloadListener$Progress$ProgressStatus$Companion becomes Companion inside
				// IProgressStatus inside Progress.
				package_com_zenteza_ads_internal_downloader_mappings = new string[]{
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/DownloadError",
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$Companion:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/DownloadError/Companion",
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason$Companion:Com.Zenteza.Ads.Internal.Downloader.AssetDownloadListener/DownloadError/IErrorReason/Companion",
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/Progress",
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$Companion:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/Progress/Companion",
					"com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus$Companion:Com.Zenteza.Ads.Internal.Downloader.AssetDownloadListener/Progress/IProgressStatus/Companion",
					"com/zenteza/ads/internal/downloader/Downloader$NetworkType$Companion:Com.Zenteza.Ads.Internal.Downloader.IDownloader/INetworkType/Companion",
					"com/zenteza/ads/internal/downloader/Downloader$RequestException:Com.Zenteza.Ads.Internal.Downloader.IDownloader/RequestException",
				};
			}
			return Lookup (package_com_zenteza_ads_internal_downloader_mappings, klass);
		}

		/// <summary>
		/// Null until the downloader resolver first runs.
		/// </summary>
		static string[]? package_com_zenteza_ads_internal_downloader_mappings;

		static global::System.Type? lookup_com_zenteza_ads_internal_network_package (string klass)
		{
			if (package_com_zenteza_ads_internal_network_mappings == null) {
				// This package has one entry, so any other class name under the network prefix
				// resolves to null.
				package_com_zenteza_ads_internal_network_mappings = new string[]{
					"com/zenteza/ads/internal/network/ZentezaApiClient$ConnectionTypeDetail$Companion:Com.Zenteza.Ads.Internal.Network.ZentezaApiClient/IConnectionTypeDetail/Companion",
				};
			}
			return Lookup (package_com_zenteza_ads_internal_network_mappings, klass);
		}

		/// <summary>
		/// Null until the network resolver first runs.
		/// </summary>
		static string[]? package_com_zenteza_ads_internal_network_mappings;

		static global::System.Type? lookup_com_zenteza_ads_internal_platform_package (string klass)
		{
			if (package_com_zenteza_ads_internal_platform_mappings == null) {
				// This package has one entry, mapping the Companion of the Java Platform class to
				// Companion under IPlatform.
				package_com_zenteza_ads_internal_platform_mappings = new string[]{
					"com/zenteza/ads/internal/platform/Platform$Companion:Com.Zenteza.Ads.Internal.Platform.IPlatform/Companion",
				};
			}
			return Lookup (package_com_zenteza_ads_internal_platform_mappings, klass);
		}

		/// <summary>
		/// Null until the platform resolver first runs.
		/// </summary>
		static string[]? package_com_zenteza_ads_internal_platform_mappings;

		static global::System.Type? lookup_com_zenteza_ads_internal_task_package (string klass)
		{
			if (package_com_zenteza_ads_internal_task_mappings == null) {
				// Four Companion entries, three of them nested under JobInfo and one under
				// IJob/IResult.
				package_com_zenteza_ads_internal_task_mappings = new string[]{
					"com/zenteza/ads/internal/task/Job$Result$Companion:Com.Zenteza.Ads.Internal.Task.IJob/IResult/Companion",
					"com/zenteza/ads/internal/task/JobInfo$NetworkType$Companion:Com.Zenteza.Ads.Internal.Task.JobInfo/INetworkType/Companion",
					"com/zenteza/ads/internal/task/JobInfo$Priority$Companion:Com.Zenteza.Ads.Internal.Task.JobInfo/IPriority/Companion",
					"com/zenteza/ads/internal/task/JobInfo$ReschedulePolicy$Companion:Com.Zenteza.Ads.Internal.Task.JobInfo/IReschedulePolicy/Companion",
				};
			}
			return Lookup (package_com_zenteza_ads_internal_task_mappings, klass);
		}

		/// <summary>
		/// Null until the task resolver first runs.
		/// </summary>
		static string[]? package_com_zenteza_ads_internal_task_mappings;

		static global::System.Type? lookup_com_zenteza_ads_internal_ui_view_package (string klass)
		{
			if (package_com_zenteza_ads_internal_ui_view_mappings == null) {
				// This package has one entry, so only the AdStopReason Companion resolves under
				// the ui/view prefix.
				package_com_zenteza_ads_internal_ui_view_mappings = new string[]{
					"com/zenteza/ads/internal/ui/view/MRAIDAdWidget$AdStopReason$Companion:Com.Zenteza.Ads.Internal.UI.View.MRAIDAdWidget/IAdStopReason/Companion",
				};
			}
			return Lookup (package_com_zenteza_ads_internal_ui_view_mappings, klass);
		}

		/// <summary>
		/// Null until the ui/view resolver first runs, and filled once after that.
		/// </summary>
		static string[]? package_com_zenteza_ads_internal_ui_view_mappings;
	}
}
