namespace FenriVo.AppAdminSetup
{
    /// <summary>
    /// How the program was started. The command line carries the number of a flag. The main window
    /// runs as STANDARD_LAUNCH, which FileToFolder reads as RegisteredForBatOnly: one value under
    /// two names.
    /// </summary>
    public enum StartupFlags
    {
        FILE_TO_FOLDER_CONTEXT,
        FILE_TO_FOLDER_CMD,
        UNFILE_FROM_FOLDER_CONTEXT,
        UNFILE_FROM_FOLDER_CMD,
        TASKBARTRAY_CMD,
        STANDARD_LAUNCH,
        RegisteredForBatOnly = STANDARD_LAUNCH
    }
}
