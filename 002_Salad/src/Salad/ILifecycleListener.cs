namespace Salad
{
	/// <summary>
	/// Receives Android activity lifecycle callbacks relayed by the activity.
	/// </summary>
	public interface ILifecycleListener
	{
		void OnResume();
		void OnPause();
		void OnDestroy();
	}
}
