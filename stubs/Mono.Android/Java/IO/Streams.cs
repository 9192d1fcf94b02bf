// Stand-in for Mono.Android's Java.IO.FileOutputStream, FileDescriptor and FileNotFoundException:
// real files of this machine.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	public class FileOutputStream : Java.Lang.Object
	{
		readonly System.IO.FileStream stream;

		public FileOutputStream (File file)
		{
			try {
				stream = new System.IO.FileStream (file.AbsolutePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			} catch (System.IO.IOException e) {
				throw new FileNotFoundException (file.AbsolutePath + " (" + e.Message + ")");
			}
		}

		public void Write (byte [] buffer, int offset, int count) => stream.Write (buffer, offset, count);

		public void Flush () => stream.Flush ();

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				stream.Dispose ();
		}
	}

	public sealed class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string path)
		{
			Path = path;
		}

		internal string Path { get; }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/FileNotFoundException", typeof (FileNotFoundException));

		public FileNotFoundException (string message) : base (message) {}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
