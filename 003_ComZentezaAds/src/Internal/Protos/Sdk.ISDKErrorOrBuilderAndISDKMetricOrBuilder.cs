/*
 * Declares the read side of two protobuf-lite message types as C# interfaces nested in the partial
 * Sdk class: one for error records and one for metric records. Each property maps to one Java
 * getter through its Register attribute. The attribute's second argument is the JNI signature, and
 * its third names the handler method and the invoker type that carry the call. Both interfaces
 * extend IMessageLiteOrBuilder and IJavaPeerable, so an implementer is a protobuf message or
 * builder backed by a Java object. Most string fields come in pairs: a string getter, plus a
 * ByteString getter that reads the same field as raw bytes.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Protos {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk", DoNotGenerateAcw=true)]
	public sealed partial class Sdk : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']"
		[Register ("com/zenteza/ads/internal/protos/Sdk$SDKErrorOrBuilder", "", "Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker")]
		public interface ISDKErrorOrBuilder : global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getAt' and count(parameter)=0]"
			long At {
				// The connector string names the invoker type and the assembly ComZentezaAds. Renaming
				// either breaks the binding. The JNI signature "()J" must stay in step with the C#
				// long type.
				[Register ("getAt", "()J", "GetGetAtHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionType' and count(parameter)=0]"
			string ConnectionType {
				// The descriptor "()Ljava/lang/String;" pairs with a C# string. The returned Java
				// string is turned into a managed one on each call.
				[Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
				// Reads the same field as ConnectionType, but as a ByteString holding the field's
				// UTF-8 bytes, so no string decoding happens on this path.
				[Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "GetGetConnectionTypeBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
			string ConnectionTypeDetail {
				// A separate field from ConnectionType. The two descriptors are identical, so only
				// the Java method name tells the lookups apart.
				[Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "GetGetConnectionTypeDetailHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionTypeDetailAndroid' and count(parameter)=0]"
			string ConnectionTypeDetailAndroid {
				// Only the error interface has this Android field. The metric interface stops at
				// ConnectionType and ConnectionTypeDetail.
				[Register ("getConnectionTypeDetailAndroid", "()Ljava/lang/String;", "GetGetConnectionTypeDetailAndroidHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionTypeDetailAndroidBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailAndroidBytes {
				// The handler name is the Java getter name with Get in front and Handler at the
				// end. The invoker type must define a method of exactly that name, so both have to
				// change together.
				[Register ("getConnectionTypeDetailAndroidBytes", "()Lcom/google/protobuf/ByteString;", "GetGetConnectionTypeDetailAndroidBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
				// Members are ordered by Java getter name, which is why this Bytes getter follows
				// the Android pair. JNI finds each member by name and signature, so the order
				// carries no meaning.
				[Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "GetGetConnectionTypeDetailBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getCreativeId' and count(parameter)=0]"
			string CreativeId {
				// String form of the creative identifier field; it is read-only here, as are all
				// members of these interfaces.
				[Register ("getCreativeId", "()Ljava/lang/String;", "GetGetCreativeIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
				// The descriptor names com.google.protobuf.ByteString, which the binding maps to
				// Xamarin.Protobuf.Lite.ByteString. The two must stay paired.
				[Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetCreativeIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getEventId' and count(parameter)=0]"
			string EventId {
				// EventId appears in both interfaces with the same Java name and signature. Each
				// Register still points to its own interface's invoker.
				[Register ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getEventIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString EventIdBytes {
				// Byte form of EventId. Like every Bytes getter here, it takes no arguments, so
				// its signature begins with "()".
				[Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetEventIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
			long IsHbPlacement {
				// Despite the Is prefix, this getter returns a Java long ("()J"), not a boolean,
				// so code reading it must compare it as a number.
				[Register ("getIsHbPlacement", "()J", "GetGetIsHbPlacementHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getMake' and count(parameter)=0]"
			string Make {
				// Plain string getter: the signature pairs "()Ljava/lang/String;" with a C#
				// string.
				[Register ("getMake", "()Ljava/lang/String;", "GetGetMakeHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getMakeBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString MakeBytes {
				// The ByteString companion of Make.
				[Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "GetGetMakeBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getMessage' and count(parameter)=0]"
			string Message {
				// Error records carry Message, which metric records lack; metric records carry
				// Meta instead.
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getMessageBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString MessageBytes {
				// Byte form of Message, useful when the raw encoded bytes are wanted rather than a
				// decoded string.
				[Register ("getMessageBytes", "()Lcom/google/protobuf/ByteString;", "GetGetMessageBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getModel' and count(parameter)=0]"
			string Model {
				// Model follows the same string and Bytes pattern as Make.
				[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getModelBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				// ByteString form of Model.
				[Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "GetGetModelBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getOs' and count(parameter)=0]"
			string Os {
				// String getter for the Os field.
				[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getOsBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				// ByteString form of Os.
				[Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "GetGetOsBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getOsVersion' and count(parameter)=0]"
			string OsVersion {
				// OsVersion is a string in both interfaces, not a number, so any version
				// comparison must parse it first.
				[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getOsVersionBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				// ByteString form of OsVersion.
				[Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "GetGetOsVersionBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
			string PlacementReferenceId {
				// String getter for the placement reference identifier.
				[Register ("getPlacementReferenceId", "()Ljava/lang/String;", "GetGetPlacementReferenceIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				// Byte form of PlacementReferenceId.
				[Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetPlacementReferenceIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getReasonValue' and count(parameter)=0]"
			int ReasonValue {
				// "()I" pairs with a C# int. A Value-suffixed int getter is how protobuf exposes
				// the raw number of an enum field, so numbers the enum does not name can still
				// arrive here.
				[Register ("getReasonValue", "()I", "GetGetReasonValueHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getSessionId' and count(parameter)=0]"
			string SessionId {
				// SessionId is the last string field of the error interface.
				[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorOrBuilder']/method[@name='getSessionIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				// Byte form of SessionId; the error interface's members end here.
				[Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetSessionIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorOrBuilderInvoker, ComZentezaAds")]
				get;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']"
		[Register ("com/zenteza/ads/internal/protos/Sdk$SDKMetricOrBuilder", "", "Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker")]
		public interface ISDKMetricOrBuilder : global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getConnectionType' and count(parameter)=0]"
			string ConnectionType {
				// Shares most field names with ISDKErrorOrBuilder, but every Register here names
				// ISDKMetricOrBuilderInvoker. A getter copied from the error interface must have
				// its invoker name changed, or it will point at the wrong invoker type.
				[Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
				// Same Java name and signature as in the error interface; only the invoker named
				// in the connector differs.
				[Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "GetGetConnectionTypeBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
			string ConnectionTypeDetail {
				// ConnectionTypeDetail is present here, but its Android variant is not.
				[Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "GetGetConnectionTypeDetailHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
				// Byte form of ConnectionTypeDetail, bound through the metric invoker.
				[Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "GetGetConnectionTypeDetailBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getCreativeId' and count(parameter)=0]"
			string CreativeId {
				// String getter for the creative identifier in a metric record.
				[Register ("getCreativeId", "()Ljava/lang/String;", "GetGetCreativeIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
				// ByteString form of CreativeId.
				[Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetCreativeIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getEventId' and count(parameter)=0]"
			string EventId {
				// String getter for EventId in a metric record.
				[Register ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getEventIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString EventIdBytes {
				// Byte form of EventId.
				[Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetEventIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
			long IsHbPlacement {
				// As in the error interface, this getter returns a long ("()J"), not a bool,
				// despite its Is prefix.
				[Register ("getIsHbPlacement", "()J", "GetGetIsHbPlacementHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getMake' and count(parameter)=0]"
			string Make {
				// String getter for Make.
				[Register ("getMake", "()Ljava/lang/String;", "GetGetMakeHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getMakeBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString MakeBytes {
				// ByteString form of Make.
				[Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "GetGetMakeBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getMeta' and count(parameter)=0]"
			string Meta {
				// Meta exists only in the metric interface; its descriptor says it is a plain Java
				// string.
				[Register ("getMeta", "()Ljava/lang/String;", "GetGetMetaHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getMetaBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString MetaBytes {
				// Byte form of Meta, for reading the field without string conversion.
				[Register ("getMetaBytes", "()Lcom/google/protobuf/ByteString;", "GetGetMetaBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getModel' and count(parameter)=0]"
			string Model {
				// String getter for Model.
				[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getModelBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				// ByteString form of Model.
				[Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "GetGetModelBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getOs' and count(parameter)=0]"
			string Os {
				// String getter for Os.
				[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getOsBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				// ByteString form of Os.
				[Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "GetGetOsBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getOsVersion' and count(parameter)=0]"
			string OsVersion {
				// Version text as a string, as in the error interface.
				[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getOsVersionBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				// ByteString form of OsVersion.
				[Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "GetGetOsVersionBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
			string PlacementReferenceId {
				// String getter for PlacementReferenceId.
				[Register ("getPlacementReferenceId", "()Ljava/lang/String;", "GetGetPlacementReferenceIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				// ByteString form of PlacementReferenceId.
				[Register ("getPlacementReferenceIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetPlacementReferenceIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getSessionId' and count(parameter)=0]"
			string SessionId {
				// String getter for SessionId.
				[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getSessionIdBytes' and count(parameter)=0]"
			global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				// Byte form of SessionId.
				[Register ("getSessionIdBytes", "()Lcom/google/protobuf/ByteString;", "GetGetSessionIdBytesHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getTypeValue' and count(parameter)=0]"
			int TypeValue {
				// The metric counterpart of ReasonValue: an int from "()I" that carries an enum
				// field's raw number, so callers must handle numbers outside the named set.
				[Register ("getTypeValue", "()I", "GetGetTypeValueHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKMetricOrBuilder']/method[@name='getValue' and count(parameter)=0]"
			long Value {
				// A Java long ("()J") mapped to C# long, so the full 64-bit range arrives
				// unchanged; 2^40, for example, needs no narrowing. Declaring it as int would no
				// longer match the descriptor.
				[Register ("getValue", "()J", "GetGetValueHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKMetricOrBuilderInvoker, ComZentezaAds")]
				get;
			}
		}
	}
}
