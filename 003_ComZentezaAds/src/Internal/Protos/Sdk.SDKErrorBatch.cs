/*
 * Gives managed code read access to a batch of SDKError messages held by a Java protobuf object.
 * Every member forwards through JNI via the static _members table, which is keyed on the Java
 * class name. The constructor is internal and only wraps an existing Java reference, so callers
 * outside the assembly get instances from DefaultInstance, the static parse methods or a builder
 * from NewBuilder. Read members fetch one error by index, the count, or the whole list, and each
 * local reference they receive is handed to a wrapper that takes ownership. Parse methods first
 * turn managed bytes or streams into Java objects and release those temporaries in finally blocks.
 */
#pragma warning disable IDE1006, CS0169

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos;

public sealed partial class Sdk
{ 
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatch", DoNotGenerateAcw=true)]
	public sealed partial class SDKErrorBatch : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder
	{

		/// <summary>
		/// Raw JNI handle of the Java class for code in this assembly that needs the class itself;
		/// it is read from _members, so it stays consistent with every method lookup here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited members of GeneratedMessageLite resolve
		/// against Sdk$SDKErrorBatch rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. The runtime compares these with the object's actual
		/// type when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, not GetType().
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument says whether the new wrapper takes over the reference or must make
		/// its own. GetObject calls in this file always pass TransferLocalRef.
		/// </summary>
		internal SDKErrorBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java static getDefaultInstance returns the shared empty batch, and a new local
		/// reference is wrapped on each read.
		/// </summary>
		public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch DefaultInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getDefaultInstance' and count(parameter)=0]"
			[Register ("getDefaultInstance", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			get {
				const string __id = "getDefaultInstance.()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				// null stands for an empty argument list, because the method takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected sealed override unsafe global::Java.Lang.Object? DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke? method, global::Java.Lang.Object? arg0, global::Java.Lang.Object? arg1)
		{
			// The three parameters are the protobuf operation selector and two operation-specific
			// arguments, all passed as Java objects.
			const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// Each nullable argument becomes IntPtr.Zero for null, which JNI passes as Java null.
			__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
			__args [2] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
			// A nonvirtual call runs exactly the Java Sdk$SDKErrorBatch implementation. Because
			// this method is a sealed override, a virtual call here could dispatch back into this
			// same managed method.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// All three arguments are kept alive until the call has returned, because only their
			// raw handles were placed in the buffer.
			global::System.GC.KeepAlive (method);
			global::System.GC.KeepAlive (arg0);
			global::System.GC.KeepAlive (arg1);
		}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getErrors' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getErrors", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
	public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError GetErrors (int index)
	{
		const string __id = "getErrors.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		// Wraps the returned local reference as an SDKError and takes ownership of it.
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	public unsafe int ErrorsCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getErrorsCount' and count(parameter)=0]"
		[Register ("getErrorsCount", "()I", "")]
		get {
			// getErrorsCount returns a primitive int, so there is no reference to wrap or release.
			const string __id = "getErrorsCount.()I";
			// For example, a batch parsed with three errors returns 3 here, and the valid indexes
			// for GetErrors are 0 to 2.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> ErrorsList {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getErrorsList' and count(parameter)=0]"
		[Register ("getErrorsList", "()Ljava/util/List;", "")]
		get {
			// Java declares the return type only as java.util.List; the element type comes from
			// the managed generic argument below.
			const string __id = "getErrorsList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Exposes the returned Java list through IList<SDKError> and takes ownership of its
			// local reference.
			return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getErrorsOrBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getErrorsOrBuilder", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorOrBuilder;", "")]
	public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder GetErrorsOrBuilder (int index)
	{
		// Like GetErrors, but typed through the shared ISDKErrorOrBuilder interface, so the result
		// can come from either a message or a builder.
		const string __id = "getErrorsOrBuilder.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorOrBuilder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		// GetObject is asked for the interface type, so the wrapper is produced for
		// ISDKErrorOrBuilder.
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> ErrorsOrBuilderList {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='getErrorsOrBuilderList' and count(parameter)=0]"
		[Register ("getErrorsOrBuilderList", "()Ljava/util/List;", "")]
		get {
			// Same Java list call pattern as ErrorsList, viewed through the read-only interface
			// instead of the concrete message type.
			const string __id = "getErrorsOrBuilderList.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Elements are typed as ISDKErrorOrBuilder and ownership of the list reference passes
			// to the wrapper.
			return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='newBuilder' and count(parameter)=0]"
	[Register ("newBuilder", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder NewBuilder ()
	{
		// Static Java call with no arguments that returns a fresh builder for an empty batch.
		const string __id = "newBuilder.()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKErrorBatch']]"
	[Register ("newBuilder", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder NewBuilder (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch? prototype)
	{
		// This overload starts the builder from an existing batch, given as prototype.
		const string __id = "newBuilder.(Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null prototype is passed as Java null.
		__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
		// The prototype wrapper stays alive for the whole call, so its handle stays valid while
		// Java reads it.
		global::System.GC.KeepAlive (prototype);
	}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseDelimitedFrom (global::System.IO.Stream input)
	{
		// Reads one message that is preceded by its length as a protobuf varint. For example, a
		// prefix byte 0x05 means the next 5 bytes of the stream form the batch.
		const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
		// Wraps the .NET stream as a Java InputStream and returns a local reference that this
		// method owns.
		IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_input);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
		// Deletes the stream adapter's local reference even if parsing throws; the managed stream
		// itself is not closed here.
		JNIEnv.DeleteLocalRef (native_input);
		GC.KeepAlive (input);
	}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
	[Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
	{
		// Same as the overload above, with an extension registry passed as the second argument.
		const string __id = "parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
		IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_input);
		// A null registry is passed as Java null.
		__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
		JNIEnv.DeleteLocalRef (native_input);
		GC.KeepAlive (input);
		// Keeps the stream and the registry alive until the Java parse has finished.
		GC.KeepAlive (extensionRegistry);
	}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/field[@name='ERRORS_FIELD_NUMBER']"
	[Register ("ERRORS_FIELD_NUMBER")]
	public const int ErrorsFieldNumber = (int) 1;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("parseFrom", "([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch? ParseFrom (byte[]? data)
	{
		// Parses a complete encoding with no length prefix. Each element of the errors list sits
		// under ErrorsFieldNumber 1, so its key byte is (1 << 3) | 2 = 10, the 2 marking a
		// length-delimited entry.
		const string __id = "parseFrom.([B)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
		// Creates a new Java byte[] filled with the managed bytes and returns a local reference to
		// it.
		IntPtr native_data = JNIEnv.NewArray (data);
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_data);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
		// For non-null data, the Java array's contents are copied back into the managed array and
		// the local reference is freed. A null data skips both steps.
		if (data != null) {
			JNIEnv.CopyArray (native_data, data);
			JNIEnv.DeleteLocalRef (native_data);
		}
		GC.KeepAlive (data);
	}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
	[Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
	public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch? ParseFrom (byte[]? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
	{
		// Byte-array overload that also takes an extension registry.
		const string __id = "parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
		IntPtr native_data = JNIEnv.NewArray (data);
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_data);
		// The registry handle, or IntPtr.Zero for null.
		__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
		// Copies the bytes back into the managed array and frees the temporary Java array, but
		// only when data was not null.
		if (data != null) {
			JNIEnv.CopyArray (native_data, data);
			JNIEnv.DeleteLocalRef (native_data);
		}
		GC.KeepAlive (data);
		// The registry is kept alive until the call is complete, just like data.
		GC.KeepAlive (extensionRegistry);
	}
	}

	}
}
