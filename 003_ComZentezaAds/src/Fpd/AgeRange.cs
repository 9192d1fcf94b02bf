/*
 * Presents the Java enum com.zenteza.ads.fpd.AgeRange to C# as a sealed peer class whose constants
 * appear as static properties. Each property and the static Values and ValueOf methods go through
 * the single shared _members table. That table finds Java fields and methods by a key made of the
 * name and the JNI signature, then reads or invokes them on the Java class. Results come back as
 * JNI local references, and GetObject or JNIEnv.GetArray wraps them in managed AgeRange peers and
 * takes over those references. Id calls getId on one constant, and the nested Companion class
 * wraps its Java class without exposing any members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Fpd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']"
	[Register ("com/zenteza/ads/fpd/AgeRange", DoNotGenerateAcw=true)]
	public sealed class AgeRange : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_18_20']"
		[Register ("AGE_18_20")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age1820 {
			get {
				// The key is the Java field name, a dot, and the field's JNI type descriptor. Both
				// parts must match the Java class exactly, or the lookup fails at runtime.
				const string __id = "AGE_18_20.Lcom/zenteza/ads/fpd/AgeRange;";

				// Every read goes back to the Java static field, because nothing is cached here.
				// TransferLocalRef hands the local reference from GetObjectValue to the managed
				// wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_21_30']"
		[Register ("AGE_21_30")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age2130 {
			get {
				const string __id = "AGE_21_30.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_31_40']"
		[Register ("AGE_31_40")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age3140 {
			get {
				const string __id = "AGE_31_40.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_41_50']"
		[Register ("AGE_41_50")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age4150 {
			get {
				const string __id = "AGE_41_50.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_51_60']"
		[Register ("AGE_51_60")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age5160 {
			get {
				const string __id = "AGE_51_60.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_61_70']"
		[Register ("AGE_61_70")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age6170 {
			get {
				const string __id = "AGE_61_70.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='AGE_71_75']"
		[Register ("AGE_71_75")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Age7175 {
			get {
				const string __id = "AGE_71_75.Lcom/zenteza/ads/fpd/AgeRange;";

				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/field[@name='OTHERS']"
		[Register ("OTHERS")]
		public static global::Com.Zenteza.Ads.Fpd.AgeRange Others {
			get {
				const string __id = "OTHERS.Lcom/zenteza/ads/fpd/AgeRange;";

				// This is the same lookup as the age properties above, and only the field name in
				// the key differs.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This is the lookup table behind every JNI call in the class. The Java class name must
		/// match the Register attribute on the class. typeof(AgeRange) is what ManagedPeerType
		/// reports for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/fpd/AgeRange", typeof (AgeRange));

		/// <summary>
		/// Returns the raw JNI handle of the Java class from the same table. It is declared new so
		/// that it hides an inherited member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are both read from _members, so they always agree with
		/// the Java class named in the Register attribute.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it is internal, so callers get constants only from the
		/// static properties, Values or ValueOf. The transfer argument says whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		internal AgeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				// The method is invoked non-virtually on AgeRange's own getId for this constant.
				// Passing null means no argument array.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Wraps the nested Java class AgeRange$Companion. It declares no callable members here, so
		/// it only allows such an object to be held as a typed peer.
		/// </summary>
		[Register ("com/zenteza/ads/fpd/AgeRange$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own _members table, separate from the outer one, because it
			/// maps a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/fpd/AgeRange$Companion", typeof (Companion));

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/fpd/AgeRange;", "")]
		public new static unsafe global::Com.Zenteza.Ads.Fpd.AgeRange ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/fpd/AgeRange;";
			// The managed string is turned into a new Java string local reference. The finally
			// block deletes it whether the call returns or throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// One stack-allocated argument slot holds the Java string handle, matching the
				// single String parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only marks the result as non-null for nullable analysis; the value is
				// whatever GetObject returns for the handle.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Fpd.AgeRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the argument string is deleted here. The returned reference was already
				// handed to the wrapper through TransferLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.fpd']/class[@name='AgeRange']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenteza/ads/fpd/AgeRange;", "")]
		public new static unsafe global::Com.Zenteza.Ads.Fpd.AgeRange[] Values ()
		{
			// values takes no arguments, which is why null is passed instead of an argument array.
			const string __id = "values.()[Lcom/zenteza/ads/fpd/AgeRange;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray turns the returned Java array into a managed AgeRange[] and, because
			// of TransferLocalRef, takes over the array's local reference.
			return (global::Com.Zenteza.Ads.Fpd.AgeRange[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Fpd.AgeRange));
		}

	}
}
