using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.network']/class[@name='ZentezaApiClient']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/ZentezaApiClient", DoNotGenerateAcw=true)]
	public sealed class ZentezaApiClient : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/network/ZentezaApiClient", typeof (ZentezaApiClient));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ZentezaApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
