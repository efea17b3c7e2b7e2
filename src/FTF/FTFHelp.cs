using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FenriVo.Messaging;

namespace FTF
{
    public enum HelpSection { Contents }

    /// <summary>
    /// Opens a section of the help pages in Help beside the program.
    /// </summary>
    public class FTFHelp
    {
        public FTFHelp(Form Owner, HelpSection Section)
        {
            string page = Path.Combine(Globals.AppPath(), "Help", "index.htm");
            try
            {
                Process.Start(new ProcessStartInfo(page) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                StaticMessages.Messages.Error("Could not open the help page " + page, ex.Message);
            }
        }
    }
}
