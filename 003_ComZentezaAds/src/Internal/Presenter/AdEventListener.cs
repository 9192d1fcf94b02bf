/*
 * Lets managed code create and drive the Java AdEventListener class through JNI. A per-class
 * JniPeerMembers instance caches the Java class lookup and method IDs, and every property,
 * constructor and method below goes through it. The public constructor builds a new Java object
 * from a callback and a placement unless a handle already exists. OnError and OnNext copy their
 * managed arguments into JNI values, call the Java method of the same name, then release any local
 * references they created. The nested Companion wraps the Java AdEventListener$Companion class and
 * can only wrap an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Presenter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.presenter']/class[@name='AdEventListener']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/presenter/AdEventListener", DoNotGenerateAcw=true)]
	public class AdEventListener : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle that _members resolved for the Java class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the JNI class name and tied to this managed type; every field, property and
		/// method below reads or invokes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/presenter/AdEventListener", typeof (AdEventListener));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the given reference or must copy it.
		/// </summary>
		protected AdEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.presenter']/class[@name='AdEventListener']/constructor[@name='AdEventListener' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.presenter.AdPlayCallback'] and parameter[2][@type='com.zenteza.ads.internal.model.Placement']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/Placement;)V", "")]
		public unsafe AdEventListener (global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback? playAdCallback, global::Com.Zenteza.Ads.Internal.Model.Placement? placement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one would leave two Java objects for a single wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per JNI parameter in signature order; a null argument is passed as a
				// null Java reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((playAdCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playAdCallback).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				// Passing this.GetType() lets a managed subclass be created as its own Java type
				// instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/Placement;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on the object that StartCreateInstance allocated.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/Placement;)V", this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the JNI call that uses their raw
				// handles has returned.
				global::System.GC.KeepAlive (playAdCallback);
				global::System.GC.KeepAlive (placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.presenter']/class[@name='AdEventListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.ZentezaError'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/zenteza/ads/ZentezaError;Ljava/lang/String;)V", "")]
		public unsafe void OnError (global::Com.Zenteza.Ads.ZentezaError error, string placementId)
		{
			// Copies the string into a new local JNI reference; the finally block deletes it even
			// if the Java call throws.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The error is passed by its Throwable handle, so it must be a Java throwable
				// object.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				// The call is nonvirtual, so AdEventListener's own onError runs even when the Java
				// object is a subclass that overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onError.(Lcom/zenteza/ads/ZentezaError;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				// Only error needs KeepAlive here; placementId was already copied into a separate
				// Java string.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.presenter']/class[@name='AdEventListener']/method[@name='onNext' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void OnNext (string s, string value, string id)
		{
			// The three strings become local references in argument order s, value, id, and all
			// three are deleted in finally.
			IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (native_id);
				// Calls AdEventListener's own onNext nonvirtually with the three string handles.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onNext.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		[global::Android.Runtime.Register ("com/zenteza/ads/internal/presenter/AdEventListener$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Hides the inherited class_ref so that Companion returns its own class handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Uses the nested Java name with '$', separate from the outer class's members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/presenter/AdEventListener$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
			/// The only constructor is internal and wraps an existing handle, so code outside this
			/// assembly cannot create a Companion, only obtain one from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
