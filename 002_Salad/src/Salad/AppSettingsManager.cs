/*
 * Keeps one process-wide pair of AppSettings and SaladSettings objects and stores both together as
 * one JSON text in the app's private file settings.dat. LoadSettings reads the file and replaces
 * both fields. If the file is missing, it installs fresh defaults and tries to write them back at
 * once. On any other failure it installs defaults without writing. SaveSettings serializes the
 * current pair under a lock. Type names are written into the JSON so that subclasses of the
 * settings types are read back as the same subclass.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.IO;
using Android.Content;
using Android.App;
using Newtonsoft.Json;
using JetBrains.Annotations;

namespace Salad
{
	/// <summary>
	/// This is a static class which handles loading and saving application settings.
	/// 
	/// It handles loading and saving both AppSettings classes and SaladSettings classes
	/// </summary>
	public static class AppSettingsManager
	{
		/// <summary>
		/// Both fields stay null until LoadSettings runs or a caller assigns the properties.
		/// </summary>
		[CanBeNull] private static SaladSettings _saladSettings = null;
		[CanBeNull]	private static AppSettings _appSettings = null;

		private const string LocalFileName = "settings.dat";

		[CanBeNull] public static AppSettings AppSettings
		{
			get
			{
				return _appSettings;
			}
			set
			{
				_appSettings = value;
			}
		}

		[CanBeNull] public static SaladSettings SaladSettings 
		{ 
			get
			{
				return _saladSettings;
			} 
			set
			{
				_saladSettings = value;
			} 
		}

		public static void LoadSettings()
		{
			try {
				using (var stream = Application.Context.OpenFileInput(LocalFileName)) {
					LoadObject(stream);
				}
			}
			catch (Java.IO.FileNotFoundException)
			{
				// On a first run there is no file, so defaults are created and written. The write
				// only happens if AssetHelper.Loaded is already true at this point.
				_appSettings = new AppSettings();
				_saladSettings = new SaladSettings();
				SaveSettings ();
			}
			catch (Exception)
			{
				// Unreadable or malformed content falls back to defaults without overwriting the
				// file, so the file stays as it is until the next successful SaveSettings.
				_appSettings = new AppSettings ();
				_saladSettings = new SaladSettings ();
			}

			// Runs for loaded and default settings alike. The null check is needed because a saved
			// document can carry a null AppSettings.
			_appSettings?.OnDeserialized();
		}

		public static void SaveSettings()
		{
			// Until AssetHelper.Loaded is true, the call returns without writing, and nothing is
			// queued for later.
			if (!AssetHelper.Loaded) {
				return;
			}

			lock(SaveLock)
			{
				try {
					// FileCreationMode.Private replaces any existing contents. Exceptions are
					// swallowed, so callers get no signal that the save failed.
					using (var stream = Application.Context.OpenFileOutput(LocalFileName, FileCreationMode.Private)) {
						SaveObject(stream);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private static DataContractSerializer GetSerializer() 
		{
			return new DataContractSerializer (typeof(object[]), AppSettings.SerializationTypes);
		}

		private static object SaveLock = new object ();

		private static void SaveObject(Stream stream)
		{
			// ObjectCreationHandling.Replace makes the reader build new collections and objects
			// instead of filling ones a constructor already created.
			string result = JsonConvert.SerializeObject (new CombinedData () { SavedAppSettings = _appSettings, SavedSaladSettings = _saladSettings }, Formatting.None, new JsonSerializerSettings () {
				TypeNameHandling = TypeNameHandling.All // needed to pick which inheriting class the data should be put into.
				, ObjectCreationHandling = ObjectCreationHandling.Replace
			});

			var output = System.Text.Encoding.UTF8.GetBytes(result);
			stream.Write(output, 0, output.Length);
		}

		private static void LoadObject(Stream stream)
		{
			using (var sr = new StreamReader(stream))
			{
				// These settings must match the ones used in SaveObject, including
				// TypeNameHandling.All, or the type names stored in the file are not honoured.
				var loadedData = JsonConvert.DeserializeObject <CombinedData>(sr.ReadToEnd(), new JsonSerializerSettings() {
					TypeNameHandling = TypeNameHandling.All // needed to pick which inheriting class the data should be put into.
					, ObjectCreationHandling = ObjectCreationHandling.Replace
				});
				// A file whose JSON is literally null deserializes to null, and the current fields
				// are then left untouched.
				if (loadedData != null) {
					_saladSettings = loadedData.SavedSaladSettings;
					_appSettings = loadedData.SavedAppSettings;
				}
			}
		}

		public static int WasEncryptedSaveLoadedInitialyOrNoSaveGameExisted = 0;
		public static int EncryptionSeed = -1;

		/// <summary>
		/// Defines the shape of the file. The JSON property names are these field names, so
		/// renaming a field makes existing files load with that member null.
		/// </summary>
		private class CombinedData
		{
			public SaladSettings SavedSaladSettings;
			public AppSettings SavedAppSettings;
		}
	}
}
