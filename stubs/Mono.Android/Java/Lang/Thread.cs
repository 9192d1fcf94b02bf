// Stand-in for Mono.Android's Java.Lang.Thread: the calling thread.
namespace Java.Lang
{
	public class Thread : Object
	{
		public static void Sleep (long millis) => System.Threading.Thread.Sleep ((int) millis);
	}
}
