/*
 * Exposes a Java error class to .NET as a sealed managed peer of its base error class, with no
 * members of its own. The static _members table ties the Java class name to this type, the
 * overridden properties hand that table and its class handle to the runtime, and the public
 * constructor creates a matching Java object through it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads;

/// <summary>
/// <para>Throw this error when asset download operation is failed</para>
/// </summary>
/// <java-name>com/zenteza/ads/AssetDownloadError</java-name>
[global::Android.Runtime.Register ("com/zenteza/ads/AssetDownloadError", DoNotGenerateAcw=true)]
public sealed partial class AssetDownloadError : global::Com.Zenteza.Ads.ZentezaError
{
	internal static new IntPtr class_ref {
		get {
			// Declared new so it returns this Java class's handle and not the one held by the base
			// error class.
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
	/// Constructor lookups go through this table by signature string, so the class path must match
	/// the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/AssetDownloadError", typeof (AssetDownloadError));
	/// <summary>
	/// Used when a Java object already exists and only a managed wrapper is needed; transfer says
	/// whether this peer takes over the passed reference.
	/// </summary>
	internal AssetDownloadError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[Register (".ctor", "()V", "")]
	public unsafe AssetDownloadError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java instance is already bound to this peer, no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from StartCreateInstance and binds it to this peer;
			// FinishCreateInstance must then follow with the same signature.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

}
