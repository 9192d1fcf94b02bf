/*
 * Keeps the current provider as the next one and wraps each backend record in a no-op
 * BasicAdProvider.
 */
using System.Collections.Generic;

namespace Salad.Advertising;

public class DefaultProviderSelector : IProviderSelector
{
	public AdProvider SelectNext(List<AdProvider> providers, AdProvider current)
	{
		return current;
	}

	public AdProvider SelectProvider(BackendAdProvider backendAdProvider)
	{
		return new BasicAdProvider(backendAdProvider);
	}
}
