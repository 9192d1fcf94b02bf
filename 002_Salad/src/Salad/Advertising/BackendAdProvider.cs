/*
 * Describes ad sources as the backend knows them: each record holds a provider id string, a
 * Platform and a ProviderType, and the four subclasses only fix the ProviderType. The nested
 * static lists hold one shared record per vendor, grouped by ad format and then by platform.
 * AdZone compares only the ProviderId strings of these records to decide whether two providers are
 * from the same vendor, so an id string that appears under different formats or platforms counts
 * as the same vendor.
 */
namespace Salad.Advertising;

public class BackendAdProvider
{
	/// <summary>
	/// This is the vendor key that AdZone compares; the same string appears in several lists, so it
	/// names a vendor rather than a single record.
	/// </summary>
	public string ProviderId { get; private set; }
	public Platform Platform { get; private set; }
	public ProviderType ProviderType { get; private set; }
	/// <summary>
	/// Argument order is type, then id, then platform; each subclass passes its name parameter
	/// through as the id.
	/// </summary>
	public BackendAdProvider(ProviderType providerType, string backendProviderId, Platform platform)
	{
		this.ProviderType = providerType;
		this.ProviderId = backendProviderId;
		this.Platform = platform;
	}

	/// <summary>
	/// The private parameterless constructor leaves ProviderId null and both enum properties at
	/// their zero value.
	/// </summary>
	private BackendAdProvider()
	{
	}
}

/// <summary>
/// Fixes ProviderType to Video; the banner, interstitial and native subclasses below do the same
/// for their own type.
/// </summary>
public class BackendVideoAdProvider : BackendAdProvider
{
	public BackendVideoAdProvider(string name, Platform platform) : base(ProviderType.Video, name, platform)
	{
	}
}

public class BackendBannerAdProvider : BackendAdProvider
{
	public BackendBannerAdProvider(string name, Platform platform) : base(ProviderType.Banner, name, platform)
	{
	}
}

public class BackendInterstitialAdProvider : BackendAdProvider
{
	public BackendInterstitialAdProvider(string name, Platform platform) : base(ProviderType.Interstitial, name, platform)
	{
	}
}

public class BackendNativeAdProvider : BackendAdProvider
{
	public BackendNativeAdProvider(string name, Platform platform) : base(ProviderType.Native, name, platform)
	{
	}
}

/// <summary>
/// Registry of video sources with one nested class per platform; each field is a static record
/// created once for its class and shared by every user of that field.
/// </summary>
public class BackendVideoAdProvidersList
{
	public class UWP
	{
		/// <summary>
		/// _platform is a compile-time constant equal to the Platform that every field in this
		/// class passes, but the fields repeat the enum value instead of reading it, so the
		/// constant and the fields must be kept in step by hand.
		/// </summary>
		public const Platform _platform = Platform.UWP;
		public static BackendVideoAdProvider Microsoft = new BackendVideoAdProvider("Microsoft", Platform.UWP);
		public static BackendVideoAdProvider Lifestreet = new BackendVideoAdProvider("Lifestreet", Platform.UWP);
		public static BackendVideoAdProvider Zenteza = new BackendVideoAdProvider("Zenteza", Platform.UWP);
	}

