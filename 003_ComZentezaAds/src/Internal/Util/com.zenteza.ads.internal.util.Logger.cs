/*
 * Binds the Java class com/zenteza/ads/internal/util/Logger and its nested Companion so managed
 * code can call their methods over JNI. Every call follows one path. Managed strings become JNI
 * local string references, and the values are packed into a stack buffer of JniArgumentValue in
 * Java parameter order. The Java method is then looked up in the class's _members table by its
 * name and JNI signature, and the local references are deleted in a finally block. The outer class
 * calls static Java methods, while Companion calls instance methods nonvirtually on an existing
 * companion object and also carries Enable and EraseSensitiveData. No managed state is kept apart
 * from each class's static _members table.
 */
namespace Com.Zenteza.Ads.Internal.Util {
	/// <summary>
	/// <para>Logger for debug and internal operation.<para><br></para></para>
	/// </summary>
	/// <java-name>com/zenteza/ads/internal/util/Logger</java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/Logger", DoNotGenerateAcw=true)]
	public sealed partial class Logger : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI lookups for the Java class named here. Every method string below is resolved
		/// against this class, so the class name must match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/util/Logger", typeof (global::Com.Zenteza.Ads.Internal.Util.Logger));

		/// <summary>
		/// Handle of the JNI reference to the Java class, read from the same _members table. The
		/// new modifier hides the base member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's lookup table, so inherited members resolve
		/// against the Logger Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the Java.Lang.Object base; it is the same handle
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, which is Logger itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal Logger (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Logger () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, as when the
			// runtime builds the peer for a Java-created instance, so a second Java object must
			// not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument constructor signature ()V; null stands
			// for an empty argument list.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((global::Java.Lang.Object) this).GetType (), null);
			// Binds the new object to this wrapper. TransferLocalRef lets the wrapper take over
			// and release the local reference, so it is not deleted here.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the bound object. It must follow SetHandle so the call
			// targets this wrapper's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int D (string? tag, string? message)
		{
			// Each string becomes a JNI local reference that must be deleted after the call. Local
			// references occupy slots in a per-thread table, so leaking them in repeated calls
			// could exhaust it.
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Stack buffer of exactly two argument slots, valid only for this call. Slot order
				// must match the Java parameter order, tag then message.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				// Looks up the static method by name plus signature, for example d with
				// (String,String)I, and returns its int result.
				return _members.StaticMethods.InvokeInt32Method ("d.(Ljava/lang/String;Ljava/lang/String;)I", __args);
			} finally {
				// Deleting in finally releases both references even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
			}
		}

