using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']"
	[global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/ZentezaError", DoNotGenerateAcw=true)]
	public abstract class ZentezaError : global::Java.Lang.Exception {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_ALREADY_FAILED']"
		[Register ("AD_ALREADY_FAILED")]
		public const int AdAlreadyFailed = (int) 206;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_ALREADY_LOADED']"
		[Register ("AD_ALREADY_LOADED")]
		public const int AdAlreadyLoaded = (int) 204;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_CLOSED_MISSING_HEARTBEAT']"
		[Register ("AD_CLOSED_MISSING_HEARTBEAT")]
		public const int AdClosedMissingHeartbeat = (int) 318;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_CLOSED_TEMPLATE_ERROR']"
		[Register ("AD_CLOSED_TEMPLATE_ERROR")]
		public const int AdClosedTemplateError = (int) 317;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_CONSUMED']"
		[Register ("AD_CONSUMED")]
		public const int AdConsumed = (int) 202;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_EXPIRED']"
		[Register ("AD_EXPIRED")]
		public const int AdExpired = (int) 304;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_EXPIRED_ON_PLAY']"
		[Register ("AD_EXPIRED_ON_PLAY")]
		public const int AdExpiredOnPlay = (int) 307;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_FAILED_TO_DOWNLOAD']"
		[Register ("AD_FAILED_TO_DOWNLOAD")]
		public const int AdFailedToDownload = (int) 10011;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_HTML_FAILED_TO_LOAD']"
		[Register ("AD_HTML_FAILED_TO_LOAD")]
		public const int AdHtmlFailedToLoad = (int) 310;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_IS_LOADING']"
		[Register ("AD_IS_LOADING")]
		public const int AdIsLoading = (int) 203;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_IS_PLAYING']"
		[Register ("AD_IS_PLAYING")]
		public const int AdIsPlaying = (int) 205;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_LOAD_FAIL_RETRY_AFTER']"
		[Register ("AD_LOAD_FAIL_RETRY_AFTER")]
		public const int AdLoadFailRetryAfter = (int) 221;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_MARKUP_INVALID']"
		[Register ("AD_MARKUP_INVALID")]
		public const int AdMarkupInvalid = (int) 10040;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_NOT_LOADED']"
		[Register ("AD_NOT_LOADED")]
		public const int AdNotLoaded = (int) 210;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_RENDER_NETWORK_ERROR']"
		[Register ("AD_RENDER_NETWORK_ERROR")]
		public const int AdRenderNetworkError = (int) 10038;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_RESPONSE_EMPTY']"
		[Register ("AD_RESPONSE_EMPTY")]
		public const int AdResponseEmpty = (int) 215;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_RESPONSE_INVALID_TEMPLATE_TYPE']"
		[Register ("AD_RESPONSE_INVALID_TEMPLATE_TYPE")]
		public const int AdResponseInvalidTemplateType = (int) 216;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_RESPONSE_RETRY_AFTER']"
		[Register ("AD_RESPONSE_RETRY_AFTER")]
		public const int AdResponseRetryAfter = (int) 220;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_RESPONSE_TIMED_OUT']"
		[Register ("AD_RESPONSE_TIMED_OUT")]
		public const int AdResponseTimedOut = (int) 217;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_UNABLE_TO_PLAY']"
		[Register ("AD_UNABLE_TO_PLAY")]
		public const int AdUnableToPlay = (int) 10010;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='AD_WIN_NOTIFICATION_ERROR']"
		[Register ("AD_WIN_NOTIFICATION_ERROR")]
		public const int AdWinNotificationError = (int) 308;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ALREADY_INITIALIZED']"
		[Register ("ALREADY_INITIALIZED")]
		public const int AlreadyInitialized = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ALREADY_PLAYING_ANOTHER_AD']"
		[Register ("ALREADY_PLAYING_ANOTHER_AD")]
		public const int AlreadyPlayingAnotherAd = (int) 10015;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='API_FAILED_STATUS_CODE']"
		[Register ("API_FAILED_STATUS_CODE")]
		public const int ApiFailedStatusCode = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='API_REQUEST_ERROR']"
		[Register ("API_REQUEST_ERROR")]
		public const int ApiRequestError = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='API_RESPONSE_DATA_ERROR']"
		[Register ("API_RESPONSE_DATA_ERROR")]
		public const int ApiResponseDataError = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='API_RESPONSE_DECODE_ERROR']"
		[Register ("API_RESPONSE_DECODE_ERROR")]
		public const int ApiResponseDecodeError = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_DOWNLOAD_ERROR']"
		[Register ("ASSET_DOWNLOAD_ERROR")]
		public const int AssetDownloadError = (int) 10024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_FAILED_INSUFFICIENT_SPACE']"
		[Register ("ASSET_FAILED_INSUFFICIENT_SPACE")]
		public const int AssetFailedInsufficientSpace = (int) 126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_FAILED_MAX_SPACE_EXCEEDED']"
		[Register ("ASSET_FAILED_MAX_SPACE_EXCEEDED")]
		public const int AssetFailedMaxSpaceExceeded = (int) 127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_FAILED_STATUS_CODE']"
		[Register ("ASSET_FAILED_STATUS_CODE")]
		public const int AssetFailedStatusCode = (int) 117;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_FAILED_TO_DELETE']"
		[Register ("ASSET_FAILED_TO_DELETE")]
		public const int AssetFailedToDelete = (int) 309;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_REQUEST_ERROR']"
		[Register ("ASSET_REQUEST_ERROR")]
		public const int AssetRequestError = (int) 112;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_RESPONSE_DATA_ERROR']"
		[Register ("ASSET_RESPONSE_DATA_ERROR")]
		public const int AssetResponseDataError = (int) 113;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='ASSET_WRITE_ERROR']"
		[Register ("ASSET_WRITE_ERROR")]
		public const int AssetWriteError = (int) 114;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='BANNER_VIEW_INVALID_SIZE']"
		[Register ("BANNER_VIEW_INVALID_SIZE")]
		public const int BannerViewInvalidSize = (int) 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='CONCURRENT_PLAYBACK_UNSUPPORTED']"
		[Register ("CONCURRENT_PLAYBACK_UNSUPPORTED")]
		public const int ConcurrentPlaybackUnsupported = (int) 400;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='CONFIGURATION_ERROR']"
		[Register ("CONFIGURATION_ERROR")]
		public const int ConfigurationError = (int) 10003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='CREATIVE_ERROR']"
		[Register ("CREATIVE_ERROR")]
		public const int CreativeError = (int) 10041;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='CURRENTLY_INITIALIZING']"
		[Register ("CURRENTLY_INITIALIZING")]
		public const int CurrentlyInitializing = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='DEEPLINK_OPEN_FAILED']"
		[Register ("DEEPLINK_OPEN_FAILED")]
		public const int DeeplinkOpenFailed = (int) 312;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public const int Default = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='EMPTY_TPAT_ERROR']"
		[Register ("EMPTY_TPAT_ERROR")]
		public const int EmptyTpatError = (int) 129;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='EVALUATE_JAVASCRIPT_FAILED']"
		[Register ("EVALUATE_JAVASCRIPT_FAILED")]
		public const int EvaluateJavascriptFailed = (int) 313;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='GENERATE_JSON_DATA_ERROR']"
		[Register ("GENERATE_JSON_DATA_ERROR")]
		public const int GenerateJsonDataError = (int) 316;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='GZIP_ENCODE_ERROR']"
		[Register ("GZIP_ENCODE_ERROR")]
		public const int GzipEncodeError = (int) 116;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='HEARTBEAT_ERROR']"
		[Register ("HEARTBEAT_ERROR")]
		public const int HeartbeatError = (int) 10043;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_ADS_ENDPOINT']"
		[Register ("INVALID_ADS_ENDPOINT")]
		public const int InvalidAdsEndpoint = (int) 122;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_ADUNIT_BID_PAYLOAD']"
		[Register ("INVALID_ADUNIT_BID_PAYLOAD")]
		public const int InvalidAdunitBidPayload = (int) 213;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_AD_STATE']"
		[Register ("INVALID_AD_STATE")]
		public const int InvalidAdState = (int) 10042;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_APP_ID']"
		[Register ("INVALID_APP_ID")]
		public const int InvalidAppId = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_ASSET_URL']"
		[Register ("INVALID_ASSET_URL")]
		public const int InvalidAssetUrl = (int) 111;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_BID_PAYLOAD']"
		[Register ("INVALID_BID_PAYLOAD")]
		public const int InvalidBidPayload = (int) 208;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_CONFIG_RESPONSE']"
		[Register ("INVALID_CONFIG_RESPONSE")]
		public const int InvalidConfigResponse = (int) 135;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_CTA_URL']"
		[Register ("INVALID_CTA_URL")]
		public const int InvalidCtaUrl = (int) 110;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_EVENT_ID_ERROR']"
		[Register ("INVALID_EVENT_ID_ERROR")]
		public const int InvalidEventIdError = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_GZIP_BID_PAYLOAD']"
		[Register ("INVALID_GZIP_BID_PAYLOAD")]
		public const int InvalidGzipBidPayload = (int) 214;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_IFA_STATUS']"
		[Register ("INVALID_IFA_STATUS")]
		public const int InvalidIfaStatus = (int) 302;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_INDEX_URL']"
		[Register ("INVALID_INDEX_URL")]
		public const int InvalidIndexUrl = (int) 115;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_JSON_BID_PAYLOAD']"
		[Register ("INVALID_JSON_BID_PAYLOAD")]
		public const int InvalidJsonBidPayload = (int) 209;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_LOG_ERROR_ENDPOINT']"
		[Register ("INVALID_LOG_ERROR_ENDPOINT")]
		public const int InvalidLogErrorEndpoint = (int) 124;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_METRICS_ENDPOINT']"
		[Register ("INVALID_METRICS_ENDPOINT")]
		public const int InvalidMetricsEndpoint = (int) 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_PLACEMENT_ID']"
		[Register ("INVALID_PLACEMENT_ID")]
		public const int InvalidPlacementId = (int) 201;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_REQUEST_BUILDER_ERROR']"
		[Register ("INVALID_REQUEST_BUILDER_ERROR")]
		public const int InvalidRequestBuilderError = (int) 106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_RI_ENDPOINT']"
		[Register ("INVALID_RI_ENDPOINT")]
		public const int InvalidRiEndpoint = (int) 123;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_SIZE']"
		[Register ("INVALID_SIZE")]
		public const int InvalidSize = (int) 10028;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_TEMPLATE_URL']"
		[Register ("INVALID_TEMPLATE_URL")]
		public const int InvalidTemplateUrl = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_TPAT_KEY']"
		[Register ("INVALID_TPAT_KEY")]
		public const int InvalidTpatKey = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='INVALID_WATERFALL_PLACEMENT']"
		[Register ("INVALID_WATERFALL_PLACEMENT")]
		public const int InvalidWaterfallPlacement = (int) 222;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='JSON_ENCODE_ERROR']"
		[Register ("JSON_ENCODE_ERROR")]
		public const int JsonEncodeError = (int) 119;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='JSON_PARAMS_ENCODE_ERROR']"
		[Register ("JSON_PARAMS_ENCODE_ERROR")]
		public const int JsonParamsEncodeError = (int) 315;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='LINK_COMMAND_OPEN_FAILED']"
		[Register ("LINK_COMMAND_OPEN_FAILED")]
		public const int LinkCommandOpenFailed = (int) 314;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_BRIDGE_ERROR']"
		[Register ("MRAID_BRIDGE_ERROR")]
		public const int MraidBridgeError = (int) 305;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_DOWNLOAD_JS_ERROR']"
		[Register ("MRAID_DOWNLOAD_JS_ERROR")]
		public const int MraidDownloadJsError = (int) 130;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_ERROR']"
		[Register ("MRAID_ERROR")]
		public const int MraidError = (int) 301;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_JS_CALL_EMPTY']"
		[Register ("MRAID_JS_CALL_EMPTY")]
		public const int MraidJsCallEmpty = (int) 311;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_JS_COPY_FAILED']"
		[Register ("MRAID_JS_COPY_FAILED")]
		public const int MraidJsCopyFailed = (int) 219;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_JS_DOES_NOT_EXIST']"
		[Register ("MRAID_JS_DOES_NOT_EXIST")]
		public const int MraidJsDoesNotExist = (int) 218;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='MRAID_JS_WRITE_FAILED']"
		[Register ("MRAID_JS_WRITE_FAILED")]
		public const int MraidJsWriteFailed = (int) 131;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NATIVE_ASSET_ERROR']"
		[Register ("NATIVE_ASSET_ERROR")]
		public const int NativeAssetError = (int) 600;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public const int NetworkError = (int) 10020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NETWORK_PERMISSIONS_NOT_GRANTED']"
		[Register ("NETWORK_PERMISSIONS_NOT_GRANTED")]
		public const int NetworkPermissionsNotGranted = (int) 10034;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NETWORK_TIMEOUT']"
		[Register ("NETWORK_TIMEOUT")]
		public const int NetworkTimeout = (int) 10047;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NETWORK_UNREACHABLE']"
		[Register ("NETWORK_UNREACHABLE")]
		public const int NetworkUnreachable = (int) 10033;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NO_SERVE']"
		[Register ("NO_SERVE")]
		public const int NoServe = (int) 10001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='NO_SPACE_TO_DOWNLOAD_ASSETS']"
		[Register ("NO_SPACE_TO_DOWNLOAD_ASSETS")]
		public const int NoSpaceToDownloadAssets = (int) 10019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='OMSDK_COPY_ERROR']"
		[Register ("OMSDK_COPY_ERROR")]
		public const int OmsdkCopyError = (int) 2003;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='OMSDK_DOWNLOAD_JS_ERROR']"
		[Register ("OMSDK_DOWNLOAD_JS_ERROR")]
		public const int OmsdkDownloadJsError = (int) 132;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='OMSDK_JS_WRITE_FAILED']"
		[Register ("OMSDK_JS_WRITE_FAILED")]
		public const int OmsdkJsWriteFailed = (int) 133;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='OUT_OF_MEMORY']"
		[Register ("OUT_OF_MEMORY")]
		public const int OutOfMemory = (int) 3001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='PLACEMENT_AD_TYPE_MISMATCH']"
		[Register ("PLACEMENT_AD_TYPE_MISMATCH")]
		public const int PlacementAdTypeMismatch = (int) 207;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='PLACEMENT_NOT_FOUND']"
		[Register ("PLACEMENT_NOT_FOUND")]
		public const int PlacementNotFound = (int) 10013;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='PLACEMENT_SLEEP']"
		[Register ("PLACEMENT_SLEEP")]
		public const int PlacementSleep = (int) 212;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='PRIVACY_URL_ERROR']"
		[Register ("PRIVACY_URL_ERROR")]
		public const int PrivacyUrlError = (int) 136;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='PROTOBUF_SERIALIZATION_ERROR']"
		[Register ("PROTOBUF_SERIALIZATION_ERROR")]
		public const int ProtobufSerializationError = (int) 118;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='REACHABILITY_INITIALIZATION_FAILED']"
		[Register ("REACHABILITY_INITIALIZATION_FAILED")]
		public const int ReachabilityInitializationFailed = (int) 2005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='SDK_NOT_INITIALIZED']"
		[Register ("SDK_NOT_INITIALIZED")]
		public const int SdkNotInitialized = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='SDK_VERSION_BELOW_REQUIRED_VERSION']"
		[Register ("SDK_VERSION_BELOW_REQUIRED_VERSION")]
		public const int SdkVersionBelowRequiredVersion = (int) 10035;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='SERVER_RETRY_ERROR']"
		[Register ("SERVER_RETRY_ERROR")]
		public const int ServerRetryError = (int) 10014;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='STORE_KIT_LOAD_ERROR']"
		[Register ("STORE_KIT_LOAD_ERROR")]
		public const int StoreKitLoadError = (int) 2002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='STORE_OVERLAY_LOAD_ERROR']"
		[Register ("STORE_OVERLAY_LOAD_ERROR")]
		public const int StoreOverlayLoadError = (int) 2004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='STORE_REGION_CODE_ERROR']"
		[Register ("STORE_REGION_CODE_ERROR")]
		public const int StoreRegionCodeError = (int) 134;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='TEMPLATE_UNZIP_ERROR']"
		[Register ("TEMPLATE_UNZIP_ERROR")]
		public const int TemplateUnzipError = (int) 109;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='TPAT_ERROR']"
		[Register ("TPAT_ERROR")]
		public const int TpatError = (int) 121;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='TPAT_RETRY_FAILED']"
		[Register ("TPAT_RETRY_FAILED")]
		public const int TpatRetryFailed = (int) 137;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='UNKNOWN_ERROR']"
		[Register ("UNKNOWN_ERROR")]
		public const int UnknownError = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='UNKNOWN_EXCEPTION_CODE']"
		[Register ("UNKNOWN_EXCEPTION_CODE")]
		public const int UnknownExceptionCode = (int) 10048;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='UNKNOWN_RADIO_ACCESS_TECHNOLOGY']"
		[Register ("UNKNOWN_RADIO_ACCESS_TECHNOLOGY")]
		public const int UnknownRadioAccessTechnology = (int) 2006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='UNRECOGNIZED']"
		[Register ("UNRECOGNIZED")]
		public const int Unrecognized = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='USER_AGENT_ERROR']"
		[Register ("USER_AGENT_ERROR")]
		public const int UserAgentError = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='WEBVIEW_RENDER_UNRESPONSIVE']"
		[Register ("WEBVIEW_RENDER_UNRESPONSIVE")]
		public const int WebviewRenderUnresponsive = (int) 10032;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='WEB_CRASH']"
		[Register ("WEB_CRASH")]
		public const int WebCrash = (int) 10031;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='WEB_VIEW_FAILED_NAVIGATION']"
		[Register ("WEB_VIEW_FAILED_NAVIGATION")]
		public const int WebViewFailedNavigation = (int) 2001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/field[@name='WEB_VIEW_WEB_CONTENT_PROCESS_DID_TERMINATE']"
		[Register ("WEB_VIEW_WEB_CONTENT_PROCESS_DID_TERMINATE")]
		public const int WebViewWebContentProcessDidTerminate = (int) 2000;
		/// <summary>
		/// Caches JNI class and method lookups for the Java class "com/zenteza/ads/ZentezaError".
		/// Every call below finds its Java method by name and signature through this object, so the
		/// class name string must match the Java class and the Register attribute above exactly, or
		/// the lookups fail at runtime instead of at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ZentezaError", typeof (ZentezaError));

		/// <summary>
		/// Raw JNI handle of the Java class. The 'new' modifier hides the inherited class_ref, so
		/// code in this type sees ZentezaError's class rather than the handle for
		/// java.lang.Exception.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object and does not create one. 'transfer' decides who owns the
		/// incoming JNI reference. DoNotTransfer leaves it with the caller, and the Transfer values
		/// hand it to this wrapper. The class is abstract, so only subclasses such as
		/// ZentezaErrorInvoker reach this constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualMemberCallInConstructor", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1024:VirtualMemberCallInNativeObjectConstructor", Justification = "<Pending>")]
		protected ZentezaError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns this type's member cache, so base-class code that makes JNI calls on this
		/// instance resolves them against ZentezaError's Java class rather than java.lang.Exception.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. It compares them with the instance's actual type when deciding how
		/// to dispatch calls into Java, so both must describe the same class as _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError$Companion']"
		[global::Android.Runtime.Register ("com/zenteza/ads/ZentezaError$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate member cache for the nested Java class. The '$' is the JVM's separator for
			/// nested class names, and the string must match it exactly, or every Companion call
			/// fails its method lookup.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ZentezaError$Companion", typeof (Companion));

			/// <summary>
			/// JNI handle of the Companion's Java class, not the outer ZentezaError class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Companion's own cache, so its calls never resolve against ZentezaError's
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same pairing as on the outer class. Both values must describe the Companion so the
			/// runtime dispatches its calls correctly.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so apps cannot build a Companion themselves. Instances only exist by
			/// wrapping a Java object that already exists.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualMemberCallInConstructor", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1024:VirtualMemberCallInNativeObjectConstructor", Justification = "<Pending>")]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError$Companion']/method[@name='getLocalizedMessage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getLocalizedMessage", "(I)Ljava/lang/String;", "")]
			public unsafe string? GetLocalizedMessage (int exceptionCode)
			{
				// Method name plus JNI signature: "(I)" is one int parameter and
				// "Ljava/lang/String;" is the return type. A mismatch with the Java method shows
				// up only as a lookup failure when this is called.
				const string __id = "getLocalizedMessage.(I)Ljava/lang/String;";
				try {
					// A one-slot argument buffer on the stack. It lives only for this call, so
					// nothing needs freeing and nothing is allocated on the heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// exceptionCode goes to Java unchanged. Any int is accepted here, including
					// values that match none of the constants on ZentezaError.
					__args [0] = new JniArgumentValue (exceptionCode);
					// A nonvirtual call always runs the Companion's own getLocalizedMessage. That
					// loses nothing, because the sealed Companion cannot be subclassed on the
					// managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Converts the returned Java string to a .NET string and releases the local
					// reference in the same step. The nullable return type lets a null Java result
					// come back as null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Cached delegate that lets Java call into a managed override of equals. It is built on
		/// first use and reused for every later call.
		/// </summary>
		static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			// The delegate is created only once. Later callbacks reuse the cached one instead of
			// wrapping n_Equals again.
			if (cb_equals_Equals_Ljava_lang_Object__Z == null)
				cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Equals_Ljava_lang_Object__Z;
		}

		/// <summary>
		/// Entry point for calls made from Java. Both handles are borrowed from the Java caller, so
		/// DoNotTransfer keeps the wrappers from releasing references they do not own.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			// The '!' is there because the receiver of an instance call is never null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// 'other' can be null when Java passes null, and it then reaches Equals as null.
			var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_other, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the managed Equals, so a managed subclass's override answers the
			// Java caller.
			bool __ret = __this.Equals (other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Equals (global::Java.Lang.Object? other)
		{
			// "(Ljava/lang/Object;)Z" means one object parameter and a boolean ('Z') result.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a JNI null handle (IntPtr.Zero). Otherwise the wrapper's
				// existing handle is passed, without a new reference.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// A virtual call, so an override of equals in a Java subclass of ZentezaError is
				// honored.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps 'other' reachable until the Java call has returned. Without it, the
				// wrapper could be collected mid-call and its handle released while Java is still
				// using it.
				global::System.GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Cached callback delegate for hashCode, following the same pattern as the equals callback
		/// above.
		/// </summary>
		static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			// The delegate is created only once. Later hashCode callbacks reuse the cached one.
			if (cb_hashCode_GetHashCode_I == null)
				cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode_GetHashCode_I;
		}

		/// <summary>
		/// Java-to-managed entry point. The receiver handle is borrowed, hence DoNotTransfer.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed GetHashCode, so a managed override answers the Java caller.
			int __ret = __this.GetHashCode ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// "()I" means no parameters and an int result.
			const string __id = "hashCode.()I";
			try {
				// Passes null for the arguments because hashCode takes none. The call is virtual,
				// so Java overrides are honored, in line with equals.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// Java getter behind Code. The property is read-only because no setCode is bound.
			[Register ("getCode", "()I", "")]
			get {
				// "()I" means no parameters and an int result. The value can be compared with the
				// constants on this class, for example AdNotLoaded (210) or NetworkTimeout
				// (10047).
				const string __id = "getCode.()I";
				try {
					// A nonvirtual call always runs ZentezaError's own getCode, even on an instance
					// of a Java subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='getCreativeId' and count(parameter)=0]"
		public unsafe string? CreativeId {
			// Java getter behind CreativeId. The bound setter lives on the same property.
			[Register ("getCreativeId", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no parameters and a String result.
				const string __id = "getCreativeId.()Ljava/lang/String;";
				try {
					// The result arrives as a JNI local reference that is owned here.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the reference to a .NET string and frees it in one step. A null
					// Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Java setter behind CreativeId. It takes one String and returns void ('V').
			[Register ("setCreativeId", "(Ljava/lang/String;)V", "")]
			set {
				// The signature must match the Java setter exactly, or the lookup fails when the
				// property is set.
				const string __id = "setCreativeId.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block only ever
				// deletes a reference that exists.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Nonvirtual, so ZentezaError's own setCreativeId runs even on a Java subclass
					// instance.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference whether or not the call throws. Repeated sets
					// would otherwise fill the thread's JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='getErrorMessage' and count(parameter)=0]"
		public unsafe string? ErrorMessage {
			// Java getter behind ErrorMessage. The property is read-only here, because no setter
			// is bound.
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no parameters and a String result.
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				try {
					// The returned local reference is owned by this call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString releases that reference. A null message comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='getEventId' and count(parameter)=0]"
		public unsafe string? EventId {
			// Java getter behind EventId. It is paired with the setter below.
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no parameters and a String result.
				const string __id = "getEventId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the string and releases its local reference. A null Java value
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Java setter behind EventId. It takes one String and returns void.
			[Register ("setEventId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEventId.(Ljava/lang/String;)V";
				// Created before the try block so the cleanup below never runs without a reference
				// to delete.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Released on every path, including when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaError']/method[@name='getPlacementId' and count(parameter)=0]"
		public unsafe string? PlacementId {
			// Java getter behind PlacementId. It is paired with the setter below.
			[Register ("getPlacementId", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no parameters and a String result.
				const string __id = "getPlacementId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the string and releases its local reference. A null Java value
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Java setter behind PlacementId. It takes one String and returns void.
			[Register ("setPlacementId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPlacementId.(Ljava/lang/String;)V";
				// Created before the try block so the cleanup below never runs without a reference
				// to delete.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Released on every path, so repeated sets leak no local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}

	[global::Android.Runtime.Register ("com/zenteza/ads/ZentezaError", DoNotGenerateAcw = true)]
	internal class ZentezaErrorInvoker : ZentezaError {

		/// <summary>
		/// Keyed to ZentezaErrorInvoker as the managed type but to the same Java class, so
		/// ThresholdType reports the invoker for wrapped instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ZentezaError", typeof (ZentezaErrorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base cache so calls on wrapped instances use the invoker's entry.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type, to match _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can build wrappers around Java references it receives. Ownership
		/// follows 'transfer', as in the base constructor.
		/// </summary>
		public ZentezaErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	}
}
