using Android.App;
using Android.Util;
using Firebase.Messaging;

namespace Salad.PushNotifications
{
    /// <summary>
    /// Token handling, registered with Firebase through the receiver that derives from it.
    /// </summary>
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
