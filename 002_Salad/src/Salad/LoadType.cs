namespace Salad
{
	/// <summary>
	/// When an item is loaded: normally, ahead of time, or on first use.
	/// </summary>
	public enum LoadType
	{
		Normal,
		PreLoad,
		Demand
	}
}
