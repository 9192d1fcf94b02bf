/*
 * Exposes a Java protobuf-lite message class, Sdk.SDKError, to .NET by calling into it through
 * JNI. Every property getter looks up the Java getter in the shared static _members table, calls
 * it on this instance and converts the returned reference into a .NET string or ByteString
 * wrapper. The static NewBuilder, ParseFrom, ParseDelimitedFrom and Parser methods put their .NET
 * arguments into a JNI argument array, call the Java static method and wrap the returned handle.
 * The nested Builder returns the same _members table from its peer-member, class_ref and threshold
 * overrides. No call order is required, because each member is one independent JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {
	public sealed partial class Sdk : global::Java.Lang.Object {
		public sealed partial class SDKError : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder {
			/// <summary>
			/// Describes the Java class by its JNI name and maps it to this managed type. Every
			/// instance and static call below resolves its Java method through this table, using
			/// the "name.signature" string it is given, so a typo in one of those strings fails
			/// only when that member is called.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKError", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError));
			/// <summary>
			/// Calls the Java getter, then wraps the returned local reference. TransferLocalRef
			/// hands ownership of that reference to the wrapper, so the caller does not delete it.
			/// The raw bytes are returned as a ByteString rather than decoded to text.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString MessageBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getMessageBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMessageBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// JNIEnv.GetString copies the Java string into a .NET string and takes ownership of
			/// the local reference. A zero handle from Java gives a null string instead of
			/// throwing.
			/// </summary>
			public unsafe string Model {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getModel' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getModel", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getModel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Same pattern as MessageBytes: the Java getter's result is wrapped as a ByteString
			/// that owns the returned local reference.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getModelBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getModelBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// The Java string is converted to a .NET string. The local reference is released
			/// through TransferLocalRef, so repeated reads do not build up JNI local references.
			/// </summary>
			public unsafe string Os {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getOs' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOs", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOs.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Returns the Java ByteString form of the same field that Os reads as text, wrapped
			/// with ownership of the local reference.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getOsBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOsBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Same string-conversion path as Os, using the getOsVersion signature with no
			/// arguments that returns java.lang.String.
			/// </summary>
			public unsafe string OsVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getOsVersion' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOsVersion", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOsVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Byte form of OsVersion. Each read makes a new JNI call and returns a new wrapper
			/// around the Java result.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getOsVersionBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOsVersionBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Reads the field as a .NET string through JNIEnv.GetString, which owns and releases
			/// the returned local reference.
			/// </summary>
			public unsafe string PlacementReferenceId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getPlacementReferenceId", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlacementReferenceId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Byte form of PlacementReferenceId, wrapped as a ByteString peer that owns the
			/// returned reference.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// The "()I" signature returns a JNI int, so the result comes back as a primitive with
			/// no object reference to wrap or release. The value is passed on as a raw integer
			/// without any mapping to a .NET enum.
			/// </summary>
			public unsafe int ReasonValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getReasonValue' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getReasonValue", "()I", "")]
				get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getReasonValue.()I", this, null); }
			}
			/// <summary>
			/// Same string path as the other text getters. The JNI call and the conversion happen
			/// on every read, and nothing is cached in managed code.
			/// </summary>
			public unsafe string SessionId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getSessionId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSessionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Byte form of SessionId. Like the other ByteString getters, it returns a managed
			/// wrapper whose lifetime controls when the Java reference is released.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getSessionIdBytes' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSessionIdBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
			protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
			{
				// Holds the full JNI name and signature used to find the Java method. Its three
				// parameters and return type must match the Java declaration exactly, or the
				// lookup fails at call time.
				const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				try {
					// Three argument slots are allocated on the stack. They stay valid only while
					// this call runs, which is enough because the Java call finishes before the
					// method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null managed argument is passed as IntPtr.Zero, which Java sees as null.
					// Otherwise the wrapper's existing handle is passed without creating a new
					// reference. The same mapping is used for the next two slots.
					__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
					__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
					__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
					// The nonvirtual invocation runs SDKError's own Java implementation and skips
					// any override on the runtime class. Calling it virtually from this managed
					// override could re-enter the override instead of reaching the Java body.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps whatever object Java returns as a plain Java.Lang.Object and takes
					// ownership of the local reference. Callers must cast the result to the type
					// they expect.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the three managed wrappers reachable until the Java call has returned.
					// Without this, they could be collected during the call and their handles
					// released while Java is still using them. This runs even if the call throws.
					GC.KeepAlive (method);
					GC.KeepAlive (arg0);
					GC.KeepAlive (arg1);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='newBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newBuilder", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder NewBuilder ()
			{
				// Takes no arguments, so null is passed for the argument array. The returned
				// builder's local reference is owned by the managed Builder wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (_members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKError']]"
			[global::Android.Runtime.Register ("newBuilder", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder NewBuilder (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError prototype)
			{
				// Signature of the overload that starts a builder from an existing message. The
				// "$" parts name the Java nested classes SDKError and SDKError.Builder.
				const string __id = "newBuilder.(Lcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null prototype becomes a Java null. The call then behaves however the Java
					// newBuilder handles a null argument.
					__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the prototype wrapper alive until the static call has read its handle.
					GC.KeepAlive (prototype);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[global::Android.Runtime.Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseDelimitedFrom (global::System.IO.Stream input)
			{
				// Wraps the .NET stream as a new Java InputStream and returns a local reference to
				// it. This reference belongs to this method, unlike the borrowed handles in the
				// other overloads, so it must be deleted afterward.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local reference created by InputStreamAdapter, even if parsing
					// threw. If it were not deleted, each call could leave a JNI local reference
					// in use on this thread.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Same stream adapter as the one-argument overload. The registry argument is
				// passed as a borrowed handle next to it.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_input);
					// Slot 1 holds the extension registry. A null registry becomes a Java null.
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases only the adapter's reference. The registry handle was borrowed, so
					// it is kept alive rather than deleted.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register ("parseFrom", "([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (byte[] data)
			{
				// JNIEnv.NewArray copies the managed bytes into a new Java byte array. For
				// example, a 16-byte input produces a 16-element Java byte[] and a local reference
				// this method owns. A null input produces no array.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// When data is null, NewArray created no Java array, so there is nothing to
					// copy back or delete.
					if (data != null) {
						// Copies the Java array's contents back into the managed array before
						// deleting it, so any change made on the Java side is visible to the
						// caller. The local reference is then released.
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}

					GC.KeepAlive (data);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Same copy-in step as the one-argument byte overload. A null array produces no
				// Java array.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies back and releases only when a Java array was actually created. The
					// registry needs only a KeepAlive because its handle was borrowed.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}

					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
			{
				// For ByteString input, no conversion is needed: the wrapper's own Java handle is
				// passed directly, and there is nothing to release afterward.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ByteString is passed to Java as null.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Two-argument ByteString overload. Both handles are borrowed from their wrappers
				// and kept alive in the finally block.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
			{
				// Passes the CodedInputStream's Java handle directly. The stream's read position
				// is managed on the Java side during parsing.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (input);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::System.IO.Stream input)
			{
				// Converts the .NET stream exactly as ParseDelimitedFrom does. This overload calls
				// parseFrom, though, which reads the message without a leading length prefix.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Two-argument form of the stream parse. The adapter reference is deleted in
				// finally, and the registry stays borrowed.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_input);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Java.Nio.ByteBuffer data)
			{
				// Passes the ByteBuffer's existing Java handle. Unlike the byte[] overloads,
				// nothing is copied in or back.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError ParseFrom (global::Java.Nio.ByteBuffer data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// ByteBuffer with extension registry. Both arguments are borrowed handles, so the
				// finally block only keeps them alive.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='parser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
			public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
			{
				// Returns the Java Parser object through the IParser interface. No arguments are
				// passed, and the local reference is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (_members.StaticMethods.InvokeObjectMethod ("parser.()Lcom/google/protobuf/Parser;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKError$Builder", DoNotGenerateAcw=true)]
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder {
				/// <summary>
				/// Resolves through the outer SDKError _members table, so it returns the handle of
				/// the Java class that table describes.
				/// </summary>
				internal static IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}
				/// <summary>
				/// Returns the outer class's shared _members. Every Builder method lookup therefore
				/// uses the JNI class registered for SDKError.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Supplies the Java class handle the runtime uses for this peer type. It is taken
				/// from the same shared _members table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Reports the managed type recorded in the shared _members table, which was
				/// created with typeof(SDKError).
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used when the runtime wraps an existing Java builder. The transfer argument
				/// decides whether this wrapper takes ownership of the reference it is given or
				/// only borrows it.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// The "()J" signature returns a JNI long, so the 64-bit value comes back directly
				/// with no reference to manage.
				/// </summary>
				public unsafe long At {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getAt' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getAt", "()J", "")]
					get { return _members.InstanceMethods.InvokeAbstractInt64Method ("getAt.()J", this, null); }
				}
				/// <summary>
				/// Reads the builder's current value as a .NET string. The value reflects whatever
				/// has been set on the Java builder at the moment of the call.
				/// </summary>
				public unsafe string ConnectionType {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionType' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionType", "()Ljava/lang/String;", "")]
					get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// Byte form of ConnectionType, wrapped as a ByteString that owns the returned
				/// local reference.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// String getter using the same GetString conversion and reference ownership as the
				/// other text getters.
				/// </summary>
				public unsafe string ConnectionTypeDetail {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "")]
					get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionTypeDetail.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// Separate Java getter from ConnectionTypeDetail with its own signature. Each one
				/// makes its own JNI call.
				/// </summary>
				public unsafe string ConnectionTypeDetailAndroid {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionTypeDetailAndroid' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionTypeDetailAndroid", "()Ljava/lang/String;", "")]
					get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionTypeDetailAndroid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// ByteString form of ConnectionTypeDetailAndroid, wrapped with TransferLocalRef
				/// like the other byte getters.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailAndroidBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionTypeDetailAndroidBytes' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionTypeDetailAndroidBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionTypeDetailAndroidBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// ByteString form of ConnectionTypeDetail. Note that it appears after the Android
				/// variant in this class.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// Reads the builder's creative id through JNIEnv.GetString. A Java null becomes a
				/// null .NET string.
				/// </summary>
				public unsafe string CreativeId {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getCreativeId' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getCreativeId", "()Ljava/lang/String;", "")]
					get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCreativeId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
				/// <summary>
				/// Byte form of CreativeId, returned as a new ByteString wrapper on each read.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError.Builder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get { return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCreativeIdBytes.()Lcom/google/protobuf/ByteString;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
				}
			}
		}
	}
}
