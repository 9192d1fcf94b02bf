// Stand-in for Google's User Messaging Platform (Xamarin.Google.UserMessagingPlatform; the
// namespace is spelled as the app spells it): this device is outside the regions that need
// consent, so the update succeeds and consent is not required; there is no form to show.
using System;
using Android.App;
using Android.Content;
using GooglePlay;

namespace Xamarin.Google.UserMesssagingPlatform
{
	public static class ConsentInformation
	{
		public const int ConsentStatusNotRequired = 1;
		public const int ConsentStatusRequired = 2;
		public const int ConsentStatusObtained = 3;
	}

	public class FormError : Java.Lang.Object
	{
		internal FormError (string message)
		{
			Message = message;
		}

		public string Message { get; }
	}

	public class ConsentRequestParameters : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public ConsentRequestParameters Build () => new ConsentRequestParameters ();
		}
	}

	public interface IConsentInformationOnConsentInfoUpdateSuccessListener
	{
		void OnConsentInfoUpdateSuccess ();
	}

	public interface IConsentInformationOnConsentInfoUpdateFailureListener
	{
		void OnConsentInfoUpdateFailure (FormError formError);
	}

	public interface IConsentFormOnConsentFormDismissedListener
	{
		void OnConsentFormDismissed (FormError formError);
	}

	public interface IConsentForm
	{
		void Show (Activity activity, IConsentFormOnConsentFormDismissedListener onDismissed);
	}

	public interface IConsentInformation
	{
		int ConsentStatus { get; }
		void RequestConsentInfoUpdate (Activity activity, ConsentRequestParameters parameters, IConsentInformationOnConsentInfoUpdateSuccessListener onSuccess, IConsentInformationOnConsentInfoUpdateFailureListener onFailure);
		void Reset ();
		bool CanRequestAds ();
	}

	public static class UserMessagingPlatform
	{
		static readonly DeviceConsent consent = new DeviceConsent ();

		public interface IOnConsentFormLoadSuccessListener
		{
			void OnConsentFormLoadSuccess (IConsentForm form);
		}

		public interface IOnConsentFormLoadFailureListener
		{
			void OnConsentFormLoadFailure (FormError formError);
		}

		public static IConsentInformation GetConsentInformation (Context context) => consent;

		public static void LoadConsentForm (Context context, IOnConsentFormLoadSuccessListener onSuccess, IOnConsentFormLoadFailureListener onFailure)
		{
			onFailure.OnConsentFormLoadFailure (new FormError ("No available form can be built."));
		}

		public static void ShowPrivacyOptionsForm (Activity activity, IConsentFormOnConsentFormDismissedListener onDismissed)
		{
			onDismissed.OnConsentFormDismissed (new FormError ("Privacy options form is not required."));
		}

		/// <summary>
		/// The status is unknown (0) until an update, which finds consent not required.
		/// </summary>
		sealed class DeviceConsent : Java.Lang.Object, IConsentInformation
		{
			public int ConsentStatus { get; private set; }

			public void RequestConsentInfoUpdate (Activity activity, ConsentRequestParameters parameters, IConsentInformationOnConsentInfoUpdateSuccessListener onSuccess, IConsentInformationOnConsentInfoUpdateFailureListener onFailure)
			{
				ConsentStatus = ConsentInformation.ConsentStatusNotRequired;
				ServiceLog.Write ("UMP: consent not required");
				onSuccess.OnConsentInfoUpdateSuccess ();
			}

			public void Reset ()
			{
				ConsentStatus = 0;
			}

			public bool CanRequestAds () => ConsentStatus == ConsentInformation.ConsentStatusNotRequired || ConsentStatus == ConsentInformation.ConsentStatusObtained;
		}
	}
}
