using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace Salad
{
    /// <summary>
    /// Loads the game's asset list: PreLoad entries at once for the loading screen, then Normal
    /// entries and callbacks in list order a few per frame, and Demand entries when asked for.
    /// The platform's own assets load beside the list; loading ends when both are done.
    /// </summary>
    public static class AssetHelper
    {
        private static SaladGame _game;
        private static List<Asset> _loadList = new List<Asset>();
        private static Dictionary<string, Asset> _byName = new Dictionary<string, Asset>();
        private static int _nextToLoad;

        /// <summary>
        /// Set by the platform's callback once its own assets (the instructions page) are loaded.
        /// </summary>
        private static volatile bool _platformAssetsLoaded;

        public static bool Loaded { get; private set; }

        /// <summary>
        /// 0 to 100: share of PreLoad and Normal entries, callbacks included, already done.
        /// </summary>
        public static float PercentLoaded
        {
            get { return _loadList.Count == 0 ? 100 : 100f * _nextToLoad / _loadList.Count; }
        }

        public static void DefineAssets(SaladGame game, List<Asset> assets)
        {
            _game = game;
            _byName.Clear();
            foreach (Asset asset in assets.Where(a => a.Name != null))
            {
                _byName[asset.Name] = asset;
            }
            // PreLoad entries go first, so the loading screen has its textures before anything else.
            _loadList = assets.Where(a => a.LoadType == LoadType.PreLoad)
                .Concat(assets.Where(a => a.LoadType == LoadType.Normal)).ToList();
            _nextToLoad = 0;
            Loaded = _loadList.Count == 0;
        }

        internal static void LoadPreLoadAssets()
        {
            while (_nextToLoad < _loadList.Count && _loadList[_nextToLoad].LoadType == LoadType.PreLoad)
            {
                LoadAsset(_loadList[_nextToLoad++]);
            }
            SaladGame.PlatformHelper.LoadPlatformSpecificAssetsAsync(() => _platformAssetsLoaded = true);
        }

        /// <summary>
        /// Loads list entries in order until the time budget is spent; at least one per call.
        /// </summary>
        internal static void LoadSome(TimeSpan budget)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                if (_nextToLoad >= _loadList.Count)
                {
                    break;
                }
                LoadAsset(_loadList[_nextToLoad]);
                _nextToLoad++;
            } while (watch.Elapsed < budget);

            Loaded = _nextToLoad >= _loadList.Count && _platformAssetsLoaded;
        }

        /// <summary>
        /// Loads an entry now if it is not loaded yet. Names missing from the list are ignored.
        /// </summary>
        public static void Demand(string name)
        {
            Asset asset;
            if (_byName.TryGetValue(name, out asset))
            {
                LoadAsset(asset);
            }
        }

        public static Texture2D GetTexture(string name)
        {
            return (Texture2D)Get(name, typeof(Texture2D));
        }

        public static BMFont GetBMFont(string name)
        {
            return (BMFont)Get(name, typeof(BMFont));
        }

        /// <summary>
        /// An entry not loaded yet is loaded on the spot; a name missing from the list is loaded
        /// as the type asked for and kept.
        /// </summary>
        private static object Get(string name, Type type)
        {
            Asset asset;
            if (!_byName.TryGetValue(name, out asset))
            {
                _byName[name] = asset = new Asset(name, type, LoadType.Demand);
            }
            LoadAsset(asset);
            return asset.Content;
        }

        private static void LoadAsset(Asset asset)
        {
            if (asset.Loaded)
            {
                return;
            }

            if (asset.Callback != null)
            {
                asset.Callback(_game, _game.Content);
            }
            else if (asset.Type == typeof(Texture2D))
            {
                asset.Content = SaladGame.PlatformHelper.LoadTexture(asset.Name);
            }
            else if (asset.Type == typeof(BMFont))
            {
                asset.Content = LoadBMFont(asset.Name);
            }
            else if (asset.Type == typeof(SoundEffect))
            {
                SoundEffect sound = _game.Content.Load<SoundEffect>(asset.Name);
                _game.SoundsEngine.AddSound(asset.Name, sound, asset.InstanceIndex);
                asset.Content = sound;
            }
            asset.Loaded = true;
        }

        /// <summary>
        /// Reads Content/name.fnt (BMFont XML); each page texture sits beside it under the page's
        /// file name without extension.
        /// </summary>
        private static BMFont LoadBMFont(string name)
        {
            FontFile file;
            using (Stream stream = SaladGame.PlatformHelper.OpenResolvedResourceStream(_game.Content.RootDirectory + "/" + name + ".fnt"))
            {
                file = FontRenderer.Load(stream);
            }

            string folder = name.Substring(0, name.LastIndexOf('/') + 1);
            Texture2D[] pages = file.Pages.OrderBy(p => p.ID)
                .Select(p => SaladGame.PlatformHelper.LoadTexture(folder + Path.GetFileNameWithoutExtension(p.File)))
                .ToArray();
            return new BMFont(file, pages);
        }
    }
}
