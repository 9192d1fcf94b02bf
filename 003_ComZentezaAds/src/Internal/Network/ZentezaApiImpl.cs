/*
 * Wraps a Java network API object whose methods return call objects, exposed here as ICall. Ads,
 * Config and Ri each take ua, a path and a CommonRequestBody. PingTPAT takes ua and a url, and
 * SetAppId passes one string and returns nothing. Every method follows the same sequence: it
 * creates Java local references for its strings, invokes the Java method by name and descriptor,
 * wraps the result and frees the references in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Network {
	/// <java-name>
	/// com/zenteza/ads/internal/network/ZentezaApiImpl
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/ZentezaApiImpl", DoNotGenerateAcw=true)]
	public sealed class ZentezaApiImpl : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Network.IZentezaApi {
		/// <summary>
		/// Lookup table for the Java API class. Every method below resolves its Java method ID
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/network/ZentezaApiImpl", typeof (ZentezaApiImpl));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/zenteza/ads/internal/network/ZentezaApiImpl$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/ZentezaApiImpl$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the nested Companion class. The wrapper below binds none of the
			/// companion's Java members, only the peer plumbing.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/network/ZentezaApiImpl$Companion", typeof (Companion));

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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// No public constructor exists, so callers outside the assembly only get this type as a
		/// wrapper around a Java object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "", "")]
		internal ZentezaApiImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("ads", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Network.ICall Ads (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body)
		{
			var native_ua = JNIEnv.NewString (ua);
			var native_path = JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ua);
				__args [1] = new JniArgumentValue (native_path);
				__args [2] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				// Dispatches on the Java object's runtime class and returns the call object's
				// local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ads.(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", this, __args);
				// The wrapper takes over the returned reference. The null-forgiving operator
				// assumes the Java method never returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ICall> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_ua);
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps body's wrapper reachable until the Java call has used its handle.
				GC.KeepAlive (body);
			}
		}

		[global::Android.Runtime.Register ("config", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Network.ICall Config (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body)
		{
			var native_ua = JNIEnv.NewString (ua);
			var native_path = JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ua);
				__args [1] = new JniArgumentValue (native_path);
				__args [2] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("config.(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ICall> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_ua);
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (body);
			}
		}

		[global::Android.Runtime.Register ("pingTPAT", "(Ljava/lang/String;Ljava/lang/String;)Lcom/zenteza/ads/internal/network/Call;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Network.ICall PingTPAT (string? ua, string? url)
		{
			var native_ua = JNIEnv.NewString (ua);
			var native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ua);
				__args [1] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("pingTPAT.(Ljava/lang/String;Ljava/lang/String;)Lcom/zenteza/ads/internal/network/Call;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ICall> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_ua);
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.Register ("ri", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Network.ICall Ri (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body)
		{
			var native_ua = JNIEnv.NewString (ua);
			var native_path = JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ua);
				__args [1] = new JniArgumentValue (native_path);
				__args [2] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ri.(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ICall> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_ua);
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (body);
			}
		}

		[global::Android.Runtime.Register ("setAppId", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAppId (string? appId)
		{
			var native_appId = JNIEnv.NewString (appId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appId);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAppId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		/// <summary>
		/// Gives the base class this type's table, so inherited calls resolve against the API
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify the Java class and managed type this
			// wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
