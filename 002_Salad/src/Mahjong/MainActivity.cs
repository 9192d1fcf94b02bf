/*
 * Hosts the game on Android as the launcher activity and wires platform services into it.
 * Initialize sets up billing, game services and analytics, while OnCreate starts the
 * install-referrer lookup and the preinstall check. Ads are configured only once the referrer
 * outcome is known, either from a value cached in shared preferences or from the referrer service
 * callback, because the preinstall flag decides which ad unit ids are registered. Background music
 * is one looping MediaPlayer whose asset name survives pauses and saved instance state, so
 * OnResume can restart it. The static Current instance lets static helpers reach the live
 * activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Android.Media;
using Android.Views;
using Salad;
using Salad.Billing;
using Salad.Advertising.AdMobMediation;
using Salad.Advertising;
using Mahjong.Common.IAP;
using Mahjong.Common;
using Xamarin.Android.InstallReferrer.Api;


namespace Mahjong
{
    /// <summary>
    /// SingleInstance keeps one activity in its own task, and the listed configuration changes are
    /// delivered to the running activity instead of recreating it, so rotating or resizing does not
    /// restart the game or its music.
    /// </summary>
    [Activity(Label = "@string/application_name", MainLauncher = true, Theme = "@style/Theme.NoTitleBar", AlwaysRetainTaskState = true, LaunchMode = LaunchMode.SingleInstance, ScreenOrientation =ScreenOrientation.SensorLandscape, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainActivity : SaladActivity<MahjongGame>, IInstallReferrerStateListener
    {
        /// <summary>
        /// Passed as the sampling percentage when analytics is initialized.
        /// </summary>
        private const int ANALYTICS_SAMPLING_PERCENT = 50;
        /// <summary>
        /// Assigned to the platform helper's extra version string whenever the referrer marks this
        /// install as preinstalled.
        /// </summary>
        private const string ALRIRIO_VERSION = " ar";

        /// <summary>
        /// True between OnResume and OnPause; read through IsVisible.
        /// </summary>
        private bool visible;
        private MediaPlayer player;
        /// <summary>
        /// Asset name of the current track; null means no music should play, and OnResume restarts
        /// the track when this is set but the player was released.
        /// </summary>
        private string musicFile;
        /// <summary>
        /// Backed by a static on the game class, so the flag set here from the referrer is the same
        /// one the game code reads.
        /// </summary>
        private bool isPreinstalled { get { return MahjongGame.IsPreinstall; } set { MahjongGame.IsPreinstall = value; } }

        /// <summary>
        /// Created only when no referrer is cached; OnInstallReferrerSetupFinished ends its
        /// connection.
        /// </summary>
        private InstallReferrerClient _referrerClient;
        /// <summary>
        /// Together with ReferrerKey, names the private preferences entry that caches the referrer
        /// string, so the service is queried only until one lookup succeeds.
        /// </summary>
        private const string PrefsName = "InstallReferrerPrefs";
        private const string ReferrerKey = "InstallReferrer";


        /// <summary>
        /// Assigned in OnCreate; IsVisible, InitAnalytics and RegisterLifecycleListenerPublic reach
        /// the activity through it.
        /// </summary>
        public static MainActivity Current { get; private set; }

        protected override void Initialize()
        {
            base.Initialize();

            InitializeBilling();
            InitializeGameServices();
            InitAnalytics();
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Set before base.OnCreate so any code reached during the base call that reads Current
            // finds this instance.
            Current = this;
            base.OnCreate(bundle);

            System.Console.WriteLine("YourApp", "OnCreate called");
            
            // Either reads the cached referrer and sets up ads at once, or starts an asynchronous
            // service connection whose callback sets them up.
            InitializeInstallReferrer();
            ReferrerVendorManager.CheckForAlririoPreinstall();
            
            // Restore music if app goes into background
            if (bundle != null)
            {
                // Restores only the track name saved in OnSaveInstanceState; OnResume builds a new
                // player from it.
                musicFile = bundle.GetString("musicFile");
            }

            // Fullscreen
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            // Keep screen on
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        protected override void OnResume()
        {
            // Set before the base call, so anything reading IsVisible during it already sees true.
            visible = true;
            base.OnResume();
            // After OnPause released the player, this restarts the remembered track from its
            // beginning; StopSound clears musicFile to prevent the restart.
            if (player == null && musicFile != null)
            {
                PlaySound(musicFile);
            }
        }

        protected override void OnPause()
        {
            visible = false;

            base.OnPause();
            // Releasing frees the native player while in the background; musicFile is kept so
            // OnResume can recreate it.
            ReleasePlayer();
            // Schedules a reminder on every pause, using the config type passed here.
            new LORVIVIO.Reminder.ReminderHelper(this).ScheduleReminder(typeof(Code.MahjongReminderConfig));
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }
        
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Forwards every result so the preinstall checker's request code can switch on
            // preinstall mode.
            ReferrerVendorManager.OnAndroidActivityResult(requestCode, data);
        }


        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Save music
            outState.PutString("musicFile", musicFile);
        }

        /// <summary>
        /// The name is stored first so the track can be resumed after a pause. One player is
        /// reused: Reset clears its previous source so a new asset can be loaded, Prepare loads
        /// synchronously, and the track then loops at 0.4 volume on both channels.
        /// </summary>
        public void PlaySound(string fileName)
        {
            musicFile = fileName;
            if (player == null)
            {
                player = new MediaPlayer();
            }
            // The asset is read as a slice of the package file, hence the descriptor with start
            // offset and length.
            AssetFileDescriptor afd = Assets.OpenFd(fileName);
            player.Reset();
            player.SetDataSource(afd.FileDescriptor, afd.StartOffset, afd.Length);
            player.Prepare();
            player.Looping = true;
            player.SetVolume(0.4f, 0.4f);
            player.Start();
        }

        /// <summary>
        /// Clears musicFile so OnResume will not restart music, and stops playback without
        /// releasing the player, which PlaySound can reuse.
        /// </summary>
        public void StopSound()
        {
            musicFile = null;
            if (player == null)
            {
                return;
            }
            if (player.IsPlaying)
            {
                player.Stop();
            }
        }

        /// <summary>
        /// Called from OnPause; nulling the field is what lets OnResume and PlaySound build a fresh
        /// player.
        /// </summary>
        private void ReleasePlayer()
        {
            if (player != null)
            {
                player.Release();
                player = null;
            }
        }

        public static void InitAnalytics()
        {
            // Static and reads Current, so it depends on OnCreate having assigned the activity.
            SaladAnalyticsAndroid.Initialize<MahjongGame>(MainActivity.Current, ANALYTICS_SAMPLING_PERCENT);
        }

        /// <summary>
        /// The services are registered as a lifecycle listener of this activity and handed to the
        /// shared helper before its Initialize call.
        /// </summary>
        private void InitializeGameServices()
        {
            AndroidGameServices gameServices = new AndroidGameServices(this);
            RegisterLifecycleListener(gameServices);

            GameServicesHelper.Instance.RegisterGameServices(gameServices);
            GameServicesHelper.Instance.Initialize();
        }

        /// <summary>
        /// The callback is assigned before InitConsentForm so it is in place when consent becomes
        /// ready; all ad setup happens inside it.
        /// </summary>
        private void InitializeAds()
        {
            var consent = ConsentManager.GetInstance(this);


            consent.OnConsentReady = () =>
            {
                AdMobMediation.Instance.Initialize(this);

                // When units already exist from an earlier consent callback, they are only
                // reloaded; returning here avoids adding the same units and registering the
                // listener twice.
                if (!AdMobMediation.Instance.areAdUnitsEmpty())
                {
                    AdMobMediation.Instance.ReloadAllAds();
                    return;
                }

                // The offline interstitial is added only while a remove-ads product exists and is
                // unpurchased; the rewarded units below are added in every case.
                if (RemoveAdsProduct.Current != null && !RemoveAdsProduct.Current.Purchased)
                {
                    string adUnit;

                    //Interstitial: offline mode ad
                    adUnit = isPreinstalled ? Resources.GetString(Resource.String.adunit_alririo_preinstall_interstitial_offline) :  Resources.GetString(Resource.String.adunit_ads_interstitial_offline);
                    // Each unit id comes from a string resource, the preinstall variant when the
                    // flag is set, and is tied to an AdCues value.
                    AdMobMediation.Instance.AddAdUnit(adUnit, AdMobMediation.AdType.Interstitial, (int)AdCues.OfflineModeAppStart);
                }


                // Rewarded

                //boss_minigame
                var ad_unit = isPreinstalled ? Resources.GetString(Resource.String.adunit_alririo_preinstall_rewarded_boss_minigame) :  Resources.GetString(Resource.String.adunit_ads_rewarded_boss_minigame);
                AdMobMediation.Instance.AddAdUnit(ad_unit, AdMobMediation.AdType.Rewarded, (int)AdCues.PossibleHustlerMinigame);

                //could be replaced with reward
                ad_unit = isPreinstalled ? Resources.GetString(Resource.String.adunit_alririo_preinstall_rewarded_could_be_replaced_with_reward) : Resources.GetString(Resource.String.adunit_ads_rewarded_could_be_replaced_with_reward);
                AdMobMediation.Instance.AddAdUnit(ad_unit, AdMobMediation.AdType.Rewarded, (int)AdCues.CouldBeReplacedWithReward);


                //progressive reward ad
                ad_unit = isPreinstalled ? Resources.GetString(Resource.String.adunit_alririo_preinstall_rewarded_progressive_reward) : Resources.GetString(Resource.String.adunit_ads_rewarded_progressive_reward);
                AdMobMediation.Instance.AddAdUnit(ad_unit, AdMobMediation.AdType.Rewarded, (int)AdCues.ProgressiveReward);

                //rewarded ad for getting coins when out of coins
                ad_unit = isPreinstalled ? Resources.GetString(Resource.String.adunit_alririo_preinstall_rewarded_out_of_coins) : Resources.GetString(Resource.String.adunit_ads_rewarded_out_of_coins);
                AdMobMediation.Instance.AddAdUnit(ad_unit, AdMobMediation.AdType.Rewarded, (int)AdCues.OutOfCoins);

                // Reached only on the first setup pass, because of the early return above.
                RegisterLifecycleListener(AdMobMediation.Instance);
            };

            consent.InitConsentForm();
        }

        /// <summary>
        /// Registers both remove-ads product ids and two sets of coin products, each under its
        /// store id, before the subsystem is handed to the purchase manager and
        /// PurchaseManager.Initialize runs.
        /// </summary>
        public void InitializeBilling()
        {
            //normal remove ads
            string removeAdsProductId = "remove_ads";
            //alririo preinstall remove ads
            string removeAdsProductIdAlririoPreinstall = "remove_ads_acerchromebook";

            AndroidBillingSubsystem androidBillingSubsystem = new AndroidBillingSubsystem(this);
            androidBillingSubsystem.Inititialize(null);
            androidBillingSubsystem.RegisterProduct(new RemoveAdsProduct(this, removeAdsProductId, Product.Type.Durable), removeAdsProductId);
            androidBillingSubsystem.RegisterProduct(new RemoveAdsProduct(this, removeAdsProductIdAlririoPreinstall, Product.Type.Durable), removeAdsProductIdAlririoPreinstall);

            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsPouch, "mahjong_pouchofcoins_acerandroid");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsBucket, "mahjong_bucketofcoins_acerandroid");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsChest, "mahjong_chestofcoins_acerandroid");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsWagon, "mahjong_cartofcoins_acerandroid");


            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsPouchChromebook, "mahjong_pouchofcoins_acerchromebook");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsBucketChromebook, "mahjong_bucketofcoins_acerchromebook");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsChestChromebook, "mahjong_chestofcoins_acerchromebook");
            androidBillingSubsystem.RegisterProduct(MahjongStoreProductDefinitions.CoinsWagonChromebook, "mahjong_cartofcoins_acerchromebook");

            PurchaseManager.Instance.RegisterBillingSubsystem(androidBillingSubsystem);
            PurchaseManager.Instance.Initialize();
            RegisterLifecycleListenerPublic(androidBillingSubsystem);
        }

        public static void RegisterLifecycleListenerPublic(ILifecycleListener listener)
        {
            Current.RegisterLifecycleListener(listener);
        }

        /// <summary>
        /// Returns false before any activity has been created.
        /// </summary>
        public static bool IsVisible()
        {
            if (MainActivity.Current == null)
            {
                return false;
            }
            return MainActivity.Current.visible;
        }
        
        
        /// <summary>
        /// The cached branch sets the preinstall flag and initializes ads synchronously; the
        /// uncached branch defers both to OnInstallReferrerSetupFinished.
        /// </summary>
        private void InitializeInstallReferrer()
        {
            ISharedPreferences prefs = GetSharedPreferences(PrefsName, FileCreationMode.Private);

            // Only initialize the client if no referrer has been stored
            if (!prefs.Contains(ReferrerKey))
            {
                _referrerClient = InstallReferrerClient.NewBuilder(this).Build();
                _referrerClient.StartConnection(this);
            }
            else
            {
                string savedReferrer = prefs.GetString(ReferrerKey, string.Empty);
                isPreinstalled = ReferrerURLContainsAlririoPreinstallFields(savedReferrer);

                if (isPreinstalled)
                {
                    AndroidPlatformHelper.EXTRA_VERSION_STRING = ALRIRIO_VERSION;
                }
                
                InitializeAds();
                System.Console.WriteLine($"Install Referrer already stored: {savedReferrer}");
               
            }
        }

        public void OnInstallReferrerServiceDisconnected()
        {
            System.Console.WriteLine("Referrer", "Referrer service disconnected.");
        }

        /// <summary>
        /// Only an Ok response caches the referrer, so after any other response the service is
        /// queried again on the next launch. Whatever the response, the connection is ended and ads
        /// are initialized, with isPreinstalled left unchanged unless the Ok branch set it.
        /// </summary>
        public void OnInstallReferrerSetupFinished(int responseCode)
        {
            switch (responseCode)
            {
                case (int)InstallReferrerResponse.Ok:
                    try
                    {
                        // An exception from here on is logged, and control still goes on to end
                        // the connection and set up ads.
                        string referrerUrl = _referrerClient.InstallReferrer.InstallReferrer;

                        // Store the referrer in SharedPreferences
                        ISharedPreferences prefs = GetSharedPreferences(PrefsName, FileCreationMode.Private);
                        ISharedPreferencesEditor editor = prefs.Edit();
                        editor.PutString(ReferrerKey, referrerUrl);
                        // Apply writes to disk asynchronously but updates the in-memory
                        // preferences at once.
                        editor.Apply();
                        
                        isPreinstalled = ReferrerURLContainsAlririoPreinstallFields(referrerUrl);
                        
                        if (isPreinstalled)
                        {
                            AndroidPlatformHelper.EXTRA_VERSION_STRING = ALRIRIO_VERSION;
                        }

                        System.Console.WriteLine("Referrer", $"ReferrerUrl: {referrerUrl}");
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Referrer", $"Failed to get referrer: {e}");
                    }

                    break;

                case (int)InstallReferrerResponse.FeatureNotSupported:
                    System.Console.WriteLine("Referrer", "Feature not supported on this Play Store version.");
                    break;

                case (int)InstallReferrerResponse.ServiceUnavailable:
                    System.Console.WriteLine("Referrer", "Service unavailable.");
                    break;
            }

            _referrerClient.EndConnection();
            
            InitializeAds();
        }
        
        
        /// <summary>
        /// Null gives false. A raw substring match anywhere in the string wins first; otherwise the
        /// string is parsed as a query string and utm_campaign must equal the marker exactly, e.g.
        /// "utm_source=store&amp;utm_campaign=other" yields false. Parsing decodes percent escapes,
        /// so this second check can match an encoded value the substring test missed. Any exception
        /// yields false.
        /// </summary>
        private bool ReferrerURLContainsAlririoPreinstallFields(string referrerUrl)
        {
            if (referrerUrl == null)
            {
                return false;
            }

            

            try
            {
                if (referrerUrl.Contains("acerpreinstall"))
                {
                    return true;
                }
                
                
                var query = System.Web.HttpUtility.ParseQueryString(referrerUrl);
                
                string campaign = query["utm_campaign"];
                
                if (campaign == null)
                {
                    return false;
                }

                System.Console.WriteLine("Referrer", $"Campaign: {campaign}");

                return campaign.Equals("acerpreinstall");
                
            }
            catch
            {
                return false;
            }

        }
    }
}
