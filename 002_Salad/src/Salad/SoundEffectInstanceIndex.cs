namespace Salad
{
	/// <summary>
	/// Pool of playing instances kept for a sound that can repeat quickly; the value is the pool
	/// size, so a fourth hit of a small-pool sound restarts the oldest of its three instances.
	/// </summary>
	public enum SoundEffectInstanceIndex
	{
		smSoundEffectSound = 3,
		lgSoundEffectSound = 6
	}
}
