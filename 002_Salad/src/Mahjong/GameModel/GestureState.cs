namespace Mahjong.GameModel
{
	/// <summary>
	/// Current touch gesture; only one is tracked at a time.
	/// </summary>
	public enum GestureState
	{
		Inactive,
		Pressing,
		Scrolling,
		Scaling        
	}
}
