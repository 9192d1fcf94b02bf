/*
 * Counts app sessions in the persisted AppSettings. A new session is counted on first use or when
 * more than 18 hours have passed since the last counted start, and each new session is saved and
 * announced to every registered callback.
 */
using System;
using System.Collections.Generic;

namespace Salad
{
    public class SessionCounter
    {
        public delegate void OnNewSessionDelegate(int sessionCount);

        /// <summary>
        /// Gaps must be strictly longer than this. For example, a start at 09:00 followed by 02:00
        /// the next day (17 h) is not a new session, but 04:00 (19 h) is.
        /// </summary>
        private const int MinTimeBetweenSessionsInHours = 18;

        private static List<OnNewSessionDelegate> _callbacks = new List<OnNewSessionDelegate>();

        public static void CheckForNewSession()
        {
            var appSettings = AppSettingsManager.AppSettings;
            if (appSettings == null) return;

            // A count of zero is checked first, which skips reading the possibly null last-start
            // time on first use.
            var currentTime = DateTime.Now;

            // Do we count a new session?
            if (appSettings.SessionCounterNumSessions == 0 || (currentTime - appSettings.SessionCounterLastSessionStart).Value.TotalHours > MinTimeBetweenSessionsInHours)
            {
                // The start time is updated only when a session is counted, so frequent checks
                // within 18 hours don't push it forward.
                ++appSettings.SessionCounterNumSessions;
                appSettings.SessionCounterLastSessionStart = currentTime;
                AppSettingsManager.SaveSettings();

                // callbacks
                foreach (var callback in _callbacks)
                {
                    // Callbacks receive the new count after saving, in registration order.
                    callback(appSettings.SessionCounterNumSessions);
                }
            }
        }

        public static void RegisterNewSessionCallback(OnNewSessionDelegate callback)
        {
            // Registrations are static and never removed, and a callback added twice runs twice
            // per session.
            _callbacks.Add(callback);
        }
    }
}
