// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem), which calls Windows' kernel32 and does not
// run under Mono. Only the members this program calls, each handed on to System.IO.
namespace Alphaleonis.Win32.Filesystem
{
    public static class Directory
    {
        public static DirectoryInfo GetParent(string path)
        {
            System.IO.DirectoryInfo parent = System.IO.Directory.GetParent(path);
            return parent == null ? null : new DirectoryInfo(parent.FullName);
        }

        public static bool Exists(string path) { return System.IO.Directory.Exists(path); }
        public static void CreateDirectory(string path) { System.IO.Directory.CreateDirectory(path); }
        public static void Delete(string path) { System.IO.Directory.Delete(path); }
        public static void Move(string sourcePath, string destinationPath) { System.IO.Directory.Move(sourcePath, destinationPath); }
        public static string[] GetDirectories(string path) { return System.IO.Directory.GetDirectories(path); }
        public static string[] GetFiles(string path) { return System.IO.Directory.GetFiles(path); }
        public static string[] GetFiles(string path, string searchPattern) { return System.IO.Directory.GetFiles(path, searchPattern); }
    }

    public static class File
    {
        public static bool Exists(string path) { return System.IO.File.Exists(path); }
        public static void Move(string sourcePath, string destinationPath) { System.IO.File.Move(sourcePath, destinationPath); }
    }

    public static class Path
    {
        // AlphaFS is Windows-only, so its separator is the backslash the program builds paths with.
        public const char DirectorySeparatorChar = '\\';

        /// <summary>
        /// This hands the path on to System.IO, which splits paths at the separators of the
        /// platform it runs on. AlphaFS, being Windows-only, splits at backslashes, so under Mono
        /// on Unix a backslash path is not split here.
        /// </summary>
        public static string GetDirectoryName(string path) { return System.IO.Path.GetDirectoryName(path); }
        public static string GetFileName(string path) { return System.IO.Path.GetFileName(path); }
        public static string GetFileNameWithoutExtension(string path) { return System.IO.Path.GetFileNameWithoutExtension(path); }
    }

    public class FileInfo
    {
        private readonly System.IO.FileInfo info;

        public FileInfo(string fileName) { info = new System.IO.FileInfo(fileName); }

        public string Name { get { return info.Name; } }
        public string Extension { get { return info.Extension; } }
    }

    public class DirectoryInfo
    {
        private readonly System.IO.DirectoryInfo info;

        public DirectoryInfo(string path) { info = new System.IO.DirectoryInfo(path); }

        public string Name { get { return info.Name; } }
        public string FullName { get { return info.FullName; } }
    }
}
