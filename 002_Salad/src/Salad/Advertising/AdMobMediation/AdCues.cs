namespace Salad.Advertising.AdMobMediation
{
	/// <summary>
	/// The cue an ad unit is added under, numbered as the zone the game asks for: the rewarded
	/// cues are the video placements, the offline interstitial is the game-over zone.
	/// </summary>
	public enum AdCues
	{
		ProgressiveReward = (int)AppConstants.Video.VideoAdPlacements.MainMenuGift,
		OutOfCoins = (int)AppConstants.Video.VideoAdPlacements.PurchaseMenuCoins,
		PossibleHustlerMinigame = (int)AppConstants.Video.VideoAdPlacements.PurchaseMenuShuffles,
		CouldBeReplacedWithReward = (int)AppConstants.Video.VideoAdPlacements.GameOverReshuffle,
		OfflineModeAppStart = AppConstants.Interstitial.GameOver
	}
}
