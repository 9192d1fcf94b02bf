/*
 * Bridges a Java converter interface in both directions. When managed code holds a Java
 * implementation, Convert invokes the Java method on the wrapped handle. When Java calls a managed
 * implementation, it enters through n_Convert_Ljava_lang_Object_, which the lazily created
 * delegate exposes. That entry point finds the managed IConverter, forwards the argument and
 * returns the result as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Network.Converters {
	/// <java-name>
	/// com/zenteza/ads/internal/network/converters/Converter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/network/converters/Converter", DoNotGenerateAcw=true)]
	internal class IConverterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Network.Converters.IConverter {
		/// <summary>
		/// Lookup table keyed by the Java interface name. Convert resolves the interface method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_network_converters_Converter = new XAPeerMembers ("com/zenteza/ads/internal/network/converters/Converter", typeof (IConverterInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_network_converters_Converter.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_network_converters_Converter; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_network_converters_Converter.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_network_converters_Converter.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the native entry point. Keeping it in a static field means it is
		/// built once and stays reachable while Java may still call it.
		/// </summary>
		static Delegate? cb_convert_Convert_Ljava_lang_Object__Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetConvert_Ljava_lang_Object_Handler ()
		{
			// The delegate is created lazily on the first request; later requests reuse the same
			// instance.
			if (cb_convert_Convert_Ljava_lang_Object__Ljava_lang_Object_ == null)
				cb_convert_Convert_Ljava_lang_Object__Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Convert_Ljava_lang_Object_);
			return cb_convert_Convert_Ljava_lang_Object__Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry point called from Java. The incoming references are wrapped with
		/// DoNotTransfer because JNI still owns them. The managed result is handed back as a new
		/// local reference for Java to own.
		/// </summary>
		static IntPtr n_Convert_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseBody)
		{
			global::Com.Zenteza.Ads.Internal.Network.Converters.IConverter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.Converters.IConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? responseBody = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_responseBody, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.Convert (responseBody);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public IConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Calls the Java implementation behind this handle. InvokeAbstractObjectMethod dispatches
		/// on the object's runtime class.
		/// </summary>
		public unsafe global::Java.Lang.Object? Convert (global::Java.Lang.Object? responseBody)
		{
			const string __id = "convert.(Ljava/lang/Object;)Ljava/lang/Object;";
			// The argument gets its own local reference, which is deleted in finally. KeepAlive
			// holds the managed wrapper until the call has returned.
			IntPtr native_responseBody = JNIEnv.ToLocalJniHandle (responseBody);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_responseBody);
				var __rm = _members_com_zenteza_ads_internal_network_converters_Converter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java object is wrapped with TransferLocalRef, so the wrapper takes
				// over its reference. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_responseBody);
				GC.KeepAlive (responseBody);
			}
		}

	}
}
