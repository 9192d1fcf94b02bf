/*
 * Wraps the Java class com.zenteza.ads.internal.bidding.BidTokenEncoderKt as a sealed peer that
 * declares no callable members. It only supplies the class handle and lookup table through
 * _members, and its internal constructor can only wrap existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Bidding {

	[global::Android.Runtime.Register ("com/zenteza/ads/internal/bidding/BidTokenEncoderKt", DoNotGenerateAcw=true)]
	public sealed class BidTokenEncoderKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/bidding/BidTokenEncoderKt", typeof (BidTokenEncoderKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BidTokenEncoderKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
