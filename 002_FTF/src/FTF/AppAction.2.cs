using System;

namespace FTF
{
       
    /// <summary>
    /// Carries the four tray and startup options in the order used by UpdateSettings_AppSettings.
    /// </summary>
    public delegate void dUpdateSettings_AppSettingsChanged(
        Boolean minimiseToTray,
        Boolean minimiseOnClose,
        Boolean minimiseOnRun,
        Boolean runAtStartup
        );    
}
