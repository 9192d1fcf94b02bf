// Stand-in for Mono.Android's Android.App.Instrumentation: how the system (the host) calls an
// activity's lifecycle methods.
using Android.OS;

namespace Android.App
{
	public class Instrumentation : Java.Lang.Object
	{
		public void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.OnCreate (icicle);

		public void CallActivityOnStart (Activity activity) => activity.OnStart ();

		public void CallActivityOnResume (Activity activity) => activity.OnResume ();

		public void CallActivityOnNewIntent (Activity activity, Android.Content.Intent intent) => activity.OnNewIntent (intent);

		public void CallActivityOnPause (Activity activity) => activity.OnPause ();

		public void CallActivityOnStop (Activity activity) => activity.OnStop ();

		public void CallActivityOnDestroy (Activity activity) => activity.OnDestroy ();
	}
}
