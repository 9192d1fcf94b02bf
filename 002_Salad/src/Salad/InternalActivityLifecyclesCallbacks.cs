/*
 * Bridges Android's application-wide activity lifecycle callbacks to a list of
 * IRSGActivityGlobalLifecycleListener objects. Each callback passes its arguments unchanged to
 * every registered listener, in registration order. Deriving from Java.Lang.Object lets the
 * instance be handed to Application.RegisterActivityLifecycleCallbacks.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Java.Lang;

namespace Salad
{
    public class InternalActivityLifecyclesCallbacks : Object, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Duplicates are allowed, so a listener added twice is called twice per event. The list is
        /// enumerated on every callback, so registering or unregistering from inside a callback
        /// makes the foreach throw InvalidOperationException.
        /// </summary>
        private List<IRSGActivityGlobalLifecycleListener> _listeners
            = new List<IRSGActivityGlobalLifecycleListener>();

        public void RegisterListener(IRSGActivityGlobalLifecycleListener listener)
        {
            _listeners.Add(listener);
        }

        public void UnregisterListener(IRSGActivityGlobalLifecycleListener listener)
        {
            // Removes only the first matching entry and does nothing if the listener is absent.
            _listeners.Remove(listener);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Listeners run synchronously, so an exception from one stops the later ones from
            // receiving this event.
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityCreated(activity, savedInstanceState);
        }

        public void OnActivityDestroyed(Activity activity)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityDestroyed(activity);
        }

        public void OnActivityPaused(Activity activity)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityPaused(activity);
        }

        public void OnActivityResumed(Activity activity)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityResumed(activity);
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivitySaveInstanceState(activity, outState);
        }

        public void OnActivityStarted(Activity activity)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityStarted(activity);
        }

        public void OnActivityStopped(Activity activity)
        {
            foreach (IRSGActivityGlobalLifecycleListener listener in _listeners)
                listener.OnActivityStopped(activity);
        }
    }
}
