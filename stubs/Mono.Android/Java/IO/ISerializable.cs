// Stand-in for Mono.Android's Java.IO.ISerializable, the java.io.Serializable marker interface.
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject
	{
	}
}
