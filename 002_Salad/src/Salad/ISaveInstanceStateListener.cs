using Android.OS;

namespace Salad
{
	/// <summary>
	/// Lets a component store state in the activity's saved bundle.
	/// </summary>
	public interface ISaveInstanceStateListener
	{
		void OnSaveInstanceState(Bundle outState);
	}
}
