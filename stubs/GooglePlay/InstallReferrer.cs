// Stand-in for the Play Install Referrer library (Xamarin.Android.Google.InstallReferrer): this
// device's Play Store does not offer the referrer service, so every connection finishes with
// FeatureNotSupported.
using System;
using Android.Content;
using GooglePlay;

namespace Xamarin.Android.InstallReferrer.Api
{
	public enum InstallReferrerResponse
	{
		Ok = 0,
		ServiceUnavailable = 1,
		FeatureNotSupported = 2
	}

	public interface IInstallReferrerStateListener
	{
		void OnInstallReferrerSetupFinished (int responseCode);
		void OnInstallReferrerServiceDisconnected ();
	}

	public class ReferrerDetails : Java.Lang.Object
	{
		public string InstallReferrer => null;
	}

	public class InstallReferrerClient : Java.Lang.Object
	{
		InstallReferrerClient ()
		{
		}

		public static Builder NewBuilder (Context context) => new Builder ();

		public void StartConnection (IInstallReferrerStateListener listener)
		{
			ServiceLog.Write ("InstallReferrer: FeatureNotSupported");
			listener.OnInstallReferrerSetupFinished ((int) InstallReferrerResponse.FeatureNotSupported);
		}

		public void EndConnection ()
		{
			ServiceLog.Write ("InstallReferrer: connection ended");
		}

		/// <summary>
		/// Only a connected client has details to read.
		/// </summary>
		public ReferrerDetails InstallReferrer {
			get { throw new InvalidOperationException ("Service not connected. Please start a connection before using the service."); }
		}

		public class Builder : Java.Lang.Object
		{
			public InstallReferrerClient Build () => new InstallReferrerClient ();
		}
	}
}
