namespace FenriVo.DataFiles
{
    /// <summary>
    /// Interface to DataRow object
    /// </summary>
    public interface IXMLDataRow<T>
    {
        bool PKMatch(string Value);

        /// <summary>
        /// Tells whether this row's record set needs Encrypt and Decrypt applied.
        /// </summary>
        bool RecordSetUsesEncryption();

        /// <summary>
        /// Encrypt all data
        /// </summary>
        void Encrypt();
        /// <summary>
        /// Decrypt all data
        /// </summary>
        void Decrypt();
    }
}
