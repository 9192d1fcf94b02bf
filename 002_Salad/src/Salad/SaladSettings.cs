using System.Runtime.Serialization;

namespace Salad
{
	/// <summary>
	/// The framework's own saved settings, stored beside the game's AppSettings.
	/// </summary>
	[DataContract]
	public class SaladSettings
	{
		/// <summary>
		/// Sound effects and music both follow this switch.
		/// </summary>
		[DataMember]
		public bool SFXEnabled { get; set; } = true;

		[DataMember]
		public string PlayerName { get; set; } = "Player";
	}
}
