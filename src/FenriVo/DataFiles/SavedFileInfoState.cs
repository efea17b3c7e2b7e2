/*
 * Declares four status values: OK, Failed, Aborted and Unknown.
 */
namespace FenriVo.DataFiles
{
    public enum SavedFileInfoState
    {
        OK, Failed, Aborted, Unknown
    }
}
