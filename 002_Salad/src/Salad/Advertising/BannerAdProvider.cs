/*
 * Base for banner ads bound to one component type; ShouldUpdate is true only for a visible,
 * enabled component of exactly that type, with no active child, while the game is not
 * transitioning.
 */
using System;
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

public abstract class BannerAdProvider
{
	private Type componentType;

	public BannerAdProvider(Type componentType)
	{
		this.componentType = componentType;
	}

	public bool ShouldUpdate(SaladGameComponent component)
	{
		if (component.GetType() != componentType || !component.Visible || !component.Enabled ||
		    ((SaladGame)component.Game).IsTransitioning)
		{
			return false;
		}

		if (component.ActiveChild != null)
		{
			return false;
		}

		return true;
	}

	protected static bool IsPortraitDrawMode(SaladGameComponent component)
	{
		return component.DrawMode.BaseHeight > component.DrawMode.BaseWidth;
	}

	public abstract void RemoveBanner();

	public abstract void UpdateBanner(SaladGameComponent component);
}
