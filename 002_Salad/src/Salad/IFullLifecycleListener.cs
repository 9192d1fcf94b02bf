using Android.App;
using Android.Content;
using Android.Runtime;

namespace Salad
{
	/// <summary>
	/// Adds the remaining activity callbacks, including results from launched activities and new
	/// intents.
	/// </summary>
	public interface IFullLifecycleListener : ILifecycleListener
	{
		void OnStart();
		void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data);
		void OnStop();
		void OnNewIntent(Intent intent);
	}
}
