/*
 * Managed peer for the nested Java class BaseAdLoader$Companion. It exposes no methods of its own,
 * only the plumbing the runtime needs to wrap an existing Java instance. Instances are created
 * only through the handle constructor at the end.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Load
{
	public abstract partial class BaseAdLoader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.Companion']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/BaseAdLoader$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		/// <summary>
		/// Member set keyed by the nested class name; the dollar sign is how JNI names a nested
		/// class.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/load/BaseAdLoader$Companion", typeof (global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader.Companion));
		/// <summary>
		/// Raw JNI class handle, read from the member set.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class helpers the member set for this nested class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class for the runtime's type checks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps a reference that already exists in Java, and transfer
		/// decides who owns it.
		/// </summary>
		internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	}
}
