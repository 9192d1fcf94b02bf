using System;
using Microsoft.Xna.Framework;

namespace Salad.Advertising;

/// <summary>
/// An operation an ad provider finishes later, possibly from another thread, polled by the game
/// every frame. A task with a time limit finishes unsuccessfully once the limit has passed.
/// </summary>
public class SaladTask
{
	private readonly TimeSpan? _timeLimit;
	private readonly Action<bool> _onFinish;
	private TimeSpan _elapsed;
	private volatile bool _finished;

	public bool Finished => _finished;

	public bool Result { get; private set; }

	public SaladTask(TimeSpan? timeLimit = null, Action<bool> onFinish = null)
	{
		_timeLimit = timeLimit;
		_onFinish = onFinish;
	}

	/// <summary>
	/// Only the first call counts; it calls onFinish on the caller's thread.
	/// </summary>
	public void Finish(bool result)
	{
		lock (this)
		{
			if (_finished)
				return;

			Result = result;
			_finished = true;
		}
		_onFinish?.Invoke(result);
	}

	public void Update(GameTime gameTime)
	{
		_elapsed += gameTime.ElapsedGameTime;
		if (_timeLimit.HasValue && _elapsed > _timeLimit.Value)
			Finish(result: false);
	}
}
