// Stand-in for the FenriVoKey licence library and the licence server behind it. It always answers
// "not paid": GonePro is always false, nothing can change that, and no key is made or read. It only
// shows the notices the unpaid edition shows.
using System;
using System.Windows.Forms;
using FenriVo.Messaging;
using FenriVoKey.Unsafe;

namespace FenriVoKey.Unsafe
{
    public enum eProduct { FileToFolder, FolderToFile }

    public enum eFenriVoAppName { FileToFolder, FileToFolder_Reverse, FileToFolder_Link }
}

namespace FenriVoKey.External
{
    public delegate void dGoProChanged(bool GonePro, eProduct Product);

    public class CLLicense
    {
        private readonly eProduct product;

        public CLLicense(eProduct Product)
        {
            product = Product;
        }

        public static bool GonePro(eProduct Product)
        {
            return false;
        }

        public void ShowGoProNoGo(string Feature)
        {
            StaticMessages.ShortMessages.Info_OK_Warn(Feature + " needs the paid edition of " + product + ".");
        }
    }

    public static class LicenseAction
    {
        // Never raised: the stand-in's licence state cannot change.
        public static event dGoProChanged GoProChanged;
    }
}

namespace FenriVoKey.External.AppClasses
{
    public class AppUI
    {
        public static string GoProText = "Go Pro";

        private readonly eProduct product;
        private readonly Label label;

        public AppUI(eProduct Product, Label GoProLabel, PictureBox GoProPicture)
        {
            product = Product;
            label = GoProLabel;
        }

        public void DoLicenceChecksOnStartup(string Caller, bool ShowMessages, Form Owner)
        {
            GoProChanged(CLLicense.GonePro(product), product);
        }

        public void GoProChanged(bool GonePro, eProduct Product)
        {
            if (label != null && Product == product)
            {
                label.Text = GonePro ? string.Empty : GoProText;
            }
        }

        public void labelGoPro_Click(object sender, EventArgs e)
        {
            StaticMessages.ShortMessages.Info_OK("No purchase can be made in this build; " + product + " stays the unpaid edition.");
        }

        public bool CheckLicBeforeUpdate(string Caller, bool ShowMessages, Form Owner)
        {
            return CLLicense.GonePro(product);
        }
    }
}

namespace FenriVo.ParentKey.NORLAVEX054
{
    public static class NORLAVEXParent
    {
        public static string ParentName = "FenriVo";
    }
}
