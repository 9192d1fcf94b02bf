/*
 * Describes one asset download to the Java layer. Construction sends a priority, an asset and
 * three identifier strings to the Java constructor. Every property afterwards reads live state
 * back from the Java object, and nothing is cached on the C# side. Cancel, StartRecord and
 * StopRecord act on that Java state, so later reads show whatever it holds by then. The nested
 * Priority type mirrors a Java enum whose constants are fetched from static fields on each access,
 * and each constant carries an int that DownloadRequest also exposes directly.
 */
using Android.Runtime;

using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Downloader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']"
	[global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/internal/downloader/DownloadRequest", DoNotGenerateAcw=true)]
	public sealed class DownloadRequest : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java request class; every property and method below resolves its
		/// Java member through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/DownloadRequest", typeof (DownloadRequest));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DownloadRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/constructor[@name='DownloadRequest' and count(parameter)=5 and parameter[1][@type='com.zenteza.ads.internal.downloader.DownloadRequest.Priority'] and parameter[2][@type='com.zenteza.ads.internal.model.AdAsset'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;Lcom/zenteza/ads/internal/model/AdAsset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DownloadRequest (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority? priority, global::Com.Zenteza.Ads.Internal.Model.AdAsset? asset, string? placementId, string? creativeId, string? eventId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with the other bound constructors, a nonzero handle means the runtime is
			// activating an existing Java object, so no new one may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new JNI local reference, and a null string stays a null
			// reference; all three must be deleted in the finally block, or local references pile
			// up on the calling thread.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_creativeId = JNIEnv.NewString (creativeId);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Argument order must follow the signature exactly: priority, asset, placement id,
				// creative id, event id.
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				__args [1] = new JniArgumentValue ((asset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asset).Handle);
				__args [2] = new JniArgumentValue (native_placementId);
				__args [3] = new JniArgumentValue (native_creativeId);
				__args [4] = new JniArgumentValue (native_eventId);
				// Same three-step creation as the downloader: allocate the Java object, bind the
				// handle, then run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;Lcom/zenteza/ads/internal/model/AdAsset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;Lcom/zenteza/ads/internal/model/AdAsset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws; deleting these local references does not
				// affect any reference the Java object keeps for itself.
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_creativeId);
				JNIEnv.DeleteLocalRef (native_eventId);
				// Priority and asset are managed wrappers this method does not own, so they are
				// kept alive for the call instead of having references deleted.
				global::System.GC.KeepAlive (priority);
				global::System.GC.KeepAlive (asset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getAsset' and count(parameter)=0]"
		[Register ("getAsset", "()Lcom/zenteza/ads/internal/model/AdAsset;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdAsset? Asset {
			get {
				const string __id = "getAsset.()Lcom/zenteza/ads/internal/model/AdAsset;";
				// A nonvirtual call reaches this class's own getter directly; the class is sealed,
				// so there is no override to miss.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and returns an existing
				// wrapper for that Java object or creates one; a null reference yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdAsset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getCreativeId' and count(parameter)=0]"
		[Register ("getCreativeId", "()Ljava/lang/String;", "")]
		public unsafe string? CreativeId {
			get {
				const string __id = "getCreativeId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a .NET string and releases the local
				// reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getEventId' and count(parameter)=0]"
		[Register ("getEventId", "()Ljava/lang/String;", "")]
		public unsafe string? EventId {
			get {
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='isCancelled' and count(parameter)=0]"
		[Register ("isCancelled", "()Z", "")]
		public unsafe bool IsCancelled {
			get {
				const string __id = "isCancelled.()Z";
				// Every read is a fresh JNI call, so this value can differ between two reads once
				// Cancel has run on the Java object.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='isHtmlTemplate' and count(parameter)=0]"
		[Register ("isHtmlTemplate", "()Z", "")]
		public unsafe bool IsHtmlTemplate {
			get {
				const string __id = "isHtmlTemplate.()Z";
				// Like the other flags, this is computed on the Java side each time it is read;
				// the wrapper keeps no copy.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='isMainVideo' and count(parameter)=0]"
		[Register ("isMainVideo", "()Z", "")]
		public unsafe bool IsMainVideo {
			get {
				const string __id = "isMainVideo.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='isTemplate' and count(parameter)=0]"
		[Register ("isTemplate", "()Z", "")]
		public unsafe bool IsTemplate {
			get {
				const string __id = "isTemplate.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getPlacementId' and count(parameter)=0]"
		[Register ("getPlacementId", "()Ljava/lang/String;", "")]
		public unsafe string? PlacementId {
			get {
				const string __id = "getPlacementId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getPriority' and count(parameter)=0]"
		[Register ("getPriority", "()I", "")]
		public unsafe int PriorityZenteza {
			// This reads the getPriority overload that returns int. GetPriorityZenteza reads the
			// overload that returns the enum. JNI tells the two apart by return type in the
			// signature.
			get {
				const string __id = "getPriority.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Void and nonvirtual; its effect lives only in the Java object and becomes visible
			// through later property reads, since this wrapper caches nothing.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='getPriority' and count(parameter)=0]"
		[Register ("getPriority", "()Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority GetPriorityZenteza ()
		{
			// This targets the same Java method name as PriorityZenteza but uses the enum-returning
			// signature.
			const string __id = "getPriority.()Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
			// A null result from Java comes back as null; no check enforces the non-nullable
			// return type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='startRecord' and count(parameter)=0]"
		[Register ("startRecord", "()V", "")]
		public unsafe void StartRecord ()
		{
			const string __id = "startRecord.()V";
			// This wrapper enforces no order between StartRecord and StopRecord; each is a plain
			// call into Java.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest']/method[@name='stopRecord' and count(parameter)=0]"
		[Register ("stopRecord", "()V", "")]
		public unsafe void StopRecord ()
		{
			const string __id = "stopRecord.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']"
		[global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/internal/downloader/DownloadRequest$Priority", DoNotGenerateAcw=true)]
		public sealed class Priority : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/field[@name='CRITICAL' and @type='com.zenteza.ads.internal.downloader.DownloadRequest.Priority']"
			[Register ("CRITICAL")]
			public static global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority Critical {
				get {
					const string __id = "CRITICAL.Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
					// The constant is read from the Java static field on every access rather than
					// stored in C#; the trailing ! only silences the nullable warning and adds no
					// runtime check.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/field[@name='HIGH' and @type='com.zenteza.ads.internal.downloader.DownloadRequest.Priority']"
			[Register ("HIGH")]
			public static global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority High {
				get {
					const string __id = "HIGH.Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
					// Same pattern as Critical; each access costs a JNI static field read plus a
					// wrapper lookup.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/field[@name='HIGHEST' and @type='com.zenteza.ads.internal.downloader.DownloadRequest.Priority']"
			[Register ("HIGHEST")]
			public static global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority Highest {
				get {
					const string __id = "HIGHEST.Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/field[@name='LOWEST' and @type='com.zenteza.ads.internal.downloader.DownloadRequest.Priority']"
			[Register ("LOWEST")]
			public static global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority Lowest {
				get {
					const string __id = "LOWEST.Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Declared after the static properties that use it, which works because every static
			/// field initializer has run before any static member of the type is first used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/DownloadRequest$Priority", typeof (Priority));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Priority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()I", "")]
			public unsafe int GetPriority ()
			{
				// This returns the int attached to this constant, the same value exposed by
				// DownloadRequest.PriorityZenteza.
				const string __id = "getPriority.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority? ValueOf (string? value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
				// The name goes to Java's enum valueOf, which throws for a name that matches no
				// constant and for null; that Java exception surfaces in .NET. For example
				// ValueOf("HIGH") returns the same constant that High reads.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local string reference is freed even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='DownloadRequest.Priority']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;", "")]
			public static unsafe global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority[] Values ()
			{
				const string __id = "values.()[Lcom/zenteza/ads/internal/downloader/DownloadRequest$Priority;";
				// Java's enum values returns a new array on each call, converted here into a
				// managed array of wrappers; changing that array leaves the enum unchanged.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest.Priority));
			}

		}
	}
}
