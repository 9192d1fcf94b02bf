using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Placement']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/Placement", DoNotGenerateAcw=true)]
	public sealed class Placement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/Placement", typeof (Placement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? ReferenceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Placement']/method[@name='getReferenceId' and count(parameter)=0]"
			[Register ("getReferenceId", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReferenceId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
