/*
 * Holds updater data: a four-part file version that can test whether another version is higher,
 * and proxy settings stored as plain strings that are turned into a WebProxyDetails.
 */
using System;

namespace FenriVo.Updater
{
    public class CLFileVersionInfo
    {
        public string FileName;
        public int Major = 0;
        public int Minor = 0;
        public int Build = 0;
        public int Revision = 0;

        public CLFileVersionInfo() { }
        public bool NewerVersionInHere(CLFileVersionInfo VersionToCheck)
        {
            if ((Major < VersionToCheck.Major) ||
                (Major == VersionToCheck.Major && Minor < VersionToCheck.Minor) ||
                (Major == VersionToCheck.Major && Minor == VersionToCheck.Minor && Build < VersionToCheck.Build) ||
                (Major == VersionToCheck.Major && Minor == VersionToCheck.Minor && Build == VersionToCheck.Build && Revision < VersionToCheck.Revision)
                )
            { return true; }
            else { return false; }
        }
    }
    public class WebProxyDetailsForXML
    {
        public bool Enabled;
        public string Type = "";
        public string Host = "";
        public string Port = "";


        // This method lets us move between the special XML version of WebProxyDetailsForXML, and the normal WebProxyDetails version
        public WebProxyDetails webProxyDetails()
        {
            WebProxyDetails wpd  = new WebProxyDetails();
            wpd.Enabled = this.Enabled;
            // Enabled is copied as is, while WebProxyDetails builds its uri from the three string
            // parts.
            wpd.uri = wpd.CombinePartsIntoUri(Type, Host, Port);
            return wpd;

        }
    }
}
