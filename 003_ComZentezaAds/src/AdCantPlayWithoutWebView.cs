/*
 * Binds a Java exception-like class, a subclass of ZentezaError, to a managed peer that works
 * through a single static JniPeerMembers table keyed by the Java class name. Every type handle,
 * threshold value and constructor call reads from that table, so JNI dispatch resolves against
 * this Java class. One constructor wraps an existing Java reference; the other creates a new Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	[Register ("com/zenteza/ads/AdCantPlayWithoutWebView", DoNotGenerateAcw=true)]
	public sealed class AdCantPlayWithoutWebView : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Hides the base class_ref so JNI calls through this type resolve against this Java class,
		/// not ZentezaError.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, so the base class compares against this Java
			// class when it decides how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the JNI reference.
		/// </summary>
		internal AdCantPlayWithoutWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='AdCantPlayWithoutWebView']/constructor[@name='AdCantPlayWithoutWebView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdCantPlayWithoutWebView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, so creation is
			// skipped and no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed type lets a managed subclass be created
			// through its own registered Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the constructor on
			// this peer; TransferLocalRef hands the local reference to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once per type; all members above read their handles from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/AdCantPlayWithoutWebView", typeof (AdCantPlayWithoutWebView));
	}
}
