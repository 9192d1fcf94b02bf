/*
 * Wraps a Java ad request object that carries a placement, a bid payload and a requested ad size,
 * and reads those three values back. The constructor builds the Java object from the three managed
 * wrappers and binds it to this instance. Each property then calls the matching Java getter and
 * wraps the reference it returns. Every JNI call resolves through the one static member set, which
 * looks methods up by the signature strings, so those strings must match the Java class exactly.
 * The type is also marked as Java.IO.ISerializable, which adds no members here.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Load
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/AdRequest", DoNotGenerateAcw=true)]
	public sealed class AdRequest : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='AdRequest']/constructor[@name='AdRequest' and count(parameter)=3 and parameter[1][@type='com.zenteza.ads.internal.model.Placement'] and parameter[2][@type='com.zenteza.ads.internal.model.BidPayload'] and parameter[3][@type='com.zenteza.ads.ZentezaAdSize']]"
		[Register (".ctor", "(Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/BidPayload;Lcom/zenteza/ads/ZentezaAdSize;)V", "")]
		public unsafe AdRequest (global::Com.Zenteza.Ads.Internal.Model.Placement placement, global::Com.Zenteza.Ads.Internal.Model.BidPayload adMarkup, global::Com.Zenteza.Ads.ZentezaAdSize requestAdSize) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so a
			// second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The three argument slots live on the stack only for this call. A null wrapper is
				// passed as a zero handle, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((placement == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((adMarkup == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adMarkup).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((requestAdSize == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) requestAdSize).Handle);
				// StartCreateInstance returns a local reference, and SetHandle takes ownership of
				// it. SetHandle must run before FinishCreateInstance runs the Java constructor on
				// the bound instance, so keep these three calls in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/BidPayload;Lcom/zenteza/ads/ZentezaAdSize;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/BidPayload;Lcom/zenteza/ads/ZentezaAdSize;)V", this, __args);
			} finally {
				// Keeps the three wrappers reachable until the JNI calls return, so their handles
				// cannot be released while Java is still using them.
				global::System.GC.KeepAlive (placement);
				global::System.GC.KeepAlive (adMarkup);
				global::System.GC.KeepAlive (requestAdSize);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='AdRequest']/method[@name='getAdMarkup' and count(parameter)=0]"
		public unsafe global::Com.Zenteza.Ads.Internal.Model.BidPayload AdMarkup {
			[Register ("getAdMarkup", "()Lcom/zenteza/ads/internal/model/BidPayload;", "")]
			get {
				const string __id = "getAdMarkup.()Lcom/zenteza/ads/internal/model/BidPayload;";
				// The getter is called non-virtually. GetObject then takes over the returned local
				// reference and gives back the managed wrapper for it, or null when Java returns
				// null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.BidPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='AdRequest']/method[@name='getPlacement' and count(parameter)=0]"
		public unsafe global::Com.Zenteza.Ads.Internal.Model.Placement Placement {
			[Register ("getPlacement", "()Lcom/zenteza/ads/internal/model/Placement;", "")]
			get {
				const string __id = "getPlacement.()Lcom/zenteza/ads/internal/model/Placement;";
				// Same call-and-wrap pattern as AdMarkup, for the placement.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='AdRequest']/method[@name='getRequestAdSize' and count(parameter)=0]"
		public unsafe global::Com.Zenteza.Ads.ZentezaAdSize RequestAdSize {
			[Register ("getRequestAdSize", "()Lcom/zenteza/ads/ZentezaAdSize;", "")]
			get {
				const string __id = "getRequestAdSize.()Lcom/zenteza/ads/ZentezaAdSize;";
				// Same call-and-wrap pattern, for the requested ad size.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member set for this class, keyed by the JNI class name and tied to this managed type
		/// by the typeof argument. It resolves the method ids used by the constructor and getters.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/load/AdRequest", typeof (global::Com.Zenteza.Ads.Internal.Load.AdRequest));
		/// <summary>
		/// Exposes the raw JNI class handle held by the member set.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member set to base-class JNI helpers so they resolve methods against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, which the runtime compares with an
		/// instance's actual class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class, for the same runtime type checks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an object created in Java is wrapped; transfer decides whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		internal AdRequest (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
