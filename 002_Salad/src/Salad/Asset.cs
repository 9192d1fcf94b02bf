using System;

namespace Salad
{
	/// <summary>
	/// One entry of the game's asset list: a named texture, font or sound, or a callback that runs
	/// when loading reaches its place in the list.
	/// </summary>
	public class Asset
	{
		public readonly string Name;
		public readonly Type Type;
		public readonly LoadType LoadType;
		public readonly SoundEffectInstanceIndex? InstanceIndex;
		public readonly AssetLoad Callback;

		/// <summary>
		/// The Texture2D, BMFont or SoundEffect once loaded; callbacks keep null.
		/// </summary>
		public object Content;
		public bool Loaded;

		public Asset(string name, Type type, LoadType loadType)
		{
			Name = name;
			Type = type;
			LoadType = loadType;
		}

		public Asset(string name, Type type, LoadType loadType, SoundEffectInstanceIndex instanceIndex)
			: this(name, type, loadType)
		{
			InstanceIndex = instanceIndex;
		}

		public Asset(AssetLoad callback)
		{
			Callback = callback;
			LoadType = LoadType.Normal;
		}
	}
}
