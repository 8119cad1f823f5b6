using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Tells whether a folder or file exists.
    /// </summary>
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string Path)
        {
            return Directory.Exists(Path);
        }

        public static bool FileExists(string Path)
        {
            return File.Exists(Path);
        }
    }
}
