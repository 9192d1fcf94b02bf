// Stand-in for Mono.Android's Android.Views.View and ViewGroup: views keep their context, state and
// children; nothing is drawn (the game draws through MonoGame).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Android.Content.Context context)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Android.Content.Context Context { get; }

		public ViewStates Visibility { get; set; }

		public StatusBarVisibility SystemUiVisibility { get; set; }

		internal Android.Graphics.Color BackgroundColor { get; private set; }

		internal ViewGroup.LayoutParams LayoutParameters { get; set; }

		public void SetBackgroundColor (Android.Graphics.Color color) => BackgroundColor = color;
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View> ();

		protected ViewGroup (Android.Content.Context context) : base (context)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Adds a child; the game's view is null here (MonoGame DesktopGL draws in its own window).
		/// </summary>
		public void AddView (View child)
		{
			if (child != null)
				Children.Add (child);
		}

		public void AddView (View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			Children.Add (child);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }

			public int TopMargin { get; set; }

			public int RightMargin { get; set; }

			public int BottomMargin { get; set; }
		}
	}

	public enum ViewStates
	{
		Visible = 0,
		Gone = 8,
	}

	public enum StatusBarVisibility
	{
		Visible = 0,
	}

	[Flags]
	public enum SystemUiFlags
	{
		HideNavigation = 0x2,
		Fullscreen = 0x4,
		LayoutStable = 0x100,
		LayoutHideNavigation = 0x200,
		LayoutFullscreen = 0x400,
	}

	[Flags]
	public enum GravityFlags
	{
		CenterVertical = 0x10,
	}
}
