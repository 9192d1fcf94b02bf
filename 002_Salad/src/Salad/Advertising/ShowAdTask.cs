using System;

namespace Salad.Advertising;

/// <summary>
/// Showing an ad: onFinish gets the result when the provider finishes, onClose when the
/// controller closes the task on the game thread.
/// </summary>
public class ShowAdTask : SaladTask
{
	private readonly Action<bool> _onClose;

	public ShowAdTask(Action<bool> onFinish, Action<bool> onClose) : base(onFinish: onFinish)
	{
		_onClose = onClose;
	}

	public void Close()
	{
		_onClose?.Invoke(Result);
	}
}
