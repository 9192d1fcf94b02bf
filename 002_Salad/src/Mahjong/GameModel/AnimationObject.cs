using Microsoft.Xna.Framework;

namespace Mahjong.GameModel
{
    /// <summary>
    /// How an animation's progress is shaped over its duration.
    /// </summary>
    public enum EaseType
    {
        Ease,
        EaseIn,
        EaseOut
    };

    public enum AnimationType
    {
        None,
        MoveTo,
        Scale,
        EllipticalMoveTo,
        Delay
    }
}
