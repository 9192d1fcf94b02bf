/*
 * Binds the Java class com/zenteza/ads/internal/util/PathProvider, built from an Android Context,
 * so managed code can ask it for directories and files over JNI. Each property getter and method
 * makes a fresh nonvirtual JNI call on this object. Any Java object it returns is wrapped as a
 * Java.IO.File or Context that takes ownership of the returned local reference. String arguments
 * become JNI local references that are deleted in finally blocks. Nothing is cached on the managed
 * side, so repeated reads repeat the Java call, and the nested Companion carries only the plumbing
 * to wrap a Java companion object.
 */
namespace Com.Zenteza.Ads.Internal.Util {
	/// <java-name>com/zenteza/ads/internal/util/PathProvider</java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/PathProvider", DoNotGenerateAcw=true)]
	public sealed partial class PathProvider : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for PathProvider. Each method string below is resolved against this class
		/// by name and JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/util/PathProvider", typeof (global::Com.Zenteza.Ads.Internal.Util.PathProvider));

		/// <summary>
		/// Handle of the Java class reference held by _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this type's lookup table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound class handle to the base; it is the same handle as class_ref.
		/// </summary>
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
		/// Wraps an existing Java PathProvider; transfer decides whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		internal PathProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/constructor[@name='PathProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PathProvider (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime already bound a Java object to this wrapper, so
			// no second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One argument slot holding the context's existing Java reference, matching the
				// signature (Landroid/content/Context;)V.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Java.Lang.Object?) context);
				// Allocates the Java object. The same argument buffer goes here and to
				// FinishCreateInstance so both steps see the context.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((global::Java.Lang.Object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which takes over
				// releasing it.
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context wrapper reachable until construction finishes, so its
				// Java reference stays valid throughout the call.
				global::System.GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// Calls getCleverCacheDir on every read; GetObject returns null when the Java result is a
		/// null handle.
		/// </summary>
		public unsafe global::Java.IO.File? CleverCacheDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getCleverCacheDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCleverCacheDir", "()Ljava/io/File;", "")]
			get {
				// TransferLocalRef lets the returned File wrapper take over the call's local
				// reference, so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCleverCacheDir.()Ljava/io/File;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java object's Context through getContext, calling into Java on each read.
		/// </summary>
		public unsafe global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getDownloadDir and wraps the result the same way.
		/// </summary>
		public unsafe global::Java.IO.File? DownloadDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getDownloadDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDownloadDir", "()Ljava/io/File;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDownloadDir.()Ljava/io/File;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getJsDir and wraps the result the same way.
		/// </summary>
		public unsafe global::Java.IO.File? JsDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getJsDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJsDir", "()Ljava/io/File;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsDir.()Ljava/io/File;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getSharedPrefsDir; nothing is stored between reads.
		/// </summary>
		public unsafe global::Java.IO.File? SharedPrefsDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getSharedPrefsDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSharedPrefsDir", "()Ljava/io/File;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSharedPrefsDir.()Ljava/io/File;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getZentezaDir and wraps the result as a File.
		/// </summary>
		public unsafe global::Java.IO.File? ZentezaDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getZentezaDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getZentezaDir", "()Ljava/io/File;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getZentezaDir.()Ljava/io/File;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getAvailableBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAvailableBytes", "(Ljava/lang/String;)J", "")]
		public unsafe long GetAvailableBytes (string? path)
		{
			// The path string becomes a local reference released in finally. The J at the end of
			// the signature is a Java long, returned here as a C# long.
			nint local_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_path);
				// Nonvirtual call on this object; the long result passes straight through with no
				// conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getAvailableBytes.(Ljava/lang/String;)J", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getDownloadsDirForAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDownloadsDirForAd", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public unsafe global::Java.IO.File? GetDownloadsDirForAd (string? adId)
		{
			// The adId local reference is deleted in finally, while the returned File reference is
			// owned by the wrapper that GetObject builds.
			nint local_adId = global::Android.Runtime.JNIEnv.NewString (adId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_adId);
				// The signature takes one String and returns java.io.File.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDownloadsDirForAd.(Ljava/lang/String;)Ljava/io/File;", this, __args);
				// A null handle from Java yields null; otherwise the File wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_adId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getJsAssetDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getJsAssetDir", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public unsafe global::Java.IO.File? GetJsAssetDir (string? jsVersion)
		{
			// jsVersion is passed as a local string reference and released whether or not
			// getJsAssetDir throws.
			nint local_jsVersion = global::Android.Runtime.JNIEnv.NewString (jsVersion);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_jsVersion);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsAssetDir.(Ljava/lang/String;)Ljava/io/File;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_jsVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.util']/class[@name='PathProvider']/method[@name='getUnclosedAdFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUnclosedAdFile", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public unsafe global::Java.IO.File? GetUnclosedAdFile (string? name)
		{
			// name has the same lifetime as the other string arguments: created before the call
			// and deleted in finally.
			nint local_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (local_name);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUnclosedAdFile.(Ljava/lang/String;)Ljava/io/File;", this, __args);
				// Wraps the returned File with TransferLocalRef, so only the name reference is
				// deleted below.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_name);
			}
		}

		/// <java-name>com/zenteza/ads/internal/util/PathProvider$Companion</java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/PathProvider$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the nested Java class PathProvider$Companion, kept separate from
			/// the outer class's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/util/PathProvider$Companion", typeof (global::Com.Zenteza.Ads.Internal.Util.PathProvider.Companion));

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
			/// Wraps an existing Java companion object; transfer sets ownership of the passed
			/// reference.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
