/*
 * Decouples callers from handlers. Code anywhere calls a static method, which raises the matching
 * static event so that subscribed code shows a pop-up, records a log line, checks for updates or
 * applies changed app settings. The events are static, so a handler stays attached across the
 * whole process until it is removed.
 */
using FenriVo.CommonClasses;
using FenriVo.Updater;
using FenriVoKey.External;
using FenriVoKey.Unsafe;
using FTF.Properties;
using System;
using System.Windows.Forms;

namespace FTF
{
    public static class AppAction
    {


        public static event dUpdateRequest CheckForUpdatesRequested;

        public static event dStdOneMessReturnedEvent PopUpMessageRequested;
        public static event dUpdateSettings_AppSettingsChanged UpdateSettings_AppSettingsChanged;
        public static event dStdSingleStringParam LogWritten;

        public static void PopUpMessage(String PopUpMessage)
        {
            // Each raiser checks for subscribers first. A call made before any handler is attached
            // does nothing and raises no null reference error.
            if (PopUpMessageRequested != null)
            {
                PopUpMessageRequested(PopUpMessage);
            }
        }

        public static void AnnounceLogWritten(String LogString)
        {
            if (LogWritten != null)
            {
                LogWritten(LogString);
            }
        }

        public static void CheckForUpdates(Boolean ManualUpdateRequested)
        {
            if (CheckForUpdatesRequested != null)
            {
                CheckForUpdatesRequested(ManualUpdateRequested);
            }
        }


        public static void UpdateSettings_AppSettings(Boolean MinimiseToTray, Boolean MinimiseOnClose,
                                                    Boolean MinimiseOnRun, Boolean RunAtStartup)
        {
            if (UpdateSettings_AppSettingsChanged != null)
            {
                UpdateSettings_AppSettingsChanged
                    (MinimiseToTray, MinimiseOnClose, MinimiseOnRun,
                     RunAtStartup);
            }
        }
    }
}
