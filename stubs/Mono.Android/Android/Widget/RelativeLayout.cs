// Stand-in for Mono.Android's Android.Widget.RelativeLayout.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Android.Content.Context context) : base (context)
		{
		}

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h)
			{
			}
		}
	}
}
