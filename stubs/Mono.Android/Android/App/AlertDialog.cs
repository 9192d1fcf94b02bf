// Stand-in for Mono.Android's Android.App.AlertDialog: a dialog that stays open, as no one taps it
// on this machine; its title, view and buttons are kept, and showing and dismissing it are logged.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public class AlertDialog : Java.Lang.Object
	{
		internal string Title;
		internal bool Cancelable = true;
		internal View View;
		internal readonly Dictionary<DialogButtonType, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)> ();

		public void Dismiss ()
		{
			Console.WriteLine ("AlertDialog: " + Title + " dismissed");
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context)
			{
			}

			public Builder SetCancelable (bool cancelable)
			{
				dialog.Cancelable = cancelable;
				return this;
			}

			public Builder SetTitle (string title)
			{
				dialog.Title = title;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Buttons [DialogButtonType.Positive] = (text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Buttons [DialogButtonType.Negative] = (text, handler);
				return this;
			}

			public Builder SetView (View view)
			{
				dialog.View = view;
				return this;
			}

			public AlertDialog Show ()
			{
				Console.WriteLine ("AlertDialog: " + dialog.Title + " [" + string.Join (", ", dialog.Buttons.Values.Select (b => b.Text)) + "]");
				return dialog;
			}
		}
	}
}
