/*
 * Reduces the device culture to a two-letter language, maps any Chinese to zh-Hans and any English
 * to en-US, and sets the result as the current and default culture for every thread.
 */
using System.Globalization;

public class LocalizationFixHelper
{
    public static void FixLocalizations()
    {
        string languageName = CultureInfo.CurrentCulture.Name;
        if (string.IsNullOrEmpty(languageName))
        {
            // An empty name, such as the invariant culture's, falls back to English.
            languageName = "en";
        }

        // limit number of configurations
        languageName =
            languageName.ToLower()
                .Substring(0, 2); // take first two letters of  language - language is two or more characters

        // Example: "zh-TW" becomes "zh" and then "zh-Hans", while "fr-CA" stays "fr".
        if (languageName.StartsWith("zh"))
        {
            languageName = "zh-Hans";
        }

        if (languageName.StartsWith("en"))
        {
            languageName = "en-US";
        }

        CultureInfo culture = new CultureInfo(languageName);

        CultureInfo.CurrentCulture = culture;
        CultureInfo.CurrentUICulture = culture;
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;
    }
}
