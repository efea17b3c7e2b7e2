/*
 * Wraps proxy settings, initialised empty so the field starts non-null.
 */
namespace FenriVo.Updater
{
    public class ProxyXML
    {
        public WebProxyDetailsForXML ProxyDetails = new WebProxyDetailsForXML();
    }
}
