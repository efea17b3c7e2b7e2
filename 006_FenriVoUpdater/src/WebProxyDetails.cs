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

    public class WebProxyDetailsForXML
    {
        public bool Enabled;
        public string Type = string.Empty;
        public string Host = string.Empty;
        public string Port = string.Empty;

        public WebProxyDetails webProxyDetails()
        {
            WebProxyDetails details = new WebProxyDetails();
            details.Enabled = this.Enabled;
            details.uri = details.CombinePartsIntoUri(this.Type, this.Host, this.Port);
            return details;
        }

    }

}
