using System.Collections.Generic;

namespace Salad.Advertising
{
    /// <summary>
    /// Selects the next ad provider to try.
    /// </summary>
    public interface IProviderSelector
    {
        /// <summary>
        /// Returns the provider to try after current, given the ordered list.
        /// </summary>
        AdProvider SelectNext(List<AdProvider> providers, AdProvider current);
    }

    /// <summary>
    /// Store builds the ad code targets.
    /// </summary>
    public enum Platform { UWP, AndroidGooglePlay, AndroidAmazonUnderground }

    public enum ProviderType { Video, Interstitial, Banner, Native }
}
