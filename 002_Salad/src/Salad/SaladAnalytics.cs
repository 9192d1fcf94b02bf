using System;

namespace Salad
{
    /// <summary>
    /// Analytics front for the game, grouped by topic. Events are held until the platform backend
    /// reports it is initialised; only a sampled share of installs sends them.
    /// </summary>
    public abstract class SaladAnalytics
    {
        private static SaladAnalytics _instance;
        private static readonly Random _random = new Random();

        public static SaladAnalytics Instance
        {
            get { return _instance ?? (_instance = new SaladAnalyticsAndroid()); }
        }

        protected static bool _areAnalyticsEnabled;

        private readonly SaladAnalyticsMessageEnqueuer _enqueuer = new SaladAnalyticsMessageEnqueuer();

        public readonly AppCoreEvents AppCore;
        public readonly CustomEvents Custom;
        public readonly DialogEvents Dialog;
        public readonly ScreenEvents Screen;
        public readonly IAPEvents IAP;
        public readonly InterstitialAdEvents InterstitialAd;
        public readonly VideoAdEvents VideoAd;

        /// <summary>
        /// The screen or dialog last shown, logged again when the game returns to the front.
        /// </summary>
        public string LastSetScreenOrDialogName { get; private set; }
        private string _lastScreenName;

        protected SaladAnalytics()
        {
            AppCore = new AppCoreEvents(this);
            Custom = new CustomEvents(this);
            Dialog = new DialogEvents(this);
            Screen = new ScreenEvents(this);
            IAP = new IAPEvents(this);
            InterstitialAd = new InterstitialAdEvents(this);
            VideoAd = new VideoAdEvents(this);
        }

        /// <summary>
        /// Turns analytics on for percent out of 100 calls: 0 never, 100 always.
        /// </summary>
        public static void SetAnalyticsEnabledBasedOnPercent(int percent)
        {
            _areAnalyticsEnabled = _random.Next(100) < percent;
        }

        public void OnAnalyticsInitialized()
        {
            _enqueuer.OnAnalyticsInitialized();
        }

        public void LogEventScreenView_DangerousDoNotUse(string screenName)
        {
            LogEventScreenView(screenName);
        }

        protected abstract void LogEventScreenView(string screenName);
        protected abstract void LogEvent(string param1);
        protected abstract void LogEvent(string param1, string param2);
        protected abstract void LogEvent(string param1, string param2, string param3);
        protected abstract void LogEvent(string param1, int numeric);
        protected abstract void LogEvent(string param1, string param2, int numeric);
        protected abstract void LogEvent(string param1, string param2, string param3, int numeric);
        public abstract void FlushAsync();

        private void Enqueue(Action send)
        {
            _enqueuer.AddNewAnalyticsMessageAndTryExecuting(new Message(send));
        }

        private void SetScreenOrDialog(string name)
        {
            LastSetScreenOrDialogName = name;
            Enqueue(() => LogEventScreenView(name));
        }

        private class Message : SaladAnalyticsMessageEnqueuer.AnalyticsMessageBase
        {
            private readonly Action _send;

            public Message(Action send)
            {
                _send = send;
            }

            public override void Execute()
            {
                _send();
            }
        }

        public class AppCoreEvents
        {
            private readonly SaladAnalytics _a;
            internal AppCoreEvents(SaladAnalytics a) { _a = a; }

            public void OnActivated()
            {
                _a.Enqueue(() => _a.LogEvent("AppCore", "Activated"));
            }

            public void OnDeactivated()
            {
                _a.Enqueue(() => _a.LogEvent("AppCore", "Deactivated"));
                _a.Enqueue(_a.FlushAsync);
            }
        }

        public class CustomEvents
        {
            private readonly SaladAnalytics _a;
            internal CustomEvents(SaladAnalytics a) { _a = a; }

            public void LogCustomEvent(string name) { _a.Enqueue(() => _a.LogEvent(name)); }
            public void LogCustomEvent(string name, int value) { _a.Enqueue(() => _a.LogEvent(name, value)); }
            public void LogCustomEvent(string name, string detail) { _a.Enqueue(() => _a.LogEvent(name, detail)); }
            public void LogCustomEvent(string name, string detail, string more) { _a.Enqueue(() => _a.LogEvent(name, detail, more)); }
            public void LogCustomEvent(string name, string detail, string more, int value) { _a.Enqueue(() => _a.LogEvent(name, detail, more, value)); }
        }

        /// <summary>
        /// A dialog shown becomes the current view; once hidden, the screen under it is again.
        /// </summary>
        public class DialogEvents
        {
            private readonly SaladAnalytics _a;
            internal DialogEvents(SaladAnalytics a) { _a = a; }

            public void OnDialogVisibilityChanged(SaladGameComponent dialog, string name)
            {
                if (dialog.Visible)
                {
                    _a.SetScreenOrDialog(name);
                }
                else if (_a.LastSetScreenOrDialogName == name && _a._lastScreenName != null)
                {
                    _a.SetScreenOrDialog(_a._lastScreenName);
                }
            }
        }

        public class ScreenEvents
        {
            private readonly SaladAnalytics _a;
            internal ScreenEvents(SaladAnalytics a) { _a = a; }

            public void OnScreenVisibilityChanged(SaladGameComponent screen, string name)
            {
                if (screen.Visible)
                {
                    _a._lastScreenName = name;
                    _a.SetScreenOrDialog(name);
                }
            }
        }

        public class IAPEvents
        {
            private readonly SaladAnalytics _a;
            internal IAPEvents(SaladAnalytics a) { _a = a; }

            public void OnIAPConsumed(string productId)
            {
                _a.Enqueue(() => _a.LogEvent("IAP", "Consumed", productId));
            }
        }

        public class InterstitialAdEvents
        {
            private readonly SaladAnalytics _a;
            internal InterstitialAdEvents(SaladAnalytics a) { _a = a; }

            public void OnInterstitialEvent(string zone, string eventName)
            {
                _a.Enqueue(() => _a.LogEvent("Interstitial", zone, eventName));
            }
        }

        public class VideoAdEvents
        {
            private readonly SaladAnalytics _a;
            internal VideoAdEvents(SaladAnalytics a) { _a = a; }

            public void OnVideoEvent(string mode, string eventName)
            {
                _a.Enqueue(() => _a.LogEvent("Video", mode, eventName));
            }
        }
    }
}