		/// <summary>
		/// Same call path as D, targeting the static Java method e.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int E (string? tag, string? message)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				return _members.StaticMethods.InvokeInt32Method ("e.(Ljava/lang/String;Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
			}
		}

		/// <summary>
		/// Three-argument form of e. The third slot carries a Java Throwable, placed after tag and
		/// message as the signature lists it.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
		public static unsafe int E (string? tag, string? message, global::Java.Lang.Throwable? throwable)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				// The throwable is passed through its existing handle rather than a new local
				// reference, so only the two string references are deleted below.
				__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
				return _members.StaticMethods.InvokeInt32Method ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				// Keeps the managed throwable wrapper reachable until the call returns, so
				// collection cannot release its Java reference while Java is still using it.
				global::System.GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Same two-string path as D, for the static Java method i.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int I (string? tag, string? message)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				return _members.StaticMethods.InvokeInt32Method ("i.(Ljava/lang/String;Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
			}
		}

		/// <summary>
		/// Throwable form of i, with the same argument order and cleanup as the three-argument E.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
		public static unsafe int I (string? tag, string? message, global::Java.Lang.Throwable? throwable)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
				return _members.StaticMethods.InvokeInt32Method ("i.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				global::System.GC.KeepAlive (throwable);
			}
		}

		/// <summary>
		/// Two-string form for the static Java method w.
		/// </summary>
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int W (string? tag, string? message)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				return _members.StaticMethods.InvokeInt32Method ("w.(Ljava/lang/String;Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
			}
		}

		/// <summary>
		/// Throwable form of w; as with E and I, GC.KeepAlive guards the throwable for the length
		/// of the call.
		/// </summary>
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
		public static unsafe int W (string? tag, string? message, global::Java.Lang.Throwable? throwable)
		{
			nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
				__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
				__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
				return _members.StaticMethods.InvokeInt32Method ("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				global::System.GC.KeepAlive (throwable);
			}
		}

		/// <java-name>com/zenteza/ads/internal/util/Logger$Companion</java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/Logger$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class Logger$Companion. It shadows the
			/// outer _members, so Companion's methods resolve against the companion class and not
			/// against Logger.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/util/Logger$Companion", typeof (global::Com.Zenteza.Ads.Internal.Util.Logger.Companion));

			/// <summary>
			/// Handle of the companion class reference, taken from the companion's own table.
			/// </summary>
			internal static new nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object; transfer sets who owns the passed
			/// reference.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance counterpart of the static D, with the same arguments and cleanup, but the
			/// method is called on this companion object.
			/// </summary>
			[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
			public unsafe int D (string? tag, string? message)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					// Nonvirtual invocation runs the method exactly as declared on
					// Logger$Companion, skipping Java virtual dispatch, and it needs this
					// wrapper's live handle.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("d.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				}
			}

			/// <summary>
			/// Companion form of e, following the same two-string path.
			/// </summary>
			[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
			public unsafe int E (string? tag, string? message)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("e.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				}
			}

			/// <summary>
			/// Companion form of e with a Throwable; the KeepAlive below holds the throwable until
			/// the call returns.
			/// </summary>
			[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
			public unsafe int E (string? tag, string? message, global::Java.Lang.Throwable? throwable)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
					global::System.GC.KeepAlive (throwable);
				}
			}

			/// <summary>
			/// The signature (Z)V takes one Java boolean and returns nothing.
			/// </summary>
			[global::Android.Runtime.Register ("enable", "(Z)V", "")]
			public unsafe void Enable (bool enabled)
			{
				// Only a primitive is passed, so there is no local reference to release and no
				// try/finally is needed.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enable.(Z)V", this, __args);
			}

			/// <summary>
			/// The signature takes one String and returns a String.
			/// </summary>
			[global::Android.Runtime.Register ("eraseSensitiveData", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public unsafe string EraseSensitiveData (string? _this_eraseSensitiveData)
			{
				// The input string becomes a local reference that is deleted in the finally block;
				// the returned string is handled separately.
				nint local__this_eraseSensitiveData = global::Android.Runtime.JNIEnv.NewString (_this_eraseSensitiveData);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (local__this_eraseSensitiveData);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("eraseSensitiveData.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
					// GetString copies the Java result into a managed string. With
					// TransferLocalRef it also releases the result's local reference itself, so
					// that reference must not be deleted again.
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local__this_eraseSensitiveData);
				}
			}

			/// <summary>
			/// Companion form of i.
			/// </summary>
			[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
			public unsafe int I (string? tag, string? message)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("i.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				}
			}

			/// <summary>
			/// Companion form of i, with a Throwable as the third argument.
			/// </summary>
			[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
			public unsafe int I (string? tag, string? message, global::Java.Lang.Throwable? throwable)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("i.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
					global::System.GC.KeepAlive (throwable);
				}
			}

			/// <summary>
			/// Companion form of w.
			/// </summary>
			[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
			public unsafe int W (string? tag, string? message)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("w.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
				}
			}

			/// <summary>
			/// Companion form of w with a Throwable. The finally block deletes the two string
			/// references and then keeps the throwable alive.
			/// </summary>
			[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
			public unsafe int W (string? tag, string? message, global::Java.Lang.Throwable? throwable)
			{
				nint local_tag = global::Android.Runtime.JNIEnv.NewString (tag);
				nint local_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (local_tag);
					__args [1] = new global::Java.Interop.JniArgumentValue (local_message);
					__args [2] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) throwable);
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_tag);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_message);
					global::System.GC.KeepAlive (throwable);
				}
			}

		}
	}
}
