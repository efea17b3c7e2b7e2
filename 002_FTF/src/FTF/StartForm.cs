using System.Security.Principal;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO.Pipes;
using Microsoft.Win32;
using AlphaFS = Alphaleonis.Win32.Filesystem;
using FenriVo.CommonClasses;
using System.Runtime.Serialization.Formatters.Binary;
using FenriVoKey.Unsafe;

namespace FTF
{
    #region
    /// <summary>
    /// Handler shape for passing a single string, with no return value.
    /// </summary>
    public delegate void dStdSingleStringParam(string stdstring);
    public delegate void dStd();
    public delegate void dStdOneMessReturnedEvent(string EventMessage);
    /// <summary>
    /// Chooses how the new folder is named from the file: Normal keeps the full file name,
    /// NoExtension drops the extension.
    /// </summary>
    public enum FolderCreateRule
    {
        Normal = 0,
        NoExtension = 1
    }

    #endregion
}
