/*
 * Creates a uniquely named folder under the system temp folder when constructed, lets tests write
 * files and check paths relative to it, and deletes it with everything inside on Dispose.
 */
using System;
using System.IO;

namespace FTF.Tests
{
    /// <summary>
    /// A fresh folder under the temp folder, deleted afterwards.
    /// </summary>
    internal sealed class TempFolder : IDisposable
    {
        internal readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ftf-" + Guid.NewGuid().ToString("N"));

        internal TempFolder()
        {
            Directory.CreateDirectory(Path);
        }

        /// <summary>
        /// Creates any missing parent folders first, so a nested relative path such as
        /// "release/readme.txt" can be written in one call.
        /// </summary>
        internal string File(string relative, string content = "x")
        {
            string file = System.IO.Path.Combine(Path, relative);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, content);
            return file;
        }

        internal bool Has(string relative)
        {
            string path = System.IO.Path.Combine(Path, relative);
            return System.IO.File.Exists(path) || Directory.Exists(path);
        }

        public void Dispose()
        {
            if (Directory.Exists(Path)) Directory.Delete(Path, true);
        }
    }
}
