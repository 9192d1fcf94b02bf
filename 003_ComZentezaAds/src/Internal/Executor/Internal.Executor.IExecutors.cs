using System;
using System.Linq;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Executor {
	/// <summary>
	/// The Register attribute ties this interface to the Java type by its JNI name, and the third
	/// argument names the invoker class that wraps Java instances; renaming either breaks the
	/// binding at runtime.
	/// </summary>
	[Register ("com/zenteza/ads/internal/executor/Executors", "", "Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker")]
	public interface IExecutors : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Each getter's Register entry holds the Java method name and its JNI signature, which
		/// must match the Java side exactly or the lookup fails when the property is read.
		/// </summary>
		ZentezaThreadPoolExecutor ApiExecutor {
			// The following methods are mapped from interface properties
			[Register ("getApiExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetApiExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor BackgroundExecutor {
			// The following methods are mapped from interface properties
			[Register ("getBackgroundExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetBackgroundExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor DownloaderExecutor {
			// The following methods are mapped from interface properties
			[Register ("getDownloaderExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetDownloaderExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor IoExecutor {
			// The following methods are mapped from interface properties
			[Register ("getIoExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetIoExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor JobExecutor {
			// The following methods are mapped from interface properties
			[Register ("getJobExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetJobExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor LoggerExecutor {
			// The following methods are mapped from interface properties
			[Register ("getLoggerExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetLoggerExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		ZentezaThreadPoolExecutor OffloadExecutor {
			// The following methods are mapped from interface properties
			[Register ("getOffloadExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetOffloadExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

		/// <summary>
		/// All eight properties return the same executor type; only the Java getter each one maps
		/// to tells them apart.
		/// </summary>
		ZentezaThreadPoolExecutor UaExecutor {
			// The following methods are mapped from interface properties
			[Register ("getUaExecutor", "()Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;", "GetGetUaExecutorHandler:Com.Zenteza.Ads.Internal.Executor.IExecutorsInvoker, ComZentezaAds")]
			get;
		}

	}
}
