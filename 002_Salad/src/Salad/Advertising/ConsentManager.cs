/*
 * Drives the Google User Messaging Platform consent flow for one Android activity. InitConsentForm
 * requests a status update; if consent is already obtained or not required, OnConsentReady fires
 * at once. If consent is required, the consent form is loaded, shown as soon as it loads, and
 * OnConsentReady fires after dismissal if ads may be requested. The privacy options form fires
 * OnConsentReady again only when the status ends up obtained. Each callback reads OnConsentReady
 * when it runs, so a handler assigned later misses earlier events.
 */
using System;
using Android.App;
using Xamarin.Google.UserMesssagingPlatform;

namespace Salad.Advertising
{
	public class ConsentManager : IPrivacySettingsFormTrigger
	{
		/// <summary>
		/// Guards creation of the singleton across threads.
		/// </summary>
		private static readonly object _lock = new object();
		private static ConsentManager _instance;
		private Activity _activity;
		private IConsentInformation _consentInformation;
		private IConsentForm _consentForm;

		public Action OnConsentReady;
		
		private ConsentManager(Activity activity)
		{
			_activity = activity;
			_consentInformation = UserMessagingPlatform.GetConsentInformation(_activity);
		}

		/// <summary>
		/// The activity is used only on the first call; later calls return the existing instance,
		/// still bound to the first activity, whatever activity they pass.
		/// </summary>
		public static ConsentManager GetInstance(Activity activity)
		{
			lock (_lock)
			{
				if (_instance == null)
				{
					_instance = new ConsentManager(activity);
				}

				return _instance;
			}
		}

		public void InitConsentForm()
		{
			var consentRequestParameters = new ConsentRequestParameters.Builder().Build();
			_consentInformation.RequestConsentInfoUpdate(
				_activity,
				consentRequestParameters,
				new ConsentInfoUpdateSuccessListener(this),
				new ConsentInfoUpdateFailureListener()
			);
		}

		private void LoadConsentForm()
		{
			UserMessagingPlatform.LoadConsentForm(
				_activity,
				new ConsentFormLoadSuccessListener(this),
				new ConsentFormLoadFailureListener());
		}

		/// <summary>
		/// Does nothing until a form has loaded, because _consentForm is set only by the
		/// load-success listener.
		/// </summary>
		public void ShowConsentForm()
		{
			if (_consentForm != null)
			{
				_consentForm.Show(_activity, new ConsentFormDismissedListener(this));
			}
		}

		public void ResetConsent()
		{
			_consentInformation.Reset();
		}

		public void LoadPrivacyOptionsForm()
		{
			UserMessagingPlatform.ShowPrivacyOptionsForm(
				_activity, new PrivacyOptionsFormOnPrivacyOptionsFormDismissedListener(this));
		}

		/// <summary>
		/// True only for the not-required status; any other status keeps the privacy options
		/// visible.
		/// </summary>
		public bool ShouldHidePrivacyOptions()
		{
			return _consentInformation.ConsentStatus == ConsentInformation.ConsentStatusNotRequired;
		}
		
		/// <summary>
		/// The listeners derive from Java.Lang.Object so the Android binding can hand them to the
		/// Java SDK as implementations of its interfaces.
		/// </summary>
		private class ConsentInfoUpdateSuccessListener : Java.Lang.Object,
			IConsentInformationOnConsentInfoUpdateSuccessListener
		{
			private readonly ConsentManager _manager;

			public ConsentInfoUpdateSuccessListener(ConsentManager manager)
			{
				_manager = manager;
			}

			public void OnConsentInfoUpdateSuccess()
			{
				// Statuses not listed here, such as unknown, do nothing and leave OnConsentReady
				// unfired.
				switch (_manager._consentInformation.ConsentStatus)
				{
					case ConsentInformation.ConsentStatusObtained:
						_manager.OnConsentReady?.Invoke();
						break;
					case ConsentInformation.ConsentStatusRequired:
						_manager.LoadConsentForm();
						break;
					case ConsentInformation.ConsentStatusNotRequired:
						Console.WriteLine("Consent is not required.");
						_manager.OnConsentReady?.Invoke();
						break;
				}
			}
		}

		private class ConsentInfoUpdateFailureListener : Java.Lang.Object,
			IConsentInformationOnConsentInfoUpdateFailureListener
		{
			/// <summary>
			/// A failure is only logged; OnConsentReady does not fire and no retry is made.
			/// </summary>
			public void OnConsentInfoUpdateFailure(FormError formError)
			{
				Console.WriteLine("Consent info failure.");
			}
		}

		private class ConsentFormLoadSuccessListener : Java.Lang.Object,
			UserMessagingPlatform.IOnConsentFormLoadSuccessListener
		{
			private readonly ConsentManager _manager;

			public ConsentFormLoadSuccessListener(ConsentManager manager)
			{
				_manager = manager;
			}

			public void OnConsentFormLoadSuccess(IConsentForm loadedConsentForm)
			{
				// The form is stored first because ShowConsentForm reads _consentForm and skips
				// the show while it is null.
				_manager._consentForm = loadedConsentForm;
				_manager.ShowConsentForm();
			}
		}

		private class ConsentFormLoadFailureListener : Java.Lang.Object,
			UserMessagingPlatform.IOnConsentFormLoadFailureListener
		{
			/// <summary>
			/// A load failure is ignored, so OnConsentReady never fires on this path.
			/// </summary>
			public void OnConsentFormLoadFailure(FormError formError)
			{
			}
		}

		private class ConsentFormDismissedListener : Java.Lang.Object,
			IConsentFormOnConsentFormDismissedListener
		{
			private readonly ConsentManager _manager;

			public ConsentFormDismissedListener(ConsentManager manager)
			{
				_manager = manager;
			}

			public void OnConsentFormDismissed(FormError formError)
			{
				// The dismissal error is not checked; readiness depends only on CanRequestAds.
				if (_manager._consentInformation.CanRequestAds())
				{
					_manager.OnConsentReady?.Invoke();
				}
			}
		}

		/// <summary>
		/// This listener uses the same interface as ConsentFormDismissedListener but is stricter:
		/// it fires OnConsentReady only when dismissal had no error and the status is obtained.
		/// </summary>
		private class PrivacyOptionsFormOnPrivacyOptionsFormDismissedListener : Java.Lang.Object,
			IConsentFormOnConsentFormDismissedListener
		{
			private readonly ConsentManager _manager;

			public PrivacyOptionsFormOnPrivacyOptionsFormDismissedListener(ConsentManager manager)
			{
				_manager = manager;
			}

			public void OnConsentFormDismissed(FormError formError)
			{
				if (formError == null)
				{
					Console.WriteLine("Privacy options form dismissed successfully.");
					if (_manager._consentInformation.ConsentStatus == ConsentInformation.ConsentStatusObtained)
					{
						_manager.OnConsentReady?.Invoke();
					}
					else
					{
						Console.WriteLine("Consent not obtained. Ads might not be available.");
					}
				}
				else
				{
					Console.WriteLine("Error: " + formError.Message);
				}
			}
		}
	}
}
