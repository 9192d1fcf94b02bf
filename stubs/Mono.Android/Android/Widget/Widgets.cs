// Stand-in for Mono.Android's LinearLayout, TextView, EditText and Toast (Android.Widget): views
// keep their state; a toast is printed to the console.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public Orientation Orientation { get; set; }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }

			public GravityFlags Gravity { get; set; }
		}
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		string text = "";

		public string Text {
			get => text;
			set => text = value ?? "";
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}

		public Android.Text.InputTypes InputType { get; set; }

		internal int Selection { get; private set; }

		public void SetSelection (int index)
		{
			if (index < 0 || index > Text.Length)
				throw new IndexOutOfRangeException ("setSelection(" + index + ") out of bounds");
			Selection = index;
		}
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => Console.WriteLine ("Toast: " + text);
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
