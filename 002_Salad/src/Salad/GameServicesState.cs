namespace Salad
{
	/// <summary>
	/// Working means a sign-in or sign-out is still in progress.
	/// </summary>
	public enum GameServicesState
	{
		Working,
		SignedIn,
		SignedOut
	}
}
