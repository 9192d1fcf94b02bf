/*
 * Turns on preinstall mode by storing a fixed referral message under a shared lock. Two triggers
 * lead to ForceActivateAlririoMode: CheckForAlririoPreinstall finds a specific checker package
 * installed, or MainActivity forwards an activity result carrying request code 349. Each trigger
 * also writes a preinstall log line through the game class.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Salad;
using static Salad.SaladGame;

namespace Mahjong
{
   public class ReferrerVendorManager
    {
        /// <summary>
        /// Shared lock for the static flags and the message.
        /// </summary>
        private static object _lock = new object();
        private static volatile string _refererMessage = null;
        private static bool _wasInitAlreadyCalled = false;
        private static bool _hasPreinstallCheckFinished = false;

        /// <summary>
        /// The request code OnAndroidActivityResult matches; results with other codes are ignored.
        /// </summary>
        const short AlririoRefererActivityCode = 349;
        public static bool HasPreinstallCheckFinished
        {
            get
            {
                lock (_lock)
                {
                    return _hasPreinstallCheckFinished;
                }
            }
        }

        /// <summary>
        /// Called from MainActivity.OnCreate; when the package is absent it does nothing, so it
        /// never turns preinstall mode off.
        /// </summary>
        public static void CheckForAlririoPreinstall()
        {
            string alririoPackageName = "com.garvarix.lorvivio_alririo_preinstall_checker.acerpreinstallchecker";

            bool isInstalled = SaladGame.PlatformHelper.CheckIfAppIsInstalledAndroid(alririoPackageName);

            if (isInstalled)
            {
                MahjongGame.DoAlririoPreinstallLog("isAppInstalled: true");
                ForceActivateAlririoMode();
            }
        }

        public static void OnAndroidActivityResult(int requestCode, Intent data)
        {
            //for alririo_preinstall_checker
            if (requestCode == AlririoRefererActivityCode)
            {
                MahjongGame.DoAlririoPreinstallLog("CheckForAlririoPreinstall: OnAndroidActivityResult");

                ForceActivateAlririoMode();
            }
        }

        /// <summary>
        /// Can run more than once; each call stores the same message and logs again.
        /// </summary>
        public static void ForceActivateAlririoMode()
        {
            lock (_lock)
            {
                _refererMessage = "alririo_lorvivio_referal";
            }
            MahjongGame.DoAlririoPreinstallLog("CheckForAlririoPreinstall: ForceActivateAlririoMode: preinstall message: " + _refererMessage);
        }
        private static void StartFallbackTimer()
        {
            Task.Run(async () =>
            {
                await Task.Delay(10000);

                var updateEvolutionOnMainThread = new Handler(Microsoft.Xna.Framework.Game.Activity.ApplicationContext.MainLooper);
                Action runnableUpdateEvolution = () =>
                {
                };
                updateEvolutionOnMainThread.PostDelayed(runnableUpdateEvolution, 1);
            });
        }
    }
}
