/*
 * Static state and names shared by the app: the startup flag read throughout FileToFolder, product
 * names taken from an enum, and the log file path.
 */
using System;
using System.Windows.Forms;
using FenriVo.AppAdminSetup;
using FenriVo.CommonClasses;

namespace FTF
{
    public static class Globals
    {
        /// <summary>
        /// Read by FileToFolder at construction, to decide whether to create its log, and again at
        /// each step, to choose between dialogs and log lines.
        /// </summary>
        public static StartupFlags StartupFlag;
        public static String AppPath()
        {
             // The folder of the executable.
             return System.IO.Path.GetDirectoryName(Application.ExecutablePath);
        }

        public static String ParentName = FenriVo.ParentKey.NORLAVEX054.NORLAVEXParent.ParentName;

        public static String ProductName = FenriVoKey.Unsafe.eFenriVoAppName.FileToFolder.ToString();
        public static String ProductNameForFolderToFile = FenriVoKey.Unsafe.eFenriVoAppName.FileToFolder_Reverse.ToString();
        public static String ProductNameForAppShortcut = FenriVoKey.Unsafe.eFenriVoAppName.FileToFolder_Link.ToString(); 

        public static String LogFilenameAndPath = AppGlobals.AppDataPath() + @"\FileFolder.txt";

 }
}
