using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Task {
	/// <summary>
	/// Jobs are named by string tag in CancelPendingJob and described by JobInfo in Execute, so use
	/// the same tag in both places.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/JobRunner", "", "Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker")]
	public interface IJobRunner : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Affects only jobs that are still pending, as the method name indicates.
		/// </summary>
		[Register ("cancelPendingJob", "(Ljava/lang/String;)V", "GetCancelPendingJob_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker, ZentezaSDK")]
		void CancelPendingJob (string? tag);

		/// <summary>
		/// JobInfo is a bound class, so implementers receive a Java peer object.
		/// </summary>
		[Register ("execute", "(Lcom/zenteza/ads/internal/task/JobInfo;)V", "GetExecute_Lcom_zenteza_ads_internal_task_JobInfo_Handler:Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker, ZentezaSDK")]
		void Execute (global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo);

	}
}
