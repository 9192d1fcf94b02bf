namespace Salad
{
	/// <summary>
	/// Vertical alignment within a box.
	/// </summary>
	public enum VerticalAlign
	{
		Top,
		Center,
		Bottom
	}
}
