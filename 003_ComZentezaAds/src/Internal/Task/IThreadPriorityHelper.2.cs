using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Task {
	/// <summary>
	/// Turns JobInfo into an int priority for the Android thread.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/ThreadPriorityHelper", "", "Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelperInvoker")]
	public interface IThreadPriorityHelper : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Returns a JNI int, matching the Java "I" in the signature. Out-of-range values are not
		/// checked here.
		/// </summary>
		[Register ("makeAndroidThreadPriority", "(Lcom/zenteza/ads/internal/task/JobInfo;)I", "GetMakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo_Handler:Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelperInvoker, ZentezaSDK")]
		int MakeAndroidThreadPriority (global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo);

	}
}
