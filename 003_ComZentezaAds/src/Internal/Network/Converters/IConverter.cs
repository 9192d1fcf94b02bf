/*
 * Exposes a Java generic converter to C#. Java erases In and Out, so Convert takes and returns
 * plain Java.Lang.Object, and callers must cast the result themselves.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Zenteza.Ads.Internal.Network.Converters {
	[Register ("com/zenteza/ads/internal/network/converters/Converter", "", "Com.Zenteza.Ads.Internal.Network.Converters.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"In", "Out"})]
	public interface IConverter : global::Android.Runtime.IJavaObject
	{
		[Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Com.Zenteza.Ads.Internal.Network.Converters.IConverterInvoker, ZentezaSDK")]
		global::Java.Lang.Object? Convert (global::Java.Lang.Object? responseBody);

	}
}
