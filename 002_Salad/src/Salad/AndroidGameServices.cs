/*
 * Wraps the base Play Games sign-in and snapshot service so it can serve as the activity's
 * lifecycle listener. The destroy, new-intent, pause and resume hooks here are empty, so all
 * connection and sign-in work stays in BaseAndroidGameServices.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Gms.Common;
using Android.Gms.Games;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Drive;
using Android.Gms.Games.Snapshot;
using GoogleApiClient = Android.Gms.Common.Apis.GoogleApiClient;
using System.Data.Common;
using Java.Lang;

namespace Salad 
{
	public class AndroidGameServices : BaseAndroidGameServices, IFullLifecycleListener
	{
		/// <summary>
		/// The activity is passed straight to the base constructor, which builds the
		/// GoogleApiClient but does not connect it.
		/// </summary>
		public AndroidGameServices(Activity activity) : base(activity) {}

		public void OnDestroy()
		{
		}

		public void OnNewIntent(Intent intent)
		{
		}

		public void OnPause()
		{
		}

		public void OnResume()
		{
		}
	}
}