	/// <summary>
	/// Several ids in this list also appear in the Amazon Underground list, so records for the same
	/// vendor on the two platforms compare equal by ProviderId.
	/// </summary>
	public class AndroidGoogle
	{
		public const Platform _platform = Platform.AndroidGooglePlay;
		public static BackendVideoAdProvider AdMob = new BackendVideoAdProvider("AdMob", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider Zenteza = new BackendVideoAdProvider("Zenteza", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider AppLovin = new BackendVideoAdProvider("AppLovin", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider Leadbolt = new BackendVideoAdProvider("Leadbolt", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider IronSource = new BackendVideoAdProvider("IronSource", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider Facebook = new BackendVideoAdProvider("Facebook", Platform.AndroidGooglePlay);
		public static BackendVideoAdProvider Dummy = new BackendVideoAdProvider("Dummy", Platform.AndroidGooglePlay);
	}

	public class AndroidAmazonUnderground
	{
		public const Platform _platform = Platform.AndroidAmazonUnderground;
		public static BackendVideoAdProvider Zenteza = new BackendVideoAdProvider("Zenteza", Platform.AndroidAmazonUnderground);
		public static BackendVideoAdProvider IronSource = new BackendVideoAdProvider("IronSource", Platform.AndroidAmazonUnderground);
		public static BackendVideoAdProvider Facebook = new BackendVideoAdProvider("Facebook", Platform.AndroidAmazonUnderground);
		/// <summary>
		/// UndergroundNopAdProvider passes this record to its base constructor.
		/// </summary>
		public static BackendVideoAdProvider Nop = new BackendVideoAdProvider("Nop", Platform.AndroidAmazonUnderground);
	}
}

/// <summary>
/// Registry of banner sources, laid out the same way as the video list, one nested class per
/// platform.
/// </summary>
public class BackendBannerAdProvidersList
{
	public class UWP
	{
		public const Platform _platform = Platform.UWP;
		public static BackendBannerAdProvider Wombat = new BackendBannerAdProvider("Wombat", Platform.UWP);
		public static BackendBannerAdProvider Microsoft = new BackendBannerAdProvider("Microsoft", Platform.UWP);
		public static BackendBannerAdProvider Lifestreet = new BackendBannerAdProvider("Lifestreet", Platform.UWP);
		public static BackendBannerAdProvider AdDeals = new BackendBannerAdProvider("AdDeals", Platform.UWP);
		public static BackendBannerAdProvider Matomy = new BackendBannerAdProvider("Matomy", Platform.UWP);
		public static BackendBannerAdProvider AppNexus = new BackendBannerAdProvider("AppNexus", Platform.UWP);
		public static BackendBannerAdProvider Velis = new BackendBannerAdProvider("Velis", Platform.UWP);
		public static BackendBannerAdProvider Playtika = new BackendBannerAdProvider("Playtika", Platform.UWP);
		public static BackendBannerAdProvider Zenteza = new BackendBannerAdProvider("Zenteza", Platform.UWP);
	}

	/// <summary>
	/// The Google Play and Amazon Underground banner lists each hold a single record, whose id
	/// string matches one in the UWP list.
	/// </summary>
	public class AndroidGooglePlay
	{
		public const Platform _platform = Platform.AndroidGooglePlay;
		public static BackendBannerAdProvider Wombat = new BackendBannerAdProvider("Wombat", Platform.AndroidGooglePlay);
	}

	public class AndroidAmazonUnderground
	{
		public const Platform _platform = Platform.AndroidAmazonUnderground;
		public static BackendBannerAdProvider Wombat = new BackendBannerAdProvider("Wombat", Platform.AndroidAmazonUnderground);
	}
}

/// <summary>
/// Registry of interstitial sources; the UWP class lists three records and the two Android classes
/// list more.
/// </summary>
public class BackendInterstitialAdProvidersList
{
	public class UWP
	{
		public const Platform _platform = Platform.UWP;
		public static BackendInterstitialAdProvider Microsoft = new BackendInterstitialAdProvider("Microsoft", Platform.UWP);
		public static BackendInterstitialAdProvider Lifestreet = new BackendInterstitialAdProvider("Lifestreet", Platform.UWP);
		public static BackendInterstitialAdProvider AdDeals = new BackendInterstitialAdProvider("AdDeals", Platform.UWP);
	}

	public class AndroidGooglePlay
	{
		public const Platform _platform = Platform.AndroidGooglePlay;
		public static BackendInterstitialAdProvider AdMob = new BackendInterstitialAdProvider("AdMob", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider AppLovin = new BackendInterstitialAdProvider("AppLovin", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider Amplifier = new BackendInterstitialAdProvider("Amplifier", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider IronSource = new BackendInterstitialAdProvider("IronSource", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider Facebook = new BackendInterstitialAdProvider("Facebook", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider Leadbolt = new BackendInterstitialAdProvider("Leadbolt", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider IqZone = new BackendInterstitialAdProvider("IqZone", Platform.AndroidGooglePlay);
		public static BackendInterstitialAdProvider Dummy = new BackendInterstitialAdProvider("Dummy", Platform.AndroidGooglePlay);
	}

	/// <summary>
	/// This list shares most of its ids with the Google Play interstitial list and adds one id that
	/// appears only here.
	/// </summary>
	public class AndroidAmazonUnderground
	{
		public const Platform _platform = Platform.AndroidAmazonUnderground;
		public static BackendInterstitialAdProvider AppLovin = new BackendInterstitialAdProvider("AppLovin", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider Amplifier = new BackendInterstitialAdProvider("Amplifier", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider IronSource = new BackendInterstitialAdProvider("IronSource", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider Facebook = new BackendInterstitialAdProvider("Facebook", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider Leadbolt = new BackendInterstitialAdProvider("Leadbolt", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider IqZone = new BackendInterstitialAdProvider("IqZone", Platform.AndroidAmazonUnderground);
		public static BackendInterstitialAdProvider Amazon = new BackendInterstitialAdProvider("Amazon", Platform.AndroidAmazonUnderground);
	}
}

/// <summary>
/// Registry of native-format sources, laid out by platform like the other lists.
/// </summary>
public class BackendNativeAdProvidersList
{
	public class UWP
	{
		public const Platform _platform = Platform.UWP;
		public static BackendNativeAdProvider Microsoft = new BackendNativeAdProvider("Microsoft", Platform.UWP);
	}

	public class AndroidGooglePlay
	{
		public const Platform _platform = Platform.AndroidGooglePlay;
		public static BackendNativeAdProvider MoPub = new BackendNativeAdProvider("MoPub", Platform.AndroidGooglePlay);
		public static BackendNativeAdProvider Zenteza = new BackendNativeAdProvider("Zenteza", Platform.AndroidGooglePlay);
		public static BackendNativeAdProvider Microsoft = new BackendNativeAdProvider("Microsoft", Platform.AndroidGooglePlay);
		public static BackendNativeAdProvider Flurry = new BackendNativeAdProvider("Flurry", Platform.AndroidGooglePlay);
		public static BackendNativeAdProvider Dummy = new BackendNativeAdProvider("Dummy", Platform.AndroidGooglePlay);
	}

	/// <summary>
	/// No native sources are listed for this platform; the class holds only its _platform constant.
	/// </summary>
	public class AndroidAmazonUnderground
	{
		public const Platform _platform = Platform.AndroidAmazonUnderground;
	}
}
