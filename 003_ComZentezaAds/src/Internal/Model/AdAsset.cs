/*
 * Wraps a Java ad-asset object and its two nested Java enums so managed code can create, read and
 * update it over JNI. Each class resolves its Java members through its own JniPeerMembers table,
 * keyed by the JNI class name, and invokes them by a "name.descriptor" string. A managed instance
 * holds only a handle to the Java object, so each property read or write crosses into Java and
 * sees the Java object's current state. Enum constants are read from Java static fields on every
 * access instead of being cached in managed fields. String arguments become Java local references
 * before a call and are released in finally blocks, whether or not the call throws.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model {
	/// <java-name>
	/// com/zenteza/ads/internal/model/AdAsset
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/AdAsset", DoNotGenerateAcw=true)]
	public sealed class AdAsset : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class. Every instance and static call below resolves its
		/// method or field ID through it, so the name here must match the Java class exactly or the
		/// first lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/AdAsset", typeof (AdAsset));

		/// <summary>
		/// Raw JNI class handle for the Java type, for code that needs a jclass. It hides the base
		/// class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/zenteza/ads/internal/model/AdAsset$FileType
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/AdAsset$FileType", DoNotGenerateAcw=true)]
		public sealed class FileType : global::Java.Lang.Enum {
			/// <summary>
			/// Separate table for the nested enum. The "$" in the name is how JNI spells a nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/AdAsset$FileType", typeof (FileType));

			/// <java-name>
			/// ASSET
			/// </java-name>
			[global::Android.Runtime.Register ("ASSET")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType Asset {
				// Reads the static field ASSET by name and type descriptor, then wraps the
				// returned reference. TransferLocalRef hands that local reference to the wrapper,
				// so it is released there instead of piling up. The null-forgiving operator
				// assumes the Java field is set.
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType> (_members.StaticFields.GetObjectValue ("ASSET.Lcom/zenteza/ads/internal/model/AdAsset$FileType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>
			/// ZIP
			/// </java-name>
			[global::Android.Runtime.Register ("ZIP")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType Zip {
				// Same static-field read as Asset, but for the ZIP constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType> (_members.StaticFields.GetObjectValue ("ZIP.Lcom/zenteza/ads/internal/model/AdAsset$FileType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// Class handle for the enum type, resolved through the enum's own table and not the
			/// outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base classes this enum's table, so inherited Java.Lang.Enum members
			/// resolve against the right Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType tell the base class which Java class and
				// managed type this wrapper stands for. They are used when deciding how inherited
				// calls are dispatched.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum instance. It is internal, so callers outside the
			/// assembly obtain instances through the static accessors, ValueOf or Values.
			/// </summary>
			internal FileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Forwards to the Java enum's static valueOf, which needs an exact constant name. For
			/// example, "ZIP" yields the same constant as Zip. Under Java's enum contract, an
			/// unknown name throws IllegalArgumentException on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/AdAsset$FileType;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType? ValueOf (string? value)
			{
				// The Java string is a local reference that has to outlive the call, which is why
				// it is released in the finally block below.
				var native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/AdAsset$FileType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on every path, including when the Java call throws. Without it, each
					// call would leave one more local reference in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/zenteza/ads/internal/model/AdAsset$FileType;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType?[]? Values ()
			{
				// Calls the enum's static values() and converts the returned Java array into a
				// managed array of wrappers. Elements come back in the order the constants are
				// declared in Java.
				return (global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenteza/ads/internal/model/AdAsset$FileType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType));
			}
		}

		/// <java-name>
		/// com/zenteza/ads/internal/model/AdAsset$Status
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/AdAsset$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum {
			/// <summary>
			/// Lookup table for the nested Status enum. It works the same way as FileType's table
			/// but is keyed by its own binary name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/AdAsset$Status", typeof (Status));

			/// <java-name>
			/// DOWNLOAD_FAILED
			/// </java-name>
			[global::Android.Runtime.Register ("DOWNLOAD_FAILED")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status DownloadFailed {
				// Each status accessor reads its Java static field on demand. This one reads
				// DOWNLOAD_FAILED, and its siblings below differ only in the field name.
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (_members.StaticFields.GetObjectValue ("DOWNLOAD_FAILED.Lcom/zenteza/ads/internal/model/AdAsset$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>
			/// DOWNLOAD_RUNNING
			/// </java-name>
			[global::Android.Runtime.Register ("DOWNLOAD_RUNNING")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status DownloadRunning {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (_members.StaticFields.GetObjectValue ("DOWNLOAD_RUNNING.Lcom/zenteza/ads/internal/model/AdAsset$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>
			/// DOWNLOAD_SUCCESS
			/// </java-name>
			[global::Android.Runtime.Register ("DOWNLOAD_SUCCESS")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status DownloadSuccess {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (_members.StaticFields.GetObjectValue ("DOWNLOAD_SUCCESS.Lcom/zenteza/ads/internal/model/AdAsset$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>
			/// NEW
			/// </java-name>
			[global::Android.Runtime.Register ("NEW")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status New {
				// Reads the NEW constant; the C# property name New is a legal identifier here
				// because it is capitalized.
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (_members.StaticFields.GetObjectValue ("NEW.Lcom/zenteza/ads/internal/model/AdAsset$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>
			/// PROCESSED
			/// </java-name>
			[global::Android.Runtime.Register ("PROCESSED")]
			public static global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status Processed {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (_members.StaticFields.GetObjectValue ("PROCESSED.Lcom/zenteza/ads/internal/model/AdAsset$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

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
			/// Wrapper constructor for existing Java Status instances. Like FileType's, it is
			/// internal.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Exact-name lookup through Java's valueOf. For example, "PROCESSED" yields the
			/// Processed constant.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/AdAsset$Status;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status? ValueOf (string? value)
			{
				var native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/AdAsset$Status;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/zenteza/ads/internal/model/AdAsset$Status;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status?[]? Values ()
			{
				// Converts the Java array from values() into managed Status wrappers and releases
				// the array's local reference.
				return (global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenteza/ads/internal/model/AdAsset$Status;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status));
			}
		}

		/// <summary>
		/// Wraps an existing Java AdAsset, for example the one returned by a Java call. The
		/// ownership flag decides whether the wrapper takes over the reference.
		/// </summary>
		internal AdAsset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java AdAsset through its five-argument constructor. The argument slots must
		/// follow the descriptor order: three strings, the file type, then the boolean Z.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/AdAsset$FileType;Z)V", "")]
		public unsafe AdAsset (string? adIdentifier, string? serverPath, string? localPath, global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType? fileType, bool isRequired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this wrapper already has a Java peer, such as when the runtime creates it for an
			// existing Java object, no second Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			var native_adIdentifier = JNIEnv.NewString (adIdentifier);
			var native_serverPath = JNIEnv.NewString (serverPath);
			var native_localPath = JNIEnv.NewString (localPath);
			// One descriptor string is shared by StartCreateInstance and FinishCreateInstance, and
			// both must receive the same value.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/AdAsset$FileType;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_adIdentifier);
				__args [1] = new JniArgumentValue (native_serverPath);
				__args [2] = new JniArgumentValue (native_localPath);
				// A null fileType is passed as a zero handle, which Java sees as null.
				__args [3] = new JniArgumentValue ((fileType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileType).Handle);
				__args [4] = new JniArgumentValue (isRequired);
				// StartCreateInstance yields the new Java object's reference, SetHandle binds it
				// to this wrapper, and FinishCreateInstance completes construction with the same
				// arguments. The handle must be bound before the last step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adIdentifier);
				JNIEnv.DeleteLocalRef (native_serverPath);
				JNIEnv.DeleteLocalRef (native_localPath);
				// Keeps fileType's wrapper reachable until the JNI calls return, so its handle in
				// __args stays valid for the whole call.
				GC.KeepAlive (fileType);
			}
		}

		public unsafe string? AdIdentifier {
			[global::Android.Runtime.Register ("getAdIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAdIdentifier.()Ljava/lang/String;";
				// Nonvirtual call to getAdIdentifier. GetString turns the returned Java string
				// into a managed string and takes ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java long (J) maps directly to Int64. Both the getter and the setter go to the Java
		/// object, so no managed copy can go stale.
		/// </summary>
		public unsafe long FileSize {
			[global::Android.Runtime.Register ("getFileSize", "()J", "")] get {
				const string __id = "getFileSize.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setFileSize", "(J)V", "")] set {
				const string __id = "setFileSize.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The value is read from Java on every access; nothing is cached on the managed side.
		/// </summary>
		public unsafe bool IsRequired {
			[global::Android.Runtime.Register ("isRequired", "()Z", "")]
			get {
				const string __id = "isRequired.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same pattern as AdIdentifier, using getLocalPath.
		/// </summary>
		public unsafe string? LocalPath {
			[global::Android.Runtime.Register ("getLocalPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocalPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as AdIdentifier, using getServerPath.
		/// </summary>
		public unsafe string? ServerPath {
			[global::Android.Runtime.Register ("getServerPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getServerPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the returned enum instance. The return type allows null, so callers should handle
		/// a missing file type.
		/// </summary>
		[global::Android.Runtime.Register ("getFileType", "()Lcom/zenteza/ads/internal/model/AdAsset$FileType;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType? GetFileType ()
		{
			const string __id = "getFileType.()Lcom/zenteza/ads/internal/model/AdAsset$FileType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.FileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the current Java status as a Status wrapper. Each call queries Java again.
		/// </summary>
		[global::Android.Runtime.Register ("getStatus", "()Lcom/zenteza/ads/internal/model/AdAsset$Status;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status? GetStatus ()
		{
			const string __id = "getStatus.()Lcom/zenteza/ads/internal/model/AdAsset$Status;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Writes the status straight into the Java object. A null value is passed as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setStatus", "(Lcom/zenteza/ads/internal/model/AdAsset$Status;)V", "")]
		public unsafe void SetStatus (global::Com.Zenteza.Ads.Internal.Model.AdAsset.Status? value)
		{
			const string __id = "setStatus.(Lcom/zenteza/ads/internal/model/AdAsset$Status;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value's wrapper alive until the Java call has used its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Gives the base class this type's table, so inherited Java.Lang.Object calls resolve
		/// against the AdAsset class.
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

	}
}
