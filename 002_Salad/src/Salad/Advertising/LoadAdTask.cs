using System;

namespace Salad.Advertising;

/// <summary>
/// Loading an ad into a zone; a provider that has not answered after 30 seconds counts as
/// failed, so the zone moves on.
/// </summary>
public class LoadAdTask : SaladTask
{
	public LoadAdTask() : base(TimeSpan.FromSeconds(30))
	{
	}
}
