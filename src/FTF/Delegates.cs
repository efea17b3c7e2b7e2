/*
 * Declares callback signatures that take no argument or one string, plus a two-valued folder
 * creation rule.
 */
namespace FTF
{
    #region
    public delegate void dStdSingleStringParam(string stdstring);
    public delegate void dStd();
    public delegate void dStdOneMessReturnedEvent(string EventMessage);
    public enum FolderCreateRule
    {
        Normal = 0,
        NoExtension = 1
    }

    #endregion
}
