using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Salad
{
	/// <summary>
	/// Pairs clickability with a look; non-clickable states draw the same but ignore taps.
	/// </summary>
	public enum GameButtonState
	{
		ClickableNormal,
		ClickableGrey,
		ClickableHighlighted,
		ClickableInvisible,
		NonClickableNormal,
		NonClickableGrey,
		NonClickableHighlighted,
		NonClickableInvisible
	}
}
