/*
 * Base class with empty virtual handlers for each activity lifecycle event, so a subclass
 * overrides only the events it needs. Once registered, instances are called through
 * InternalActivityLifecyclesCallbacks.
 */
using Android.App;
using Android.OS;

namespace Salad
{
    public class IRSGActivityGlobalLifecycleListener
    {
        public virtual void OnActivityCreated(Activity activity, Bundle savedInstanceState) { }
        public virtual void OnActivityDestroyed(Activity activity) { }
        public virtual void OnActivityPaused(Activity activity) { }
        public virtual void OnActivityResumed(Activity activity) { }
        public virtual void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
        public virtual void OnActivityStarted(Activity activity) { }
        public virtual void OnActivityStopped(Activity activity) { }
    }
}
