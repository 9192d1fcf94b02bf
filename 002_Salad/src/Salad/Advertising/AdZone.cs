/*
 * Cycles one ad slot through its registered providers. Update, called each frame, advances a
 * pending load task, counts down a five-second pause after a failed load, and starts a new load
 * whenever no provider is held. A successful load keeps the provider current, so Show can use it
 * exactly once; Show then clears it, and the next idle Update loads again. Invalidate drops the
 * current ad, but if a load is running it only marks a reload that takes effect when that load
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

public abstract class AdZone
{
	private LoadAdTask _loadTask;
	private bool _reload;
	private AdProvider _previousProvider;
	private AdProvider _currentProvider;
	private TimeSpan _delay;
	private List<AdProvider> _providers = new List<AdProvider>();
	/// <summary>
	/// An ad is ready only when no load is running and a provider survived its last load; Update
	/// nulls _currentProvider after every failed or discarded load.
	/// </summary>
	public bool AdAvailable => _loadTask == null && _currentProvider != null;
	public abstract IProviderSelector ProviderSelector { get; }

	public AdProvider DebugAccesCurrentAdProvider()
	{
		return null;
	}

	public void RegisterProvider(AdProvider provider)
	{
		_providers.Add(provider);
	}

	public void Invalidate()
	{
		Logger.Log(this, "invalidate");
		_previousProvider = null;
		if (_loadTask != null)
		{
			_reload = true;
		}
		else
		{
			_currentProvider = null;
			_delay = TimeSpan.Zero;
		}
	}

	public void Update(GameTime gameTime)
	{
		if (_loadTask != null)
		{
			_loadTask.Update(gameTime);
			if (_loadTask.Finished)
			{
				Logger.Log(this, "finished with: " + _loadTask.Result);
				// A reload requested during loading discards the result, success or failure, and
				// skips the delay, so the next Update starts a fresh load.
				if (_reload)
				{
					Logger.Log(this, "reloading");
					_reload = false;
					_currentProvider = null;
				}
				else if (_loadTask.Result)
				{
					Logger.Log(this, "ready");
					_previousProvider = null;
				}
				else
				{
					Logger.Log(this, "delay for " + 5f);
					_previousProvider = _currentProvider;
					_currentProvider = null;
					_delay = TimeSpan.FromSeconds(5.0);
				}

				_loadTask = null;
			}
		}
		else if (_delay > TimeSpan.Zero)
		{
			_delay -= gameTime.ElapsedGameTime;
		}
		else if (_currentProvider == null)
		{
			LoadNext();
		}
	}

	public void Show(ShowAdTask showTask)
	{
		if (AdAvailable)
		{
			Logger.Log(this, "show " + _currentProvider);
			_currentProvider.ShowAd(showTask);
			_currentProvider = null;
		}
	}

	private void LoadNext()
	{
		// After a failure, the provider following the failed one in list order is tried only if it
		// has the same ProviderId; otherwise loading restarts from the first registered provider.
		if (IsNextProviderByOrderOfTheSameVendor())
		{
			_currentProvider = GetNextAdProvierByOrder();
		}
		else
		{
			_currentProvider = _providers.FirstOrDefault();
		}

		if (_currentProvider != null)
		{
			Logger.Log(this, "loading " + _currentProvider);
			// The task is stored before LoadAd is called, so a provider that finishes
			// synchronously, like UndergroundNopAdProvider, is still seen as Finished on the next
			// Update.
			_loadTask = new LoadAdTask();
			_currentProvider.LoadAd(_loadTask);
		}
	}

	private bool IsNextProviderByOrderOfTheSameVendor()
	{
		if (_previousProvider == null)
		{
			return false;
		}

		var p = _previousProvider.BackendAdProviderInfo.ProviderId;
		var p2 = GetNextAdProvierByOrder().BackendAdProviderInfo.ProviderId;

		return p == p2;
	}

	private AdProvider GetNextAdProvierByOrder()
	{
		// IndexOf gives -1 when the previous provider is not registered, so the result is index 0;
		// with three providers and the previous one at index 2, i becomes 3 and wraps to 0.
		var i = _providers.IndexOf(_previousProvider) + 1;
		if (i == _providers.Count)
		{
			i = 0;
		}

		return _providers[i];
	}
}
