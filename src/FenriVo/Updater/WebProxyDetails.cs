/*
 * Holds whether a proxy is used and its address, and rebuilds the address from stored scheme, host
 * and port text, returning null when parsing fails, such as with an empty port.
 */
using System;

namespace FenriVo.Updater
{
    public class WebProxyDetails
    {
        public bool Enabled;
        public Uri uri;

        public WebProxyDetails()
        {
        }

        public Uri CombinePartsIntoUri(string Scheme, string Host, string Port)
        {
            try
            {
                Uri uri = new Uri(Scheme + "://" + Host + ":" + Convert.ToInt32(Port));
                return uri;
            }
            catch
            {
                return null;
            }
        }

    }
}
