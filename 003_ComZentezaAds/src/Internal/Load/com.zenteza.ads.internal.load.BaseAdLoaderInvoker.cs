/*
 * Concrete subclass of BaseAdLoader that lets the runtime wrap a Java loader with no managed
 * subclass, since the abstract class cannot be instantiated. Its two overrides call the Java
 * implementations of onAdLoadReady and requestAd, so managed calls on such a wrapper run Java's
 * code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Load
{
	// Metadata.xml XPath type reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/BaseAdLoader", DoNotGenerateAcw=true)]
	internal class BaseAdLoaderInvoker : global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader {

		/// <summary>
		/// The only constructor: it wraps an existing Java reference.
		/// </summary>
		public BaseAdLoaderInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A member set of its own, tied to the invoker type, so lookups and ThresholdType report
		/// the invoker rather than the base class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/load/BaseAdLoader", typeof (global::Com.Zenteza.Ads.Internal.Load.BaseAdLoaderInvoker));

		/// <summary>
		/// Gives base-class helpers the invoker's member set.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden; ThresholdClass is inherited, since the Java class is
		/// the same.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='onAdLoadReady' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdLoadReady", "()V", "GetOnAdLoadReadyHandler")]
		public override unsafe void OnAdLoadReady ()
		{
			const string __id = "onAdLoadReady.()V";
			try {
				// InvokeAbstractVoidMethod dispatches virtually to the Java object's
				// implementation; no managed override runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='requestAd' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestAd", "()V", "GetRequestAdHandler")]
		protected override unsafe void RequestAd ()
		{
			const string __id = "requestAd.()V";
			try {
				// Same virtual dispatch for requestAd, so the Java side decides what runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
