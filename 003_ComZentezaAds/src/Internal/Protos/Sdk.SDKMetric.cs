/*
 * Exposes a Java protobuf-lite message class and its nested Builder to .NET through JNI. Each
 * property or method forwards to one Java method, chosen by a "name.descriptor" string, and
 * converts the result into a managed value. Every call resolves through one static member table,
 * so the message getters, the static factories and the Builder getters all share its cached method
 * lookups. Before a call, arguments become JNI handles; temporary local references made here are
 * deleted in finally blocks, and GC.KeepAlive keeps managed arguments reachable until Java
 * returns. Returned references are given to the wrapper with TransferLocalRef, so callers never
 * hold raw handles.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']"
	public sealed partial class Sdk : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']"
		public sealed partial class SDKMetric : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder, global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {

			/// <summary>
			/// Static JNI member table for the Java class "Sdk$SDKMetric"; the "$" is how JNI names
			/// a nested Java class. Instance getters, static factories and the Builder's getters
			/// all look up their method IDs through this single table using their __id strings, so
			/// each lookup is done once per method and then reused.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKMetric", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric));
			/// <summary>
			/// Returns the field as a protobuf ByteString, the UTF-8 bytes of the string field,
			/// rather than a decoded .NET string.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
				[Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// The key is the Java method name, a dot, then its JNI descriptor: "()" means
					// no parameters, and "Lcom/google/protobuf/ByteString;" means an object of
					// that class is returned.
					const string __id = "getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;";
				
					// Uses virtual dispatch on the Java object, so whichever Java implementation
					// this instance has is the one that runs; null is passed because the getter
					// takes no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the returned local reference and
					// release it, so repeated calls, for example in a loop, do not pile up JNI
					// local references; a zero handle comes back as null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the string field through JNI; each access makes a new Java call and a new .NET
			/// string, so callers that read it often should keep the value rather than call again.
			/// </summary>
			public unsafe string SessionId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='getSessionId' and count(parameter)=0]"
				[Register ("getSessionId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getSessionId.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, because ownership
					// is transferred, deletes the local reference afterwards.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Byte form of SessionId: the same field as the property above, returned without
			/// decoding, which suits callers that only forward the bytes.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='getSessionIdBytes' and count(parameter)=0]"
				[Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getSessionIdBytes.()Lcom/google/protobuf/ByteString;";
				
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns a primitive, so no handle is created and nothing needs releasing after the
			/// call.
			/// </summary>
			public unsafe int TypeValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='getTypeValue' and count(parameter)=0]"
				[Register ("getTypeValue", "()I", "")]
				get {
					const string __id = "getTypeValue.()I";
				
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// 64-bit counterpart of TypeValue: J is the JNI letter for Java long, so "()J" returns
			/// a C# long with no conversion.
			/// </summary>
			public unsafe long Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()J", "")]
				get {
					const string __id = "getValue.()J";
				
					// The int64 invoke returns the raw value; there is no reference to wrap or
					// delete.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
			[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
			protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object? arg0, global::Java.Lang.Object? arg1)
			{
				// Descriptor with three object parameters: the MethodToInvoke selector and two
				// plain Java objects, returning a Java object.
				const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				try {
					// Three stack slots, one for each parameter in declared order; they live only
					// for this call, so no heap allocation is made.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null managed argument becomes IntPtr.Zero, which Java receives as null;
					// otherwise the wrapper's existing handle is passed without a new reference
					// being made.
					__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
					__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
					__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
					// Nonvirtual invoke calls the method as defined on the Java SDKMetric class
					// itself, bypassing virtual dispatch on the object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The trailing "!" only tells the compiler the result is not null; nothing is
					// checked at run time, so a zero handle would still reach the caller as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The handles above are raw pointers read from the wrappers; keeping each
					// wrapper reachable until after the Java call stops the GC from collecting it,
					// and so releasing its Java reference, while Java is still using the handle.
					GC.KeepAlive (method);
					GC.KeepAlive (arg0);
					GC.KeepAlive (arg1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='newBuilder' and count(parameter)=0]"
			[Register ("newBuilder", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder NewBuilder ()
			{
				// No-argument factory: returns a new Java Builder, wrapped as the nested managed
				// Builder type.
				const string __id = "newBuilder.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
				try {
					// Static invoke takes no instance, and null is passed since there are no
					// arguments.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric']]"
			[Register ("newBuilder", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder NewBuilder (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric prototype)
			{
				// Overload taking a prototype message; in protobuf the returned builder starts
				// with the prototype's fields merged in.
				const string __id = "newBuilder.(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null prototype is sent to Java as null; how it reacts is left to the Java
					// side.
					__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Only one managed argument needs to stay alive here, because the builder
					// result is already owned by its wrapper.
					GC.KeepAlive (prototype);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseDelimitedFrom (global::System.IO.Stream? input)
			{
				// Delimited form: protobuf reads a varint length prefix and then exactly that many
				// message bytes, so several messages can be read one after another from one
				// stream.
				const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// Wraps the .NET Stream in a Java InputStream and makes a local reference to it;
				// this happens before the try, so the finally block deletes a handle that was
				// really created.
				var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Nullable result: protobuf's delimited parse returns null when the stream is
					// already at its end, which callers can use to stop a read loop.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the adapter reference made here; the returned message reference
					// was already consumed by GetObject, so deleting it too would be wrong.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseDelimitedFrom (global::System.IO.Stream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// A new Java adapter is made on every call, so reusing one .NET stream across
				// calls means one adapter per call, each freed below.
				var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_input);
					// The extension registry tells the parser which extension fields to recognise;
					// null is passed to Java as null.
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[']]"
			[Register ("parseFrom", "([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseFrom (byte[]? data)
			{
				// Byte-array parse: the whole array is treated as one encoded message, with no
				// length prefix, unlike the delimited overloads.
				const string __id = "parseFrom.([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// NewArray copies the managed bytes into a new Java byte[]; a 5-byte input, for
				// example, gives a Java array of length 5 that Java parses.
				var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and delete run only when a managed array was given, so a null
					// input skips both steps.
					if (data != null) {
						// CopyArray writes the Java array's contents back into the caller's array,
						// and this has to happen before the delete because the handle is invalid
						// afterwards.
						global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[']]]"
			[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseFrom (byte[]? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// Same copy-in as the one-argument overload; the registry is the only difference.
				var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (data != null) {
						// Copy-back comes first and the delete second, for the same reason as
						// above: once deleted, the Java array can no longer be read.
						global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
			{
				// ByteString overload: the argument is already a Java object, so its handle is
				// passed directly and nothing is copied or freed here.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The parameter is declared non-nullable, but the annotation is not enforced,
					// so a null still reaches Java as a zero handle.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseFrom (global::Xamarin.Protobuf.Lite.ByteString? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both arguments are passed by their existing handles, so the finally block
					// only needs KeepAlive calls and no deletes.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
			[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
			{
				// CodedInputStream overload: parsing reads from the Java stream itself, so the
				// stream's read position moves on the Java side.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is marked non-null for the compiler, unlike the byte[] and stream
					// overloads, whose results are nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (input);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// Same as the previous overload, with an extension registry added as the second
				// JNI argument.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? ParseFrom (global::System.IO.Stream? input)
			{
				// Non-delimited stream parse: protobuf reads until the end of the stream and
				// treats all of it as one message, so it is unsuited to a stream holding several
				// messages.
				const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// Adapter made before the try, as in the delimited overloads, so the finally block
				// always has a valid local reference to delete.
				var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the adapter reference right after the call; GC.KeepAlive then keeps
					// the managed stream alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric ParseFrom (global::System.IO.Stream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// Unlike its one-argument sibling, this overload's return type is not nullable,
				// though the same GetObject call can still yield null for a zero handle.
				const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				var native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_input);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Local reference cleanup happens first, and then both managed arguments are
					// kept alive to the end of the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
			[Register ("parseFrom", "(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric ParseFrom (global::Java.Nio.ByteBuffer data)
			{
				// ByteBuffer overload: the Java buffer's handle is passed as is, with no
				// managed-side copy, unlike the byte[] overloads.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (data);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[Register ("parseFrom", "(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric ParseFrom (global::Java.Nio.ByteBuffer data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null buffer is sent as a zero handle, even though the parameter is not
					// annotated nullable.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The buffer and registry wrappers must both outlive the Java call, since only
					// their raw handles were passed.
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric']/method[@name='parser' and count(parameter)=0]"
			[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
			public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
			{
				// Returns the Java parser object for this message type, wrapped as the managed
				// IParser interface.
				const string __id = "parser.()Lcom/google/protobuf/Parser;";
				try {
					// Static call with no arguments, so nothing needs to be kept alive and the
					// finally block is empty.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']"
			[Register ("com/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder", DoNotGenerateAcw=true)]
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder, global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {

				/// <summary>
				/// Raw JNI class handle taken from the shared member table; internal, so only code
				/// in this assembly can reach it.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hidden from debugger views and editor completion; it hands the binding runtime
				/// the shared static member table.
				/// </summary>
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
				/// Wraps an existing Java Builder reference; transfer says how the handle's
				/// ownership is handled, and the binding runtime uses this constructor when
				/// GetObject produces a Builder, for example from NewBuilder.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Builder getters read the builder's current, not yet built state, so a value read
				/// here can change after further setter calls.
				/// </summary>
				public unsafe string ConnectionType {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getConnectionType' and count(parameter)=0]"
					[Register ("getConnectionType", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getConnectionType.()Ljava/lang/String;";
				
						// Virtual dispatch on the Java Builder object means the Builder's own
						// implementation of the getter runs.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// UTF-8 byte form of ConnectionType, returned as a ByteString and not decoded.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
					[Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same string-getter pattern: one Java call per access, with the local reference
				/// released by GetString.
				/// </summary>
				public unsafe string ConnectionTypeDetail {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
					[Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Byte counterpart of ConnectionTypeDetail; a new ByteString wrapper is made on
				/// each access.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
					[Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Each access crosses JNI again, so a value read twice can differ if the builder
				/// was changed in between.
				/// </summary>
				public unsafe string CreativeId {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getCreativeId' and count(parameter)=0]"
					[Register ("getCreativeId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getCreativeId.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// The returned local reference belongs to the wrapper through TransferLocalRef, so
				/// the caller has nothing to free.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
					[Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getCreativeIdBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// String getter for the event field; a Java null string would come back as a .NET
				/// null from GetString.
				/// </summary>
				public unsafe string EventId {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getEventId' and count(parameter)=0]"
					[Register ("getEventId", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getEventId.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// The ByteString wrapper returned here comes from a separate JNI call from
				/// EventId, so the two reads are not made at the same moment.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString EventIdBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getEventIdBytes' and count(parameter)=0]"
					[Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Although the name reads like a flag, the descriptor "()J" returns a Java long,
				/// so callers get a 64-bit number rather than a bool.
				/// </summary>
				public unsafe long IsHbPlacement {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
					[Register ("getIsHbPlacement", "()J", "")]
					get {
						const string __id = "getIsHbPlacement.()J";
				
						// A primitive result, so there is no handle to transfer or delete.
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					}
				}

				/// <summary>
				/// String getter: the Java string is copied into a new .NET string on each access.
				/// </summary>
				public unsafe string Make {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getMake' and count(parameter)=0]"
					[Register ("getMake", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMake.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Byte form of Make, read through a separate Java method with its own cached
				/// method ID.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString MakeBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getMakeBytes' and count(parameter)=0]"
					[Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// String getter for the Meta field, built the same way as the other Builder string
				/// getters.
				/// </summary>
				public unsafe string Meta {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getMeta' and count(parameter)=0]"
					[Register ("getMeta", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMeta.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// ByteString form of Meta, wrapped with ownership of the local reference
				/// transferred.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString MetaBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getMetaBytes' and count(parameter)=0]"
					[Register ("getMetaBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getMetaBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// String getter for Model; each call resolves its method ID through the shared
				/// member table by the __id key.
				/// </summary>
				public unsafe string Model {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getModel' and count(parameter)=0]"
					[Register ("getModel", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getModel.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Byte form of Model, returned as a new wrapper on each access.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getModelBytes' and count(parameter)=0]"
					[Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						const string __id = "getModelBytes.()Lcom/google/protobuf/ByteString;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Last Builder getter: it returns the Os field as a .NET string and releases the
				/// Java local reference as soon as the string is copied.
				/// </summary>
				public unsafe string Os {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getOs' and count(parameter)=0]"
					[Register ("getOs", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getOs.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}
			}
		}
	}
}
