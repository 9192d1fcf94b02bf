/*
 * Ad provider bound to the Nop video record that finishes every load and show task at once, with
 * success.
 */
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

public class UndergroundNopAdProvider : AdProvider
{
	public UndergroundNopAdProvider() : base(
		BackendVideoAdProvidersList.AndroidAmazonUnderground.Nop)
	{
	}

	public override void LoadAd(SaladTask loadVideoTask)
	{
		loadVideoTask.Finish(result: true);
	}

	public override void ShowAd(ShowAdTask playVideoTask)
	{
		playVideoTask.Finish(result: true);
	}
}
