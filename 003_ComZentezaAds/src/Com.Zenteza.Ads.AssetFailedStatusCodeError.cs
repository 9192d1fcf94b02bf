/*
 * Wraps a Java error type and lets managed code build it from a URL, an optional boxed status
 * code, a placement id and a message. Construction turns each string into a JNI local reference
 * and packs the four values in signature order. It then creates and binds the Java object and
 * releases the temporary references even on failure. The peer plumbing matches AssetDownloadError.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads;

/// <summary>
/// <para>Throw this error when asset return some http status code but it is failed status code</para>
/// </summary>
/// <java-name>com/zenteza/ads/AssetFailedStatusCodeError</java-name>
[global::Android.Runtime.Register ("com/zenteza/ads/AssetFailedStatusCodeError", DoNotGenerateAcw=true)]
public sealed partial class AssetFailedStatusCodeError : global::Com.Zenteza.Ads.ZentezaError
{
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Keyed by this class's own Java name, so the four-argument constructor is resolved here and
	/// not on the parent error class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/AssetFailedStatusCodeError", typeof (AssetFailedStatusCodeError));
	internal AssetFailedStatusCodeError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AssetFailedStatusCodeError (string? url, global::Java.Lang.Integer? code, string? placementId, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
		IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
		IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			// Slot order must follow the signature: url, code, placementId, message. Swapping two
			// strings still matches the types but silently mislabels the fields.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_url);
			// The code is a Java Integer, so a null code reaches Java as a null reference rather
			// than a number such as 404.
			__args [1] = new JniArgumentValue (code == null ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
			__args [2] = new JniArgumentValue (native_placementId);
			__args [3] = new JniArgumentValue (native_message);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			// Binds the new local reference to this peer before FinishCreateInstance runs.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// In finally so all three local references are released even if the Java constructor
			// throws. Deleting them does not affect strings the Java object has stored.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			// Keeps the Integer wrapper reachable until the call ends, so the raw handle placed in
			// the argument slot stays valid.
			global::System.GC.KeepAlive (code);
		}
	}

}
