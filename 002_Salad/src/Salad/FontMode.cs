namespace Salad
{
	/// <summary>
	/// Horizontal text alignment.
	/// </summary>
	public enum FontMode
	{
		LeftJustify,
		RightJustify,
		Center
	}
}
