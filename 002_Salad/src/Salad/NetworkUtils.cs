/*
 * Reports whether the platform sees any network connection as available, not whether a given host
 * is reachable.
 */
using System.Net.NetworkInformation;

namespace Salad
{
    public class NetworkUtils
    {
        public static bool IsInternetAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
