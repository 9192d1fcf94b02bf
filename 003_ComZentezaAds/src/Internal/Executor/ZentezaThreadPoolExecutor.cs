using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Executor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.executor']/class[@name='ZentezaThreadPoolExecutor']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor", DoNotGenerateAcw=true)]
	public sealed class ZentezaThreadPoolExecutor : global::Java.Lang.Object, global::Java.Util.Concurrent.IExecutor {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor", typeof (ZentezaThreadPoolExecutor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ZentezaThreadPoolExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
