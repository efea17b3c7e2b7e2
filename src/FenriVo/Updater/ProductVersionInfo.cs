using System.Collections.Generic;

namespace FenriVo.Updater
{
    /// <summary>
    /// The content of Version.xml: a product's version and what its release brings.
    /// </summary>
    public class ProductVersionInfo
    {
        public bool NewVersionExists;
        public string ReleaseNotes_Intro = string.Empty;
        public List<string> NewFeatures = new List<string>();
        public CLFileVersionInfo ProductVersion = new CLFileVersionInfo();

        public string VersionAsString(CLFileVersionInfo Version)
        {
            return Version.Major + "." + Version.Minor + "." + Version.Build + "." + Version.Revision;
        }
    }

    /// <summary>
    /// The content of Launcher.xml: where the product looks for its updates.
    /// </summary>
    public class LauncherXML
    {
        public string UpdateURL;
        public string ProductName;
    }

    public static class Constants
    {
        public const int InternetTimeOutDelay_MilliSec = 10000;
        public const int DownloadBufferSize = 4096;
    }
}
