/*
 * Lets managed code fill in an SDKError protobuf message by forwarding each setter through JNI to
 * the Java builder object that this wrapper stands for. Every setter takes the same path: it
 * builds a one-slot argument buffer on the stack, invokes the Java method named by its __id key
 * through the shared static _members table, and wraps the builder that Java returns so calls can
 * be chained. String setters create a temporary Java string and delete it afterwards. ByteString
 * setters pass the existing Java handle and only keep the managed wrapper alive. SetReasonValue
 * passes a plain int and needs no cleanup.
 */
#pragma warning disable IDE1006, CS0169

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos;

public sealed partial class Sdk
{ 
	public sealed partial class SDKError : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder
	{
		public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setMake' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMake", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetMake (string value)
			{
				// The key joins the Java method name with its JNI signature: one java.lang.String
				// parameter, returning the nested Sdk$SDKError$Builder type, where $ marks each
				// nesting level. It must match the Register attribute exactly, or the method
				// lookup through _members fails when the setter is first called.
				const string __id = "setMake.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// Creates a JNI local reference to a new Java string holding the managed text.
				// This method owns that reference and must free it in the finally block, because
				// local references are limited per native frame and would pile up if many setters
				// ran in a loop.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The buffer lives on the stack and is valid only while this method runs. That
					// is enough, because the JNI call reads its arguments before it returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Makes a virtual Java call on this builder's peer, passing the string handle
					// as the single argument. The result is a local reference to the builder that
					// the Java method returns.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef hands ownership of the returned local reference to
					// GetObject, which releases it after finding or creating the managed Builder
					// wrapper, so this method must not delete it.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the temporary string reference never
					// outlives this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setMakeBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setMakeBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetMakeBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Same shape as SetMake, but the signature names com.google.protobuf.ByteString as
				// the parameter, so the Java overload that takes raw bytes instead of text is
				// selected.
				const string __id = "setMakeBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ByteString becomes IntPtr.Zero, which JNI passes as Java null. Otherwise
				// the wrapper's existing handle is passed, so no new reference is created here and
				// none needs deleting. The check comes first because casting null and reading
				// Handle would throw NullReferenceException.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed ByteString reachable until the Java call has returned. Without
				// it the wrapper could be collected during the call and its handle released while
				// Java still reads it.
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMessage", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetMessage (string value)
			{
				// Key for the String overload of setMessage; the Bytes variant below differs only
				// in the parameter type inside the signature.
				const string __id = "setMessage.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// Each call gets its own temporary Java string. For example, SetMessage("timeout")
				// creates exactly one local reference, and that reference is deleted before the
				// method returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the builder that Java hands back, so SetMake(a).SetMessage(b)
					// crosses JNI once per link in the chain.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setMessageBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setMessageBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetMessageBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Key for the ByteString overload of setMessage, resolved and cached separately
				// from the String overload's key.
				const string __id = "setMessageBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the handle the ByteString wrapper already holds; ownership stays with
				// that wrapper.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Needed because only the raw handle, not the managed object, sits in the argument
				// buffer during the call.
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setModel", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetModel (string value)
			{
				// Name and signature must both match; a key with the right name but the wrong
				// parameter type would not resolve.
				const string __id = "setModel.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// The local reference is created before the try, so if NewString itself throws
				// there is nothing to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The wrapper's type comes from the generic argument Sdk.SDKError.Builder, not
					// from inspecting the returned object.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setModelBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setModelBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetModelBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// ByteString overload for the model field, following the same handle-passing
				// pattern as the other Bytes setters.
				const string __id = "setModelBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero maps to Java null; any null handling after that happens on the Java
				// side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both normal return and exception, so value stays reachable for the whole
				// call either way.
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setOs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOs", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetOs (string value)
			{
				// Key for setOs with a String argument.
				const string __id = "setOs.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// Converts the managed string into Java's representation before the call; the copy
				// is freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// A result of Java null would give a null wrapper from GetObject, which is
					// returned as is.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setOsBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setOsBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetOsBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Key for the ByteString overload of setOs.
				const string __id = "setOsBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is made here, so the finally block only needs KeepAlive and
				// not DeleteLocalRef.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setOsVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOsVersion", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetOsVersion (string value)
			{
				// Key for setOsVersion with a String argument.
				const string __id = "setOsVersion.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// Temporary Java string for the version text, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Ownership of the returned local reference passes to GetObject, as in every
					// setter in this class.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setOsVersionBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setOsVersionBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetOsVersionBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Key for the ByteString overload of setOsVersion.
				const string __id = "setOsVersionBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle of the existing ByteString, or zero for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setPlacementReferenceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlacementReferenceId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetPlacementReferenceId (string value)
			{
				// Key for setPlacementReferenceId with a String argument.
				const string __id = "setPlacementReferenceId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// The string copy lives only for the duration of this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the returned builder so that further setters can be chained onto it.
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setPlacementReferenceIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setPlacementReferenceIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetPlacementReferenceIdBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Key for the ByteString overload of setPlacementReferenceId.
				const string __id = "setPlacementReferenceIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle of the existing ByteString, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (value);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setReasonValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReasonValue", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetReasonValue (int value)
			{
				const string __id = "setReasonValue.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// No try/finally is used: an int argument creates no local reference and needs no
				// KeepAlive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Even with a primitive argument, the result is still a local reference that
				// GetObject takes over.
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetSessionId (string value)
			{
				// Key for setSessionId with a String argument.
				const string __id = "setSessionId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				// Same create-then-delete pattern as the other String setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the session id string reference in every outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='setSessionIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("setSessionIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder SetSessionIdBytes (global::Xamarin.Protobuf.Lite.ByteString value)
			{
				// Key for the ByteString overload of setSessionId.
				const string __id = "setSessionIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the ByteString wrapper alive until setSessionIdBytes has returned.
				GC.KeepAlive (value);
			}
			}

			/// <summary>
			/// Shared by every method in this class. It holds the Java class name and caches the
			/// method IDs it resolves, keyed by the __id strings. The name must be the JNI binary
			/// name, with $ for each nested class, or the class lookup fails on first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKError$Builder", typeof (Sdk.SDKError.Builder));
		}
	}
}
