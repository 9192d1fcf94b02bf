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
            private readonly SaladAnalytics _analytics;
            internal AppCoreEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnActivated()
            {
                _analytics.Enqueue(() => _analytics.LogEvent("AppCore", "Activated"));
            }

            public void OnDeactivated()
            {
                _analytics.Enqueue(() => _analytics.LogEvent("AppCore", "Deactivated"));
                _analytics.Enqueue(_analytics.FlushAsync);
            }
        }

        public class CustomEvents
        {
            private readonly SaladAnalytics _analytics;
            internal CustomEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void LogCustomEvent(string name) { _analytics.Enqueue(() => _analytics.LogEvent(name)); }
            public void LogCustomEvent(string name, int value) { _analytics.Enqueue(() => _analytics.LogEvent(name, value)); }
            public void LogCustomEvent(string name, string detail) { _analytics.Enqueue(() => _analytics.LogEvent(name, detail)); }
            public void LogCustomEvent(string name, string detail, string more) { _analytics.Enqueue(() => _analytics.LogEvent(name, detail, more)); }
            public void LogCustomEvent(string name, string detail, string more, int value) { _analytics.Enqueue(() => _analytics.LogEvent(name, detail, more, value)); }
        }

        /// <summary>
        /// A dialog shown becomes the current view; once hidden, the screen under it is again.
        /// </summary>
        public class DialogEvents
        {
            private readonly SaladAnalytics _analytics;
            internal DialogEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnDialogVisibilityChanged(SaladGameComponent dialog, string name)
            {
                if (dialog.Visible)
                {
                    _analytics.SetScreenOrDialog(name);
                }
                else if (_analytics.LastSetScreenOrDialogName == name && _analytics._lastScreenName != null)
                {
                    _analytics.SetScreenOrDialog(_analytics._lastScreenName);
                }
            }
        }

        public class ScreenEvents
        {
            private readonly SaladAnalytics _analytics;
            internal ScreenEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnScreenVisibilityChanged(SaladGameComponent screen, string name)
            {
                if (screen.Visible)
                {
                    _analytics._lastScreenName = name;
                    _analytics.SetScreenOrDialog(name);
                }
            }
        }

        public class IAPEvents
        {
            private readonly SaladAnalytics _analytics;
            internal IAPEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnIAPConsumed(string productId)
            {
                _analytics.Enqueue(() => _analytics.LogEvent("IAP", "Consumed", productId));
            }
        }

        public class InterstitialAdEvents
        {
            private readonly SaladAnalytics _analytics;
            internal InterstitialAdEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnInterstitialEvent(string zone, string eventName)
            {
                _analytics.Enqueue(() => _analytics.LogEvent("Interstitial", zone, eventName));
            }
        }

        public class VideoAdEvents
        {
            private readonly SaladAnalytics _analytics;
            internal VideoAdEvents(SaladAnalytics analytics) { _analytics = analytics; }

            public void OnVideoEvent(string mode, string eventName)
            {
                _analytics.Enqueue(() => _analytics.LogEvent("Video", mode, eventName));
            }
        }
    }
}
