using System;

namespace Salad
{
	/// <summary>
	/// A platform dialog of text inputs with accept and reject buttons. The platform class calls
	/// Accept or Reject when the user closes it.
	/// </summary>
	public abstract class InputDialog
	{
		public event EventHandler Accepted;
		public event EventHandler Rejected;

		public abstract string NegativeButtonLabel { get; set; }
		public abstract string PositiveButtonLabel { get; set; }
		public abstract string Title { get; set; }
		public abstract bool Visible { get; }

		public abstract void Hide();
		public abstract void Show();
		public abstract void AddPlainInput(string label);
		public abstract void AddSecretInput(string label);
		public abstract void SetInputValue(int index, string value);
		public abstract string GetInputValue(int index);

		protected void Accept()
		{
			Accepted?.Invoke(this, EventArgs.Empty);
		}

		protected void Reject()
		{
			Rejected?.Invoke(this, EventArgs.Empty);
		}
	}
}
