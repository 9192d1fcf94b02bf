namespace Salad
{
	/// <summary>
	/// Screen transition steps; Start states mark the frame a transition begins.
	/// </summary>
	public enum TransitionMode
	{
		None,
		StartFadingIn,
		FadingIn,
		FadedIn,
		StartFadingOut,
		FadingOut,
		StartSlidingIn,
		SlidingIn,
		SlidIn,
		StartSlidingOut,
		SlidingOut,
		PoppedInNoFade,
	}
}
