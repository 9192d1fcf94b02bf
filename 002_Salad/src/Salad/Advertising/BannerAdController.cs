/*
 * Singleton that keeps banner providers and mediation providers in separate lists. Update is meant
 * to be called every frame, but it only works once per second. It returns early when there is no
 * Component or banners are disabled; otherwise it asks each banner provider whether to refresh
 * against the component. RemoveBanners resets the same timer, so banner updates wait a second
 * after a removal. GetNextMediationProvider hands rotation to the ProviderSelector, passing the
 * previous pick.
 */
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;


namespace Salad.Advertising
{
    public class BannerAdController
    {
        static BannerAdController instance;

		public IProviderSelector ProviderSelector; 

        public SaladGameComponent Component; 

        /// <summary>
        /// Starts at DateTime.MinValue, so the first Update passes the delay check at once.
        /// </summary>
        DateTime lastUpdate;
		static TimeSpan UpdateDelay => TimeSpan.FromSeconds(1);

		AdProvider _currentMediationProvider;
        List<BannerAdProvider> bannerAdProviders = new List<BannerAdProvider>();
        List<AdProvider> _mediationProviders = new List<AdProvider>();

		public static BannerAdController Instance { get => instance ?? (instance = new BannerAdController());  }

		public bool DisableBanners
		{
			get;
			set;
		}

		BannerAdController()
		{
		}


		public void RegisterProvider(BannerAdProvider bannerAdProvider)
        {
            bannerAdProviders.Add(bannerAdProvider);
        }

        public void RegisterMediationProvider(AdProvider adProvider)
        {
            _mediationProviders.Add(adProvider);
        }

        public void RemoveBanners()
        {
            foreach (var bannerAdProvider in bannerAdProviders)
                bannerAdProvider.RemoveBanner();

            lastUpdate = DateTime.Now;
        }

		public AdProvider GetNextMediationProvider()
		{
            // ProviderSelector must be assigned first or this throws a NullReferenceException; the
            // pick is stored so the next call continues from it.
            _currentMediationProvider = ProviderSelector.SelectNext(_mediationProviders, _currentMediationProvider);
            return _currentMediationProvider;
		}

		public void Update()
		{
			if (Component == null) 
				return;

            if (DisableBanners)
                return;

			// Example: a last pass at 12.4 s and now at 13.2 s gives 0.8 s, under the one-second
			// delay, so nothing runs.
			if (DateTime.Now - lastUpdate < UpdateDelay)
				return;

            // The timestamp is taken before the loop, so the throttle holds even when no provider
            // needs updating.
            lastUpdate = DateTime.Now;

            foreach (var bannerAdProvider in bannerAdProviders)
			{
				if (bannerAdProvider.ShouldUpdate(Component))
					bannerAdProvider.UpdateBanner(Component);
			}

		}
	}
}
