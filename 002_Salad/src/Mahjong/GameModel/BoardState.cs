namespace Mahjong.GameModel
{
    /// <summary>
    /// Board phase; input and drawing depend on which phase is active.
    /// </summary>
    public enum BoardState
    {
		Idle,

		StartAnimation,

		ReshuffleAnimationStart,
		EndGameWinAnimation,
		EndGameOver
	}
}
