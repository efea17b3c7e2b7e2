using System.Windows.Forms;
using FenriVo.Messaging;
using FenriVoKey.Unsafe;
using Microsoft.Win32;

namespace FenriVo.AppAdminSetup
{
    /// <summary>
    /// The one-time setup: adds the program to Explorer's context menu for files and folders, for
    /// the current user.
    /// </summary>
    public class AdminAppSetup
    {
        /// <summary>
        /// With AskUser set, registers only after the user agrees.
        /// </summary>
        public void Launch(bool AskUser, eProduct Product)
        {
            if (AskUser && StaticMessages.Messages.Info_YesNo("Add " + Product + " to Explorer's context menu for files and folders?") != DialogResult.Yes)
            {
                return;
            }

            string program = "\"" + Application.ExecutablePath + "\" \"%1\" ";
            Register(@"Software\Classes\*\shell\" + Product, "File to folder", program + (int)StartupFlags.FILE_TO_FOLDER_CONTEXT);
            Register(@"Software\Classes\Directory\shell\" + Product, "Unfile from folder", program + (int)StartupFlags.UNFILE_FROM_FOLDER_CONTEXT);
        }

        private static void Register(string shellKey, string menuText, string command)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(shellKey))
            {
                key.SetValue(string.Empty, menuText);
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(shellKey + @"\command"))
            {
                key.SetValue(string.Empty, command);
            }
        }
    }
}
