/*
 * Base for ad sources: each AdProvider keeps the backend record it was built from and must
 * implement loading and showing through task objects, while BasicAdProvider implements both as
 * no-ops.
 */
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

public class BasicAdProvider : AdProvider
{
	public override void LoadAd(SaladTask loadAdTask)
	{
	}

	public override void ShowAd(ShowAdTask showAdTask)
	{
	}

	public BasicAdProvider(BackendAdProvider backendAdProvider): base(backendAdProvider)
	{
	}
}

public abstract class AdProvider
{
	public BackendAdProvider BackendAdProviderInfo { get; private set; }

	public abstract void LoadAd(SaladTask loadAdTask);

	public abstract void ShowAd(ShowAdTask showAdTask);

	public AdProvider(BackendAdProvider backendAdProvider)
	{
		this.BackendAdProviderInfo = backendAdProvider;
	}

	/// <summary>
	/// Returns the runtime class name, which is what AdZone log messages print when they
	/// concatenate a provider.
	/// </summary>
	public override string ToString()
	{
		return GetType().Name;
	}

	private void AssertAdProvider()
	{
	}
}
