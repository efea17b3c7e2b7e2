// Stand-in for the maker's separate updater program, Updater.exe, which can't be had. UpdateRoutine
// starts it beside FTF.exe with the update URL and the product name. It downloads
// "<url>/<product>.zip" into the temp folder and unzips it there through FTF's own UpdaterManager,
// which then starts the release's Setup. FTF.csproj builds it as its own program, beside FTF.exe.
using System;
using System.Windows.Forms;
using FenriVo.Updater;

static class UpdaterProgram
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            MessageBox.Show("Updater \"<update url>\" \"<product name>\"", "Updater");
            return 2;
        }
        UpdaterManager manager = new UpdaterManager();
        manager.DownloadFullInstallFileFromWebsite(args[0], args[1]);
        if (manager.Error)
        {
            MessageBox.Show(manager.ErrorMessage1, "Updater");
            return 1;
        }
        return 0;
    }
}
