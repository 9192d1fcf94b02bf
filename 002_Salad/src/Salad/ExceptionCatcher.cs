/*
 * Hooks three process-level sources of unhandled exceptions: AppDomain, the Android runtime raiser
 * and unobserved tasks. For each exception it logs through SaladEventLogger, shows the user a
 * toast and rethrows. InitializeCrashReporting stores the activity that serves as the toast's
 * context and must run before any handler can fire. Each toast is shown from a new task that
 * prepares its own Looper, pumps it for three seconds and then sleeps three more. The handler
 * waits for that task, so every exception is held for about six seconds before it is rethrown.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.App;
using Android.Widget;
using Android.Content;

namespace Salad
{
    public static class ExceptionCatcher
    {
        /// <summary>
        /// Context for the toast; null until InitializeCrashReporting runs.
        /// </summary>
        private static Activity _crashReporterAppActivity;
        private const string ErrorMsg = "Error happened, sorry, we will do our best to try and fix it!";

        public static void InitializeCrashReporting(string appName, Activity activity)
        {
            try
            {
                _crashReporterAppActivity = activity;

                // Handlers are added with +=, so calling this twice subscribes twice and each
                // exception is then logged and shown twice.
                AppDomain.CurrentDomain.UnhandledException += LORVIVIOHandleExceptions;
                AndroidEnvironment.UnhandledExceptionRaiser += LORVIVIOHandleAndroidException;
                TaskScheduler.UnobservedTaskException += LORVIVIOHandleTaskSchedulerException;
            }   
            catch (Exception e)
            {
                // Unlike the handlers, this runs ShowMessageAction directly on the calling thread,
                // not through a task.
                ShowMessageAction("Fail init LORVIVIO Crash reporter: " + e.ToString());
            }
        }

        private static void LORVIVIOHandleAndroidException(object sender, RaiseThrowableEventArgs e)
        {
            var errString = e.ToString() + ": " + e.Exception;
            // Logging runs on a separate task that is not awaited, so it may still be running when
            // the exception is rethrown below.
            Task.Run(() => SaladEventLogger.LogBlocking("LORVIVIOHandleAndroidException", errString, true));

            ShowMessage(ErrorMsg);
            rethrowException(e.Exception);
        }

        private static void LORVIVIOHandleExceptions(object sender, UnhandledExceptionEventArgs e)
        {
            var errString = e.ToString();
            Task.Run(() => SaladEventLogger.LogBlocking("LORVIVIOHandleExceptions", errString, true));

            ShowMessage(ErrorMsg);
            rethrowException((Exception)e.ExceptionObject);
        }

        private static void LORVIVIOHandleTaskSchedulerException(object sender, UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            // This event fires for a faulted task whose exception was never observed, typically
            // when the task is finalized, so it runs on the finalizer thread rather than where the
            // task failed.
            var errString = unobservedTaskExceptionEventArgs.ToString() + ": " + unobservedTaskExceptionEventArgs.Exception;
            Task.Run(() => SaladEventLogger.LogBlocking("LORVIVIOHandleTaskSchedulerException", errString, true));

            ShowMessage(ErrorMsg);
            rethrowException(unobservedTaskExceptionEventArgs.Exception);
        }

        private static void rethrowException(Exception e)
        {
            throw e;
        }

        private static void ShowMessage(string text)
        {
            try
            {
           
                    // A separate task lets the Looper below be prepared on another thread. Wait
                    // blocks the crashing thread until the whole toast cycle ends.
                    Task task = new Task(() => { ShowMessageAction(text); });
                    task.Start();
                    task.Wait();
                
            }
            catch
            {
                // ignore
                // painful but nothing can be done.
            }
        }

        private static void ShowMessageAction(string text)
        {
            try
            {
                // Prepare throws if this thread already has a Looper, and the catch then skips the
                // toast entirely.
                Looper.Prepare();
                Android.Widget.Toast.MakeText(_crashReporterAppActivity, text, ToastLength.Long).Show();
                var looper = Looper.MyLooper();
                // The delayed quit is what makes Looper.Loop return. Without it, Loop would block
                // this thread for good.
                new Handler(looper).PostDelayed(() => looper.Quit(), 3000);
                Looper.Loop();
                // A further 3000 ms pause after the loop exits keeps the caller's Wait blocked
                // while the long toast stays on screen.
                Java.Lang.Thread.Sleep(3000);
            }
            catch
            {
                // ignore
                // painful but nothing can be done.
            }
        }

    }
}
