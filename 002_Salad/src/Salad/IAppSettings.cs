using System.Collections.Generic;
using Salad.Billing;

namespace Salad
{
	/// <summary>
	/// Settings write into and read from a shared key-value dictionary; keys must match on both
	/// sides.
	/// </summary>
	public interface IAppSettings
	{
		void SaveSettings(Dictionary<string, object> dict);
		void LoadSettings(Dictionary<string, object> dict);
	}
}
