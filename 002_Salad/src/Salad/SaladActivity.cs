/*
 * Generic host activity for a game on Microsoft.Xna.Framework. OnCreate sets up the logger name,
 * sometimes crash reporting, push notifications and the platform helper, and then lets a subclass
 * run Initialize. After that it creates the game with its parameterless constructor, adds the
 * game's view to a root RelativeLayout and starts it. Each lifecycle callback is then passed on to
 * the registered ILifecycleListener objects, and IFullLifecycleListener and
 * ISaveInstanceStateListener receive the extra events. One static
 * InternalActivityLifecyclesCallbacks is shared by all instances and sees events of every activity
 * in the application. The window is kept fullscreen by hiding the system bars whenever it gains
 * focus.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;

namespace Salad
{
    public class SaladActivity<GameType> : AndroidGameActivity where GameType : SaladGame
    {
        private Random _random = new Random();
        public RelativeLayout RootLayout { get; private set; }
        public GameType Game { get; private set; }
        public bool Visible { get; private set; }    
        public string VersionPostFix { get; private set; }

        /// <summary>
        /// Chance from 0 to 1 that crash reporting is hooked. It is read once inside OnCreate, so
        /// it must be set before OnCreate reaches that call to have any effect.
        /// </summary>
        private float _logPercent = 0.5f;
        public float LogPercent
        {
            get { return _logPercent; }
            set { _logPercent = value; }
        }
        
        /// <summary>
        /// Each instance has its own list, which is cleared in OnDestroy after the listeners are
        /// notified.
        /// </summary>
        private List<ILifecycleListener> lifecycleListeners = new List<ILifecycleListener>();
        
        private string _backendAppNameForLogging;

        /// <summary>
        /// Static, so the global registration and every activity instance share one listener list.
        /// </summary>
        private static InternalActivityLifecyclesCallbacks activityGlobalListener
            = new InternalActivityLifecyclesCallbacks();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            
            // Computed first because both the event logger and crash reporting below use it.
            _backendAppNameForLogging = GetAppNameForLogger();

            // Registered after base.OnCreate, so the created event for this activity has already
            // been dispatched and global listeners do not see it.
            Application.RegisterActivityLifecycleCallbacks(activityGlobalListener);

            SaladEventLogger.SetAppNameAndVersion(_backendAppNameForLogging);
            RandomlyInitCrashReporting();
            PushNotifications.PushNotificationController.Initialize(this, Intent);

            RootLayout = new RelativeLayout(this);
            // Assigned before Initialize and before the game is constructed, so both can use it.
            SaladGame.PlatformHelper = new AndroidPlatformHelper(this, RootLayout);

            // Subclass hook that runs after platform setup and before the game exists; this is the
            // place to call RegisterLifecycleListener.
            Initialize();

			// GameType needs a public parameterless constructor. A new game is created on every
			// OnCreate, including when the system recreates the activity.
			Game = Activator.CreateInstance<GameType>();
            
            // The game must register its View under typeof(View) in its service container by the
            // time the constructor returns; otherwise the cast or AddView fails.
            RootLayout.AddView((View)Game.Services.GetService(typeof(View)));
            SetContentView(RootLayout);

            Game.Run();
        }

        protected override void OnStart()
        {
            base.OnStart();
            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                if (listener is IFullLifecycleListener)
                {
                    ((IFullLifecycleListener)listener).OnStart();
                }
            }
        }

        protected override void OnResume()
        {
            // Visible is set before base.OnResume and cleared before base.OnPause, so base code
            // and listeners already see the new state.
            Visible = true;
            base.OnResume();
            
            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                listener.OnResume();
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                if (listener is IFullLifecycleListener)
                {
                    ((IFullLifecycleListener)listener).OnActivityResult(requestCode, resultCode, data);
                }
            }
            
            // Listeners see the result before the base class does.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        protected override void OnPause()
        {
            Visible = false;

            base.OnPause();

            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                listener.OnPause();
            }
        }

        protected override void OnStop()
        {
            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                if (listener is IFullLifecycleListener)
                {
                    ((IFullLifecycleListener)listener).OnStop();
                }
            }
            // Listeners are told before base.OnStop, the reverse of OnStart, where the base runs
            // first.
            base.OnStop();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Hides the bars again each time the window regains focus, for example after a dialog
            // closes or the user swipes the bars in.
            if (hasFocus)
                HideSystemUI();
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Only the push check is skipped for a null intent; listeners still receive it.
            if (intent != null)
            {
                PushNotifications.PushNotificationController.CheckIfGameWasStartedByPushNotification(intent);
            }

            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                if (listener is IFullLifecycleListener)
                {
                    ((IFullLifecycleListener)listener).OnNewIntent(intent);
                }
            }
        }

        private void HideSystemUI()
        {
            // API 30 and later use the insets controller. Older versions fall back to the
            // SystemUiVisibility flags.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
            {
                Window.SetDecorFitsSystemWindows(false);
                IWindowInsetsController controller = Window.InsetsController;
                if (controller != null)
                {
                    controller.Hide(WindowInsets.Type.StatusBars() | WindowInsets.Type.NavigationBars());
                    // A swipe shows the bars temporarily, and they hide again by themselves.
                    controller.SystemBarsBehavior = (int)WindowInsetsControllerBehavior.ShowTransientBarsBySwipe;
                }
            }
            else
            {
                // The Layout flags lay content out as if the bars were absent, so the game view
                // does not jump when they appear. HideNavigation and Fullscreen actually hide
                // them.
                SystemUiFlags uiOptions = SystemUiFlags.LayoutStable |
                                          SystemUiFlags.LayoutHideNavigation |
                                          SystemUiFlags.LayoutFullscreen |
                                          SystemUiFlags.HideNavigation |
                                          SystemUiFlags.Fullscreen;

                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            foreach (ILifecycleListener listener in lifecycleListeners)
            {
                if (listener is ISaveInstanceStateListener)
                {
                    ((ISaveInstanceStateListener)listener).OnSaveInstanceState(outState);
                }
            }
        }

        protected override void OnDestroy()
        {
            // Listeners receive OnDestroy and are then dropped. A recreated activity starts with
            // an empty list and must register again in Initialize.
            foreach (ILifecycleListener listener in lifecycleListeners)
                listener.OnDestroy();

            lifecycleListeners.Clear();
            base.OnDestroy();
        }

        protected virtual void Initialize()
        {
        }

        protected void RegisterLifecycleListener(ILifecycleListener listener)
        {
            lifecycleListeners.Add(listener);
        }

        public void RegisterGlobalActivityLifecycleListener(IRSGActivityGlobalLifecycleListener listener)
        {
            activityGlobalListener.RegisterListener(listener);
        }

        public void UnegisterGlobalActivityLifecycleListener(IRSGActivityGlobalLifecycleListener listener)
        {
            activityGlobalListener.UnregisterListener(listener);
        }

        private void RandomlyInitCrashReporting()
        {
            // A LogPercent of 1 or more always enables reporting, and 0 or less never does.
            // Otherwise, 0.5 for example enables it when NextDouble returns below 0.5, about half
            // of launches.
            if (LogPercent == 1f ||
                (LogPercent > 0 && _random.NextDouble() < _logPercent))
            {
                ExceptionCatcher.InitializeCrashReporting(
                    _backendAppNameForLogging,
                    this
                );
            }
        }

        public static void EnableStrictModeInDebug()
        {
        }

        private static string GetAppNameForLogger()
        {
            // If reading the package name fails, the result is "INVALID_GPlay"; otherwise it is
            // the package name plus "_GPlay".
            string res = "INVALID";
            try {
              res = Application.Context.PackageName;
            } catch (Exception) {
              // ignore
            }
            res += "_GPlay";
            return res;
        }
    }
}
