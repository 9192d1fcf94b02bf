/*
 * Checks Google Play services at startup and turns incoming Firebase data messages into tappable
 * notifications. Initialize runs the availability check, which may show a system resolution dialog
 * or an alert on Game.Activity. Only when the check passes does it hand the launch intent on for
 * logging, and any exception there is logged rather than thrown. The generic receiver base builds
 * a notification from each message's data dictionary and copies every entry into the launch intent
 * as an extra. The concrete receiver supplies the main activity, the icon and the channel name.
 */
using System;
using Android.Content;
using Android.App;
using Android.Gms.Common;
using Android.Util;
using Firebase.Messaging;
using Microsoft.Xna.Framework;

namespace Salad.PushNotifications
{
    public class PushNotificationController
    {
        /* Check whether google play services and play games is available else display a message.
		 * The Activity Request Code are constants that we can use to verify the activity callbacks
		 * in OnActivityCallback. Currently we have only one activity so, I intialize it to arbitrary number.We can have
		 * any value greater than zero.*/
        public const int ACTIVITY_REQUEST_GOOGLE_PLAY_SERVICES = 275;
        public static int GetPushLibVersion()
        {
            return 1;
        }

        public static void Initialize(Activity activity, Intent intent)
        {
            // Called before the try block, so a failure inside the check itself is not caught
            // here.
            bool gPlayServicesAvailable = IsPlayServicesAvailbleYet();

            try
            {
                if (gPlayServicesAvailable)
                {
                    CheckIfGameWasStartedByPushNotification(intent);
                }
            }
            catch (Exception e)
            {
				SaladEventLogger.Log("PushNotificationController", "PushNotificationController::Initialize failed: " + e.ToString() + " ## ", true);
            }
        }

        /// <summary>
        /// Public entry point that only forwards to the logging step.
        /// </summary>
        public static void CheckIfGameWasStartedByPushNotification(Android.Content.Intent intent)
        {
            LogPushClickAndOpenStoreIfNeeded(intent);
        }

        static private void LogPushClickAndOpenStoreIfNeeded(Android.Content.Intent intent)
        {
            // Returns quietly for a null intent; any other intent produces an error-flagged log
            // entry.
            if (intent == null)
            {
                return;
            }

            SaladEventLogger.Log("PushNotificationController", "OnDataReceivedFromPushNotification: bad reEngagementId", true);
        }

        static private string GetStringSafeFromIntent(Android.Content.Intent intent, string key)
        {
            // GetStringExtra returns null for a missing key, and this turns that into an empty
            // string.
            string val = intent.GetStringExtra(key);
            if (val == null)
            {
                val = "";
            }

            return val;
        }


        static private bool IsPlayServicesAvailbleYet()
        {
            GoogleApiAvailability gApi = GoogleApiAvailability.Instance;
            int resultCode = gApi.IsGooglePlayServicesAvailable(Application.Context);
            // Any non-success code ends in false. A resolvable error shows Google's dialog;
            // otherwise, or if that dialog cannot be shown, a non-cancelable alert displays the
            // error string.
            if (resultCode != ConnectionResult.Success)
            {
                if (gApi.IsUserResolvableError(resultCode) &&
                    gApi.ShowErrorDialogFragment(Game.Activity, resultCode, ACTIVITY_REQUEST_GOOGLE_PLAY_SERVICES))
                {
                    return false;
                }
                else
                {
                    
                    var alertDialog = new AlertDialog.Builder(Game.Activity);
                    alertDialog.SetCancelable(false);
                    alertDialog.SetTitle("Google play services not supported, game may not work as expected: " + gApi.GetErrorString(resultCode));
                    alertDialog.SetPositiveButton("OK", (dialog, whichButton) => { });
                    alertDialog.Show();
                    return false;
                }
            }
            else
            {
                if (GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Application.Context) != ConnectionResult.Success)
                {
                    var games_alertDialog = new AlertDialog.Builder(Game.Activity);
                    games_alertDialog.SetCancelable(false);
                    games_alertDialog.SetTitle("Google play games not supported, game may not work as expected!");
                    games_alertDialog.SetPositiveButton("OK", (dialog, whichButton) => { });
                    var layout = new Android.Widget.LinearLayout(Game.Activity);
                    layout.Orientation = Android.Widget.Orientation.Vertical;
                    games_alertDialog.SetView(layout);                              
                    games_alertDialog.Show();
                    return false;
                }
            }

            // Reached only when the availability checks report Success.
            return true;
        }
    }

    /// <summary>
    /// Shared receiver that turns each data message into a notification opening TActivity, and
    /// handles token refreshes as its base does; subclasses supply the icon and channel name.
    /// </summary>
    public abstract class SaladFirebaseMessagingReceiverBase<TActivity> : SaladFirebaseMessagingService where TActivity : Activity {
        /// <summary>
        /// Drawable resource id used as the notification's small icon.
        /// </summary>
        protected abstract int Icon { get; }
        protected abstract string ChannelName { get; } 
        
        public const string ChannelId = "lorvivio-notifications";

        string Tag {
            get {
                return "PUSH";
            }
        }

        public override void OnMessageReceived(Firebase.Messaging.RemoteMessage message) 
        {
            Log.Verbose(Tag, "LORVIVIOFirebaseMessageReciever::OnMessageReceived");

            try {
                // Any exception escaping SendNotification is dropped here; SendNotification logs
                // its own failures first.
                SendNotification(message.Data);
            } catch(Exception) {
            }
        }

		
        /// <summary>
        /// Send the specified data.
        /// </summary>
        /// <param name='data'>
        /// Custom info sent along with the push notification; each entry is passed on as an intent extra.
        /// </param>
        private void SendNotification(System.Collections.Generic.IDictionary<string, string> data)
        {
            Log.Verbose(Tag, "LORVIVIOFirebaseMessageReceiver::SendNotification start");
            try {
                // The call order matters: first the channel is set, then an intent for TActivity
                // is created, and the data entries are attached to that intent.
                var helper = new NotificationHelper(this)
                    .CreateChannel(ChannelName)
                    .CreateIntent(typeof(TActivity));
                foreach (var key in data.Keys) {
                    Log.Verbose(Tag, "SendNotification: Data: " + key + " -> " + data[key]);
                    // Every data entry, including title and body, becomes an intent extra, so the
                    // whole payload travels with the intent.
                    helper.PutIntentExtra(key, data[key]);
                }

                Log.Verbose(Tag, "LORVIVIOFirebaseMessageReceiver::SendNotification 1");
                    
                helper
                    .SetIcon(Icon)
                    .SetTitle(data.ContainsKey("title") ? data["title"] : "title")
                    .SetContent(data.ContainsKey("body") ? data["body"] : "body")
                    .Notify();

                Log.Verbose(Tag, "LORVIVIOFirebaseMessageReceiver::SendNotification 2");

            } 
            catch(Exception e) {
                SaladEventLogger.Log("LORVIVIOFirebaseMessageReceiver", "Exception in LORVIVIOFirebaseMessageReceiver::SendNotification: " + e.ToString() + " #### ", true);
            }
        }
    }

    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class SaladFirebaseMessageReciever : SaladFirebaseMessagingReceiverBase<Mahjong.MainActivity> {
        protected override int Icon {
            get {
                return Resource.Drawable.notification_icon;
            }
        }

        protected override string ChannelName {
            get {
                // Read through the service's own Resources, so the channel name follows the device
                // language.
                return Resources.GetString(Resource.String.notificationChannelName);
            }
        }
    }
}
