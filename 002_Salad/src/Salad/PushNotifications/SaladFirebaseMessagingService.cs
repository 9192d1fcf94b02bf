using Android.App;
using Android.Util;
using Firebase.Messaging;

namespace Salad.PushNotifications
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class SaladFirebaseMessagingService : FirebaseMessagingService
    {
        // Firebase calls this whenever the device token is issued or rotated, so the newest token
        // is always the one to forward.
        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);

            Log.Info("SaladFirebaseMessagingService", "Refreshed token: " + token);
            SendRegistrationToServer(token);
        }

        void SendRegistrationToServer(string token)
        {
            
       
        }
    }
}
