/*
 * Finds a free name for a file or folder path by adding a counter before the extension.
 */
namespace FenriVo.CommonClasses
{
    public static class FileHandling
    {
        /// <summary>
        /// Returns the path unchanged when nothing stands there, else the first free name of the
        /// form "name (n).ext" beside it.
        /// </summary>
        public static string IfFileExistsRenameIt(string FileNameAndPath)
        {
            if (!Taken(FileNameAndPath))
            {
                return FileNameAndPath;
            }

            int nameStart = FileNameAndPath.LastIndexOfAny(new[] { '\\', '/' }) + 1;
            int dot = FileNameAndPath.LastIndexOf('.');
            // A dot at or before the name start belongs to a folder or leads the name, so the
            // counter goes at the end: "C:\a.b\file" gives "C:\a.b\file (1)".
            if (dot <= nameStart)
            {
                dot = FileNameAndPath.Length;
            }
            string stem = FileNameAndPath.Substring(0, dot);
            string extension = FileNameAndPath.Substring(dot);

            string candidate;
            int n = 1;
            do
            {
                // Counts up from 1: for "C:\x\a.txt", with that name and "a (1).txt" taken, the
                // loop returns "C:\x\a (2).txt".
                candidate = stem + " (" + n++ + ")" + extension;
            }
            while (Taken(candidate));
            return candidate;
        }

        private static bool Taken(string path)
        {
            // A folder of that name counts as taken too.
            return System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        }
    }
}
