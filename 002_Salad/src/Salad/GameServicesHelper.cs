using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Salad
{
    /// <summary>
    /// The game's side of the platform game services: sign-in, and settings saved on the device
    /// and, while signed in, in the cloud. The cloud copy is loaded once per run, at the first
    /// sign-in after the local settings are loaded, and replaces them.
    /// </summary>
    public class GameServicesHelper
    {
        private static GameServicesHelper _instance;

        public static GameServicesHelper Instance
        {
            get { return _instance ?? (_instance = new GameServicesHelper()); }
        }

        private IGameServices _services;
        private bool _initialized;
        private bool _cloudLoaded;
        private Task<byte[]> _cloudLoad;

        /// <summary>
        /// True once initialised and neither a sign-in change nor the cloud load is in progress.
        /// </summary>
        public bool Ready { get; private set; }

        public bool SignedIn
        {
            get { return _services != null && _services.CurrentState == GameServicesState.SignedIn; }
        }

        public string PlayerName
        {
            get { return SignedIn ? _services.PlayerName : null; }
        }

        public void RegisterGameServices(IGameServices services)
        {
            _services = services;
        }

        public void Initialize()
        {
            _initialized = true;
        }

        public void SignIn()
        {
            _services?.SignIn();
        }

        public void SignOut()
        {
            _services?.SignOut();
        }

        /// <summary>
        /// Called on the game thread every frame.
        /// </summary>
        public void Update()
        {
            if (_cloudLoad != null && _cloudLoad.IsCompleted)
            {
                // A failed or unreadable load leaves the local settings as they are.
                try
                {
                    CloudSettingsHolder holder = JsonConvert.DeserializeObject<CloudSettingsHolder>(Encoding.UTF8.GetString(_cloudLoad.Result ?? new byte[0]));
                    CloudSettings cloud = holder == null ? null : CloudSettings.Unpack(holder);
                    if (cloud != null)
                    {
                        cloud.Load();
                        AppSettingsManager.SaveSettings();
                    }
                }
                catch (System.Exception)
                {
                }
                _cloudLoad = null;
            }

            if (SignedIn && !_cloudLoaded && AssetHelper.Loaded)
            {
                _cloudLoaded = true;
                _cloudLoad = _services.LoadAsync();
            }

            Ready = _initialized && _cloudLoad == null
                && (_services == null || _services.CurrentState != GameServicesState.Working);
        }

        /// <summary>
        /// Saves the settings on the device and, when signed in, in the cloud without waiting.
        /// </summary>
        public void SaveSettings()
        {
            AppSettingsManager.SaveSettings();

            if (SignedIn)
            {
                CloudSettingsHolder holder = new CloudSettingsHolder();
                CloudSettings.Prepare().Pack(holder);
                _services.SaveAsync(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(holder)));
            }
        }
    }
}
