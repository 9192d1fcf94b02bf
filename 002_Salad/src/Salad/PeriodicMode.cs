namespace Salad
{
	/// <summary>
	/// How often a periodic event repeats.
	/// </summary>
	public enum PeriodicMode
	{
		Weekly,
		Monthly
	}
}
