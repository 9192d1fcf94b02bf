/*
 * Bundles the game's settings for cloud sync. Prepare writes the current SaladSettings and
 * AppSettings into one JSON string; Pack and Unpack store and read the object in a holder's V1
 * slot; Load restores the settings from that string. The JSON embeds type names and replaces
 * existing objects when read. Exceptions are swallowed, so a failed snapshot yields a null string,
 * and a string that fails to parse leaves the current settings in place.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Salad.Advertising;

namespace Salad;

public class CloudSettings
{
	public int Id;
	public string GameSerializedData;

	public static CloudSettings Prepare()
	{
		return new CloudSettings
		{
			GameSerializedData = Salad.GameSerializationData.SerializeToString(),
		};
	}

	public void Pack(CloudSettingsHolder holder)
	{
		holder.V1 = this;
	}

	public static CloudSettings Unpack(CloudSettingsHolder cloudSettingsHolder)
	{
		return cloudSettingsHolder.V1;
	}

	public void Load()
	{
		// Null or empty data, which includes the null that Prepare stores when either settings
		// object was missing, skips the restore.
		if (GameSerializedData != null && GameSerializedData.Length > 0)
		{
			Salad.GameSerializationData.DeserializeFromStringAndRestoreToGame(GameSerializedData);
		}
	}

	[DataContract]
	private class GameSerializationData
	{
		[DataMember] private SaladSettings SaladSettings;
		[DataMember] private AppSettings AppSettings;

		private GameSerializationData()
		{
		}

		public static void DeserializeFromStringAndRestoreToGame(string s)
		{
			try
			{
				var data = JsonConvert.DeserializeObject<GameSerializationData>(s, new JsonSerializerSettings
				{
					TypeNameHandling = TypeNameHandling.All,
					ObjectCreationHandling = ObjectCreationHandling.Replace,
				});
				// Both parts must be present; a snapshot missing either one is ignored rather than
				// partly applied.
				if (data.AppSettings != null && data.SaladSettings != null)
				{
					AppSettingsManager.AppSettings = data.AppSettings;
					AppSettingsManager.SaladSettings = data.SaladSettings;
					// OnDeserialized runs only after both managers have been replaced.
					AppSettingsManager.AppSettings.OnDeserialized();
				}
			}
			catch
			{
			}
		}

		public static string SerializeToString()
		{
			try
			{
				if (AppSettingsManager.AppSettings == null || AppSettingsManager.SaladSettings == null)
				{
					return null;
				}

				return JsonConvert.SerializeObject(new GameSerializationData
				{
					SaladSettings = AppSettingsManager.SaladSettings,
					AppSettings = AppSettingsManager.AppSettings
				}, new JsonSerializerSettings
				{
					TypeNameHandling = TypeNameHandling.All,
					ObjectCreationHandling = ObjectCreationHandling.Replace,
				});
			}
			catch
			{
			}

			return null;
		}
	}
}
