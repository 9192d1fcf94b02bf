// Stand-in for Mono.Android's Android.Graphics.Color: an ARGB colour.
namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb)
		{
			ToArgb = argb;
		}

		internal int ToArgb { get; }

		public static Color Black => new Color (unchecked ((int) 0xFF000000));

		public static Color Transparent => new Color (0);
	}
}
