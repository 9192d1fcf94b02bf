using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='ActivityManager']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ActivityManager", DoNotGenerateAcw=true)]
	public sealed class ActivityManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ActivityManager", typeof (ActivityManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.util']/interface[@name='ActivityManager.LeftApplicationCallback']"
		[Register ("com/zenteza/ads/internal/util/ActivityManager$LeftApplicationCallback", "", "Com.Zenteza.Ads.Internal.Util.ActivityManager/ILeftApplicationCallbackInvoker")]
		public partial interface ILeftApplicationCallback : IJavaObject, IJavaPeerable {
		}
	}
}
