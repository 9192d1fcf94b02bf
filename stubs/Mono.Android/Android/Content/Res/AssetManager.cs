// Stand-in for Mono.Android's Android.Content.Res.AssetManager and AssetFileDescriptor: the app's
// assets are the files of the Assets folder beside the program.
using System;
using System.IO;
using System.Linq;
using Java.IO;

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		AssetManager ()
		{
		}

		static string PathOf (string name) => Path.Combine (AppContext.BaseDirectory, "Assets", name);

		/// <summary>
		/// The names of the entries of an asset folder; none when there is no such folder.
		/// </summary>
		public string [] List (string path)
		{
			string dir = PathOf (path);
			return Directory.Exists (dir) ? Directory.GetFileSystemEntries (dir).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : new string [0];
		}

		public Stream Open (string fileName) => new FileStream (Existing (fileName), FileMode.Open, FileAccess.Read);

		public AssetFileDescriptor OpenFd (string fileName)
		{
			string path = Existing (fileName);
			return new AssetFileDescriptor (new FileDescriptor (path), 0, new System.IO.FileInfo (path).Length);
		}

		static string Existing (string fileName)
		{
			string path = PathOf (fileName);
			if (!System.IO.File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return path;
		}
	}

	public class AssetFileDescriptor : Java.Lang.Object
	{
		internal AssetFileDescriptor (FileDescriptor fd, long startOffset, long length)
		{
			FileDescriptor = fd;
			StartOffset = startOffset;
			Length = length;
		}

		public FileDescriptor FileDescriptor { get; }

		public long StartOffset { get; }

		public long Length { get; }
	}
}
