using System;
using System.IO;
using System.Windows.Forms;

namespace FenriVo.CommonClasses
{
    public static class AppGlobals
    {
        /// <summary>
        /// The program's folder under the user's application data, created when missing.
        /// </summary>
        public static string AppDataPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
