using System.Windows.Forms;

namespace FTF
{
    /// <summary>
    /// Parameterless handler raised when the theme changes.
    /// </summary>
    public delegate void dTheme();
    /// <summary>
    /// dUpdateSettings_AppSettingsChanged(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun, bool RunAtStartup)
    /// </summary>
    /// <param name="MinimiseToTray">the new state.. of the eventhandler (once the dialog is accepted)</param>
    public delegate void dUpdateSettings_AppSettingsChanged(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun, bool RunAtStartup);
}
