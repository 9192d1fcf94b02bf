/*
 * Gives .NET code the field-clearing methods, some read accessors and the string and ByteString
 * setters of a Java protobuf-lite message builder, and each member forwards one call across JNI to
 * the Java object behind this wrapper. Every member takes the same path: a constant key picks the
 * Java method by name and JNI signature, any argument becomes a JNI value, the call runs on this
 * instance, and a returned Java reference is wrapped or converted with ownership of the local
 * reference passed on. Clear and set methods return a builder wrapper so calls can be chained, and
 * the getter properties read the builder's current field values from Java. String arguments get
 * local references that are deleted in finally blocks, and ByteString arguments are kept reachable
 * until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {

	public sealed partial class Sdk : global::Java.Lang.Object {
		public sealed partial class SDKMetric : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']"
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {
				/// <java-name>
				/// clearConnectionType
				/// </java-name>
				[global::Android.Runtime.Register ("clearConnectionType", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearConnectionType ()
				{
					// The key joins the Java method name with its JNI signature. Empty parentheses
					// mean no arguments, and after them comes the return type as a binary class
					// name, where each $ separates an outer class from the class nested in it.
					const string __id = "clearConnectionType.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// The finally block is empty because no argument was turned into a JNI value,
					// so nothing has to be released or kept alive.
					try {
						// A null argument array matches the zero-argument signature. The call runs
						// on the Java object behind this wrapper and yields a JNI reference to the
						// builder that the Java method returns.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// TransferLocalRef hands the returned local reference to the wrapper
						// lookup, which releases it. A zero handle comes back as null, which
						// matches the nullable return type.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearConnectionTypeDetail
				/// </java-name>
				[global::Android.Runtime.Register ("clearConnectionTypeDetail", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearConnectionTypeDetail ()
				{
					// Only the method name differs from the key above. The signature text must
					// match the Java declaration exactly, or the method lookup fails at call time.
					const string __id = "clearConnectionTypeDetail.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// If a managed peer is already registered for the returned Java object, it
						// is reused; otherwise a new wrapper is made. Chained calls therefore keep
						// acting on the same Java-side state.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearCreativeId
				/// </java-name>
				[global::Android.Runtime.Register ("clearCreativeId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearCreativeId ()
				{
					// Each clear method is a zero-argument call. All of the field handling happens
					// in the Java method, and this method only forwards the call and wraps the
					// result.
					const string __id = "clearCreativeId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearEventId
				/// </java-name>
				[global::Android.Runtime.Register ("clearEventId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearEventId ()
				{
					// The key here names the field cleared by the Java builder; SetEventId and
					// SetEventIdBytes below write that field.
					const string __id = "clearEventId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearIsHbPlacement
				/// </java-name>
				[global::Android.Runtime.Register ("clearIsHbPlacement", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearIsHbPlacement ()
				{
					// This clears the field that SetIsHbPlacement below fills with a 64-bit value.
					const string __id = "clearIsHbPlacement.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearMake
				/// </java-name>
				[global::Android.Runtime.Register ("clearMake", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearMake ()
				{
					// SetMake and SetMakeBytes below write the field that this call clears.
					const string __id = "clearMake.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearMeta
				/// </java-name>
				[global::Android.Runtime.Register ("clearMeta", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearMeta ()
				{
					// SetMeta and SetMetaBytes below write the field that this resets.
					const string __id = "clearMeta.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearModel
				/// </java-name>
				[global::Android.Runtime.Register ("clearModel", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearModel ()
				{
					// SetModel and SetModelBytes below write the field that this clears.
					const string __id = "clearModel.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearOs
				/// </java-name>
				[global::Android.Runtime.Register ("clearOs", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearOs ()
				{
					// SetOs below writes this field. OsBytes reads it back, so after this call
					// OsBytes shows whatever the Java clear left behind.
					const string __id = "clearOs.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearOsVersion
				/// </java-name>
				[global::Android.Runtime.Register ("clearOsVersion", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearOsVersion ()
				{
					// The OsVersion and OsVersionBytes properties below read the field that this
					// clears.
					const string __id = "clearOsVersion.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearPlacementReferenceId
				/// </java-name>
				[global::Android.Runtime.Register ("clearPlacementReferenceId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearPlacementReferenceId ()
				{
					// PlacementReferenceId and PlacementReferenceIdBytes below read this field's
					// state after the clear.
					const string __id = "clearPlacementReferenceId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearSessionId
				/// </java-name>
				[global::Android.Runtime.Register ("clearSessionId", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearSessionId ()
				{
					// SessionId and SessionIdBytes below read the field that this call resets.
					const string __id = "clearSessionId.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearType
				/// </java-name>
				[global::Android.Runtime.Register ("clearType", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearType ()
				{
					// TypeValue below reads this field as a raw int after the clear.
					const string __id = "clearType.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// clearValue
				/// </java-name>
				[global::Android.Runtime.Register ("clearValue", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? ClearValue ()
				{
					// Value below reads this field as a 64-bit long after the clear.
					const string __id = "clearValue.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Reads the os field as a protobuf ByteString, which holds the UTF-8 bytes of the
				/// text and not a decoded .NET string. Each read crosses JNI again, so cache the
				/// result if you use it many times.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getOsBytes' and count(parameter)=0]"
					[Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// ()Lcom/google/protobuf/ByteString; names the Java ByteString class,
						// which the Xamarin.Protobuf.Lite type wraps.
						const string __id = "getOsBytes.()Lcom/google/protobuf/ByteString;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// The ByteString is wrapped under the same ownership rule as the
							// builder results, and a zero handle gives null.
							return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// This reads the field as decoded .NET text, where OsVersionBytes gives the raw
				/// bytes.
				/// </summary>
				public unsafe string OsVersion {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getOsVersion' and count(parameter)=0]"
					[Register ("getOsVersion", "()Ljava/lang/String;", "")]
					get {
						// ()Ljava/lang/String; means a method with no arguments that returns
						// java.lang.String.
						const string __id = "getOsVersion.()Ljava/lang/String;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// JNIEnv.GetString copies the Java string's characters into a managed
							// string. TransferLocalRef makes it delete the local reference
							// afterwards, and a zero handle yields null.
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// This returns the bytes of the field that OsVersion returns as text.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getOsVersionBytes' and count(parameter)=0]"
					[Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// The signature differs from OsVersion only in the return type, which
						// names the ByteString class and not java.lang.String.
						const string __id = "getOsVersionBytes.()Lcom/google/protobuf/ByteString;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// Wrapping the result takes ownership of the returned local reference,
							// so the caller does not delete it.
							return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// Each get makes a new Java call and a new managed string. Values are not cached
				/// on the .NET side, so a change made through the builder shows on the next read.
				/// </summary>
				public unsafe string PlacementReferenceId {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
					[Register ("getPlacementReferenceId", "()Ljava/lang/String;", "")]
					get {
						// The key includes the get prefix of the Java method. The property name
						// drops that prefix.
						const string __id = "getPlacementReferenceId.()Ljava/lang/String;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// The Java string is copied out and its local reference is freed
							// before the property returns.
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// This is the byte form of PlacementReferenceId, useful when the raw encoded bytes
				/// are wanted without a round trip through a .NET string.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
					[Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// The key must match the Java method exactly, including the Bytes suffix.
						const string __id = "getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// The wrapper holds the returned reference until that wrapper is
							// disposed or collected.
							return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// This reads the session field as text; SessionIdBytes gives the same field as
				/// bytes.
				/// </summary>
				public unsafe string SessionId {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getSessionId' and count(parameter)=0]"
					[Register ("getSessionId", "()Ljava/lang/String;", "")]
					get {
						// A no-argument string getter, signed the same way as OsVersion and
						// PlacementReferenceId.
						const string __id = "getSessionId.()Ljava/lang/String;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// GetString both converts the value and releases the JNI local
							// reference, so nothing is left for the finally to do.
							return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// This returns the session field as a ByteString wrapper, or null for a zero
				/// handle.
				/// </summary>
				public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getSessionIdBytes' and count(parameter)=0]"
					[Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
					get {
						// The ByteString return type in this key is what sets it apart from the
						// SessionId getter.
						const string __id = "getSessionIdBytes.()Lcom/google/protobuf/ByteString;";
						try {
							var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
							// Ownership of the returned local reference passes to the wrapper
							// lookup here.
							return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				public unsafe int TypeValue {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getTypeValue' and count(parameter)=0]"
					[Register ("getTypeValue", "()I", "")]
					get {
						const string __id = "getTypeValue.()I";
						try {
							// InvokeAbstractInt32Method returns the primitive directly. No
							// reference is created, so there is nothing to wrap or free.
							return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						} finally {
						}
					}
				}

				/// <summary>
				/// Reads the value field as a 64-bit long. J is the JNI code for long.
				/// </summary>
				public unsafe long Value {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='getValue' and count(parameter)=0]"
					[Register ("getValue", "()J", "")]
					get {
						const string __id = "getValue.()J";
						try {
							// The Int64 call returns the primitive result with no handle involved.
							return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						} finally {
						}
					}
				}

				/// <java-name>
				/// setConnectionType
				/// </java-name>
				[global::Android.Runtime.Register ("setConnectionType", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetConnectionType (string? value)
				{
					// (Ljava/lang/String;) is the single string argument, and the builder type
					// after the closing parenthesis is the return type.
					const string __id = "setConnectionType.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// NewString makes a Java string holding a copy of value, as a JNI local
					// reference, and a null value gives a zero handle that Java sees as null. It
					// is made before the try so that the finally deletes only a reference that
					// exists.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						// stackalloc gives a one-slot argument array on the stack, so the call
						// puts nothing on the managed heap; stackalloc is the reason the method is
						// marked unsafe.
						var __args = stackalloc JniArgumentValue [1];
						// JniArgumentValue wraps the raw handle as a JNI object argument.
						__args [0] = new JniArgumentValue (native_value);
						// If the Java setter throws, the exception leaves this call only after the
						// finally below has run.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The local reference is deleted once Java has returned. Without this,
						// each call would hold one until the thread went back to Java, and a long
						// loop of calls could fill the JNI local reference table.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setConnectionTypeBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setConnectionTypeBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetConnectionTypeBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// A ByteString setter passes an existing Java object, so no new local
					// reference is made and none is deleted afterwards.
					const string __id = "setConnectionTypeBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// A null value goes across as a zero handle, which Java sees as null;
						// otherwise the wrapper's own handle is lent to the call.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// GC.KeepAlive keeps the ByteString wrapper reachable until the Java call
						// returns. Without it the wrapper could be collected, and its handle
						// released, while Java is still reading the argument.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setConnectionTypeDetail
				/// </java-name>
				[global::Android.Runtime.Register ("setConnectionTypeDetail", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetConnectionTypeDetail (string? value)
				{
					// Use this overload for text, and SetConnectionTypeDetailBytes below for a
					// ByteString that already exists on the Java side.
					const string __id = "setConnectionTypeDetail.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// The argument is copied into a new Java string here, so the Java builder
					// never refers to the managed string itself.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						// The argument buffer lives only for this call, which is enough, because
						// the JNI call completes before the method returns.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// The returned builder reference is wrapped and its local reference handed
						// over, as in the clear methods.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// This runs on success and on exception alike, so the string's local
						// reference never outlives the call.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setConnectionTypeDetailBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setConnectionTypeDetailBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetConnectionTypeDetailBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					const string __id = "setConnectionTypeDetailBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setCreativeId
				/// </java-name>
				[global::Android.Runtime.Register ("setCreativeId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetCreativeId (string? value)
				{
					// The signature takes one string and returns the builder, so calls such as
					// SetCreativeId(...).SetEventId(...) can be chained.
					const string __id = "setCreativeId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// An empty .NET string becomes an empty Java string, while null becomes a zero
					// handle. The two reach the Java setter as different inputs.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The call is dispatched on this instance's Java object with the
						// single-argument array.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deleting the local reference does not affect the value Java stored,
						// because the Java builder holds its own reference if it keeps the string.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setCreativeIdBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setCreativeIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetCreativeIdBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// This takes the raw bytes form of the creative id field, avoiding a string
					// conversion on the .NET side.
					const string __id = "setCreativeIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// The handle is read from the wrapper and not copied, so the wrapper must
						// stay alive until the call ends, which the finally ensures.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// KeepAlive runs even if the Java call throws, so the argument stays valid
						// for the whole call in every case.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setEventId
				/// </java-name>
				[global::Android.Runtime.Register ("setEventId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetEventId (string? value)
				{
					// This is a string setter with the same marshalling as SetConnectionType: a
					// Java string is created, passed and then deleted.
					const string __id = "setEventId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// Java strings are UTF-16 like .NET strings, so the copy keeps the characters
					// as they are.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// This releases the string's local reference whatever the outcome of the
						// Java call.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setEventIdBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setEventIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetEventIdBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// This is the ByteString form of SetEventId, and it makes no extra reference.
					const string __id = "setEventIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// Casting to Java.Lang.Object gives access to the wrapper's JNI handle.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The wrapper is kept reachable through the call, so its Java object
						// cannot be freed mid-call.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setIsHbPlacement
				/// </java-name>
				[global::Android.Runtime.Register ("setIsHbPlacement", "(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetIsHbPlacement (long value)
				{
					// (J) means the Java method takes a long, so the 64-bit value is passed as a
					// primitive. No reference is created, which is why the finally has nothing to
					// release.
					const string __id = "setIsHbPlacement.(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// JniArgumentValue stores the long directly in the argument slot, so any
						// value in the long range passes across unchanged.
						__args [0] = new JniArgumentValue (value);
						// The returned builder reference is handled the same way as for the
						// object-argument setters.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <java-name>
				/// setMake
				/// </java-name>
				[global::Android.Runtime.Register ("setMake", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetMake (string? value)
				{
					// This writes the field that ClearMake resets, from a .NET string.
					const string __id = "setMake.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// The Java copy is made outside the try, so a failure while creating it skips
					// the delete in the finally.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The local string reference is valid for the whole call because it is
						// deleted only afterwards.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Freeing the reference here keeps repeated SetMake calls from piling up
						// local references.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setMakeBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setMakeBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetMakeBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// This writes the same field as SetMake, from bytes already held in a
					// ByteString.
					const string __id = "setMakeBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// Passing a zero handle for null lets the Java setter decide how to treat
						// a missing value.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// This guards the borrowed handle for the length of the JNI call.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setMeta
				/// </java-name>
				[global::Android.Runtime.Register ("setMeta", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetMeta (string? value)
				{
					// This writes the field that ClearMeta resets, copying the text into Java.
					const string __id = "setMeta.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// A zero handle from a null value is passed as Java null and then given to
					// DeleteLocalRef in the finally.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The result is the builder that the Java setter returns, ready for
						// further calls.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The local reference made for the string is released after the setter
						// finishes.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setMetaBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setMetaBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetMetaBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// This is the ByteString counterpart of SetMeta, and it makes no new
					// reference.
					const string __id = "setMetaBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// The wrapper's handle is lent for the call, and ownership stays with the
						// caller.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The caller's ByteString wrapper must outlive the Java call, and this
						// ensures it does.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setModel
				/// </java-name>
				[global::Android.Runtime.Register ("setModel", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetModel (string? value)
				{
					// This writes the field that ClearModel resets.
					const string __id = "setModel.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// The string reference is created before the try, which keeps the create and
					// delete steps paired.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The one-slot argument array holds the Java string handle for the setter.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The reference is deleted after the call, whether it returned or threw.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}

				/// <java-name>
				/// setModelBytes
				/// </java-name>
				[global::Android.Runtime.Register ("setModelBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetModelBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
				{
					// This is the ByteString form for the model field.
					const string __id = "setModelBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					try {
						var __args = stackalloc JniArgumentValue [1];
						// Null passes a zero handle; any other value passes the handle that the
						// wrapper already owns.
						__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeping the wrapper alive prevents its handle from being released while
						// Java uses it.
						GC.KeepAlive (value);
					}
				}

				/// <java-name>
				/// setOs
				/// </java-name>
				[global::Android.Runtime.Register ("setOs", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetOs (string? value)
				{
					// This writes the field that ClearOs resets and that OsBytes reads back as
					// bytes.
					const string __id = "setOs.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
					// A new Java string copy of value is made as a local reference, and null gives
					// a zero handle.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// The Java setter runs on this builder's Java object with the single
						// string argument.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deleting the local reference last releases the Java string copy that
						// this method created.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
