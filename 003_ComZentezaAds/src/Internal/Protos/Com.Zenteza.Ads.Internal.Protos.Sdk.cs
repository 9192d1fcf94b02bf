/*
 * Exposes a Java protobuf-lite message type, which holds a repeated list of metric records, and
 * its builder to .NET on Android through JNI. Each accessor, parser and builder method converts
 * its arguments to JNI values, calls the Java method of the same name through a static
 * JniPeerMembers table keyed by name and signature, and wraps the returned reference as a managed
 * peer. Arguments are passed by handle if they are already Java objects, while .NET streams and
 * byte arrays become temporary Java objects that are released afterwards. Messages come from
 * DefaultInstance, the ParseFrom and ParseDelimitedFrom overloads or a Builder from NewBuilder,
 * and are read through MetricsCount, MetricsList and GetMetrics.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {

	/// <summary>
	/// <para>Protobuf type <c>com.zenteza.ads.internal.protos.Sdk</c> </para>
	/// </summary>
	/// <java-name>
	/// com/zenteza/ads/internal/protos/Sdk
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk", DoNotGenerateAcw=true)]
	public sealed partial class Sdk : global::Java.Lang.Object {
		/// <summary>
		/// Per-class lookup table for the Java class named in the string; it resolves and caches
		/// the class reference and method IDs that every static and instance call below looks up by
		/// their "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so calls made through the
		/// base type resolve against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type this wrapper is bound to, which the runtime uses when deciding how to
		/// dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the member table, which is this wrapper type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the runtime calls it when GetObject needs a managed
		/// peer for a handle, and transfer says whether this wrapper now owns the reference or must
		/// make its own copy of it.
		/// </summary>
		internal  Sdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// registerAllExtensions
		/// </java-name>
		[global::Android.Runtime.Register ("registerAllExtensions", "(Lcom/google/protobuf/ExtensionRegistryLite;)V", "")]
		public static unsafe void RegisterAllExtensions (global::Xamarin.Protobuf.Lite.ExtensionRegistryLite registry)
		{
			// The try/finally exists only so that the KeepAlive in the finally runs even if the
			// Java call throws.
			try {
				// One JNI argument slot on the stack, which avoids a heap allocation and is valid
				// until the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null registry is sent as a Java null (IntPtr.Zero); what happens with it is
				// decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((registry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registry).Handle);
				// Static call with no return value, keyed by the Java method name and its JNI
				// signature; the key must match the Java declaration exactly or the method lookup
				// fails at run time.
				_members.StaticMethods.InvokeVoidMethod ("registerAllExtensions.(Lcom/google/protobuf/ExtensionRegistryLite;)V", __args);
			} finally {
				// Only the raw handle was passed to Java, so this keeps the managed wrapper
				// reachable until the call ends; otherwise it could be collected and its Java
				// reference released while the call is still running.
				GC.KeepAlive (registry);
			}
		}

		/// <summary>
		/// <para>Protobuf type <c>com.zenteza.ads.internal.protos.Sdk.MetricBatch</c> </para>
		/// </summary>
		/// <java-name>
		/// com/zenteza/ads/internal/protos/Sdk$MetricBatch
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatch", DoNotGenerateAcw=true)]
		public sealed partial class MetricBatch : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder, global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {
			/// <summary>
			/// This nested message type has its own member table, keyed by the nested Java class
			/// name with the '$' separator that JNI uses for inner classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$MetricBatch", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch));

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

			internal  MetricBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The shared default message from the Java static getDefaultInstance; in protobuf-lite
			/// every field of the default instance holds its default value, so its metrics list is
			/// empty.
			/// </summary>
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch DefaultInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getDefaultInstance' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultInstance", "()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
				get {
					// A static call with a null argument pointer because the method takes no
					// parameters; TransferLocalRef lets the wrapper take over the returned local
					// reference so that it is not leaked.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (_members.StaticMethods.InvokeObjectMethod ("getDefaultInstance.()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Number of entries in the repeated metrics field, read from Java on each access
			/// rather than cached.
			/// </summary>
			public unsafe int MetricsCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getMetricsCount' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMetricsCount", "()I", "")]
				get {
					// Dispatched virtually on the Java object; the key pairs the Java getter name
					// with its signature, whose "()I" means no arguments and a Java int result.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getMetricsCount.()I", this, null);
				}
			}

			/// <summary>
			/// A live view of the Java list rather than a managed copy: each element read crosses
			/// JNI again, and protobuf-lite gives built messages a read-only list, so adding
			/// metrics goes through a Builder.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> MetricsList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getMetricsList' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMetricsList", "()Ljava/util/List;", "")]
				get {
					// FromJniHandle wraps the returned java.util.List and takes ownership of the
					// local reference; elements are wrapped as SDKMetric peers as they are read.
					return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetricsList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The same Java list as MetricsList, typed as the read-only SDKMetric interface, so
			/// the elements can be handled through that interface.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> MetricsOrBuilderList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getMetricsOrBuilderList' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMetricsOrBuilderList", "()Ljava/util/List;", "")]
				get {
					// Same call pattern as MetricsList, only the element type of the managed
					// wrapper differs.
					return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetricsOrBuilderList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='dynamicMethod' and count(parameter)=3 and parameter[1][@type='com.google.protobuf.GeneratedMessageLite.MethodToInvoke'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("dynamicMethod", "(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
			protected sealed override unsafe global::Java.Lang.Object DynamicMethod (global::Xamarin.Protobuf.Lite.GeneratedMessageLite.MethodToInvoke method, global::Java.Lang.Object arg0, global::Java.Lang.Object arg1)
			{
				// The lookup key is kept in a constant because it is long; it holds the Java
				// method name and the JNI signature of its three object parameters and object
				// result.
				const string __id = "dynamicMethod.(Lcom/google/protobuf/GeneratedMessageLite$MethodToInvoke;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
				// The finally block below keeps all three arguments alive until the Java call has
				// returned, even if it throws.
				try {
					// Three stack slots, one for each Java parameter, filled in declaration order;
					// the order must match the signature in the key.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					// Each null argument becomes IntPtr.Zero, which Java receives as null; the
					// protobuf runtime uses the method selector and the two extra objects to pick
					// the operation it performs.
					__args [0] = new global::Java.Interop.JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((arg0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
					// Called non-virtually, so the Java implementation of this class runs directly
					// rather than being dispatched again through virtual lookup on the object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is typed only as a Java object, because what comes back depends
					// on which operation the selector asked for; callers cast it to the type they
					// expect.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Every argument is kept alive for the same reason: Java received only the raw
					// handles.
					GC.KeepAlive (method);
					GC.KeepAlive (arg0);
					GC.KeepAlive (arg1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getMetrics' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getMetrics", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric GetMetrics (int index)
			{
				// The int index is passed by value in a single JNI slot; nothing managed needs to
				// be kept alive for it.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (index);
				// The index must lie in 0..MetricsCount-1; with MetricsCount 3, indices 0, 1 and 2
				// are valid, and the Java side decides what happens for any other value. The
				// result is wrapped as an SDKMetric peer.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetrics.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='getMetricsOrBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("getMetricsOrBuilder", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetricOrBuilder;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder GetMetricsOrBuilder (int index)
			{
				// Same single-slot argument as GetMetrics.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (index);
				// Returns the same element as GetMetrics(index), wrapped through the read-only
				// interface type instead of the concrete class.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetricsOrBuilder.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetricOrBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='newBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newBuilder", "()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder NewBuilder ()
			{
				// A new, empty Java builder. The new modifier hides the base type's static of the
				// same name, so a call on MetricBatch returns this typed builder.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (_members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.MetricBatch']]"
			[global::Android.Runtime.Register ("newBuilder", "(Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder NewBuilder (global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch prototype)
			{
				// Overload of NewBuilder that starts from an existing message instead of an empty
				// one.
				const string __id = "newBuilder.(Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The builder starts with the fields of prototype; a null prototype is passed
					// through as Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
					// Static call: no instance argument, only the argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps prototype alive until Java has read it through its handle.
					GC.KeepAlive (prototype);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseDelimitedFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[global::Android.Runtime.Register ("parseDelimitedFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseDelimitedFrom (global::System.IO.Stream input)
			{
				// Wraps the .NET stream as a java.io.InputStream local reference, so the Java
				// parser pulls its bytes from the managed stream.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The adapter handle is passed directly, because it is already a JNI
					// reference.
					__args [0] = new global::Java.Interop.JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseDelimitedFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					// Reads a varint length prefix and then that many bytes; a prefix byte 0x05 is
					// followed by a 5-byte message. In protobuf the result is null if the stream
					// is already at its end, so a loop over several delimited messages can stop on
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The adapter reference was created in this method, so this method deletes it
					// in every case, whether parsing succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseDelimitedFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseDelimitedFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseDelimitedFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Same adapter step as the one-argument overload; here the extension registry is
				// passed as well.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_input);
					// The registry lets the parser resolve extension fields; null is sent as Java
					// null.
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseDelimitedFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference is deleted first, then both managed arguments are kept
					// alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register ("parseFrom", "([B)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (byte[] data)
			{
				// Copies the managed bytes into a new Java byte[] and returns its local reference,
				// since Java cannot read a managed array directly.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray ((byte[]) data);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_data);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.([B)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The guard avoids the copy-back and delete when no byte array was passed in.
					if (data != null) {
						// Copies the Java array back into the managed array, so that any change
						// Java made to the buffer during the call is seen by the caller; without
						// it the managed array could differ from what Java holds.
						global::Android.Runtime.JNIEnv.CopyArray (native_data, (byte[]) data);
						// Releases the temporary Java array after its contents have been copied
						// back.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					// Keeps the managed array reachable until the copy-back has finished.
					GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (byte[] data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Same copy-in, copy-back pattern as the one-argument byte[] overload, with a
				// registry added as the second argument.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray ((byte[]) data);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_data);
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.([BLcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and release again only happen if an array was passed in.
					if (data != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_data, (byte[]) data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data)
			{
				// A ByteString is already a Java object, so it is passed by handle with no
				// temporary copy and nothing to release afterwards.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null ByteString becomes a Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.ByteString'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Xamarin.Protobuf.Lite.ByteString data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Handles are passed in the order data, registry, matching the JNI signature in
				// the key.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.CodedInputStream']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input)
			{
				// A CodedInputStream is already a Java object, so it is passed by handle; the
				// parser reads from the stream's current position.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.CodedInputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Same as the CodedInputStream overload, with an extension registry.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::System.IO.Stream input)
			{
				// Unlike ParseDelimitedFrom, this overload reads the message as the rest of the
				// stream's bytes, with no length prefix.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the adapter reference this method created, then keeps the managed
					// stream alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::System.IO.Stream input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// Registry variant of the plain stream overload, using the same adapter handle and
				// the same cleanup.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_input);
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					GC.KeepAlive (input);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Java.Nio.ByteBuffer data)
			{
				// A ByteBuffer is already a Java object, so it is passed by handle and no bytes
				// are copied on the managed side.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parseFrom' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.protobuf.ExtensionRegistryLite']]"
			[global::Android.Runtime.Register ("parseFrom", "(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch ParseFrom (global::Java.Nio.ByteBuffer data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite extensionRegistry)
			{
				// ByteBuffer overload with an extension registry; both handles may be null.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (data);
					GC.KeepAlive (extensionRegistry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/method[@name='parser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
			public static unsafe global::Xamarin.Protobuf.Lite.IParser Parser ()
			{
				// The reusable Java parser for this message type, wrapped through the IParser
				// interface.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (_members.StaticMethods.InvokeObjectMethod ("parser.()Lcom/google/protobuf/Parser;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Protobuf type <c>com.zenteza.ads.internal.protos.Sdk.MetricBatch.Builder</c> </para>
			/// </summary>
			/// <java-name>
			/// com/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder
			/// </java-name>
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder", DoNotGenerateAcw=true)]
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder, global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {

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
				/// Wraps an existing Java builder reference for the runtime; builders are obtained
				/// from MetricBatch.NewBuilder, not by calling this constructor.
				/// </summary>
				internal  Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Count of metrics already added to this builder; it grows as AddMetrics or
				/// AddAllMetrics are called.
				/// </summary>
				public unsafe int MetricsCount {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='getMetricsCount' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getMetricsCount", "()I", "")]
					get {
						// Dispatched virtually on the Java builder object and read again on each
						// access.
						return _members.InstanceMethods.InvokeAbstractInt32Method ("getMetricsCount.()I", this, null);
					}
				}

				/// <summary>
				/// A live view of the builder's current metrics, read through JNI on each access,
				/// so it shows entries added after the list was obtained.
				/// </summary>
				public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> MetricsList {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='getMetricsList' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getMetricsList", "()Ljava/util/List;", "")]
					get {
						// Takes ownership of the returned local list reference and wraps it
						// without copying its elements.
						return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetricsList.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='addAllMetrics' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
				[global::Android.Runtime.Register ("addAllMetrics", "(Ljava/lang/Iterable;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder AddAllMetrics (global::Java.Lang.IIterable values)
				{
					// Appends every element of a Java Iterable in one call; the values must
					// already be Java objects, so a managed collection has to be wrapped as a Java
					// one first.
					const string __id = "addAllMetrics.(Ljava/lang/Iterable;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null iterable is sent as Java null; how the Java side handles it is
						// decided there.
						__args [0] = new global::Java.Interop.JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
						// Instance call dispatched virtually on this builder, with the iterable as
						// its only argument.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// The Java method returns a builder, which is wrapped here so that calls
						// can be chained.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (values);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='addMetrics' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric']]"
				[global::Android.Runtime.Register ("addMetrics", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder AddMetrics (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric value)
				{
					// Appends one metric message to the end of the repeated field; for example, if
					// MetricsCount was 2, it becomes 3 and the new entry sits at index 2.
					const string __id = "addMetrics.(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The metric is passed by handle, so Java works with the same underlying
						// message object, not a copy made on the managed side.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// Wraps the builder the Java method returns so that calls can be chained,
						// as in NewBuilder().AddMetrics(a).AddMetrics(b).
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeps the metric's wrapper alive until Java has taken its handle.
						GC.KeepAlive (value);
					}
				}

			}

			/// <summary>
			/// <para>Field number for the "metrics" field. </para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']/field[@name='METRICS_FIELD_NUMBER']"
			[global::Android.Runtime.Register ("METRICS_FIELD_NUMBER")]
			public const int MetricsFieldNumber = (int) 1;
		}
	}
}
