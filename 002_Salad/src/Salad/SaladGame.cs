using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Salad
{
	/// <summary>
	/// Callback that loads assets into a content manager.
	/// </summary>
	public delegate void AssetLoad(SaladGame game, Microsoft.Xna.Framework.Content.ContentManager content);
}
