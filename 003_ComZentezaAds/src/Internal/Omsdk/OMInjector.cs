using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Omsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.omsdk']/class[@name='OMInjector']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/omsdk/OMInjector", DoNotGenerateAcw=true)]
	public sealed class OMInjector : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/omsdk/OMInjector", typeof (OMInjector));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal OMInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
