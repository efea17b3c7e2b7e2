namespace FenriVo.Updater
{
    /// <summary>
    /// Deleget for updating progress
    /// </summary>
    /// <param name="Message">Message to display</param>
    public delegate void dUpdateProgress(string Message);

    /// <summary>
    /// Deleget for requesting update data
    /// </summary>
    /// <param name="ManualUpdateRequested">True if the update was requested manually</param>
    public delegate void dUpdateRequest(bool ManualUpdateRequested);

    /// <summary>
    /// Choice made when a file stream is interrupted: continue, skip, or cancel.
    /// </summary>
    public enum FileStreamInteruptType { Continue, Skip, Cancel };

}
