using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Task {
	/// <summary>
	/// Maps a string tag to a Job. A tag this creator does not know may yield null.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/JobCreator", "", "Com.Zenteza.Ads.Internal.Task.IJobCreatorInvoker")]
	public interface IJobCreator : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Returns the job interface, so callers can't assume a concrete job type.
		/// </summary>
		[Register ("create", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/task/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Task.IJobCreatorInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Task.IJob? Create (string? tag);

	}
}
