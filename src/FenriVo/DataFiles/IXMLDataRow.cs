/*
 * Rows kept by the XML table answer a key test against a string.
 */
namespace FenriVo.DataFiles
{
    public interface IXMLDataRow<T>
    {
        bool PKMatch(string Value);
    }
}
