using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaErrorKt']"
	[global::Android.Runtime.Register ("com/zenteza/ads/ZentezaErrorKt", DoNotGenerateAcw=true)]
	public sealed class ZentezaErrorKt : global::Java.Lang.Object {
		/// <summary>
		/// Caches lookups for the Java class "com/zenteza/ads/ZentezaErrorKt". The class name must
		/// match exactly. No Java methods are bound on this type, so only its class handle and type
		/// identity are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ZentezaErrorKt", typeof (ZentezaErrorKt));

		/// <summary>
		/// JNI handle of the ZentezaErrorKt class. The 'new' modifier hides the inherited one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so apps cannot construct it. Instances only wrap existing Java references,
		/// with ownership decided by 'transfer'.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualMemberCallInConstructor", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1024:VirtualMemberCallInNativeObjectConstructor", Justification = "<Pending>")]
		internal ZentezaErrorKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
