// Stand-in for Android's API (Mono.Android): Java.IO.File over the machine's real files.
using System;
using System.IO;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }

        public static File CreateTempFile(string prefix, string suffix, File directory)
        {
            // A null suffix adds nothing here, where Java uses .tmp.
            string path = Path.Combine(directory.AbsolutePath, prefix + Random.Shared.NextInt64() + suffix);
            new FileStream(path, FileMode.CreateNew).Dispose();
            return new File(path);
        }
    }
}
