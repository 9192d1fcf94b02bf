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
			GameSerializedData = GameSerializationData.SerializeToString(),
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
		if (GameSerializedData != null && GameSerializedData.Length > 0)
		{
			GameSerializationData.DeserializeFromStringAndRestoreToGame(GameSerializedData);
		}
	}
}
