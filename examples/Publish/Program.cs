using System;
using FenriVo.Updater;

/// <summary>
/// Publishes a release: the version file and the installer zip of a release folder and the
/// Launcher.xml that points installations at the update URL, all uploaded to an FTP folder.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 7)
        {
            Console.Error.WriteLine("Publish <release folder> <output folder> <product name> <update url> <ftp url> <user> <password>");
            return 2;
        }
        string release = args[0], output = args[1], product = args[2];

        UpdaterManager manager = new UpdaterManager();
        ProductVersionInfo version = new ProductVersionInfo();
        version.ProductVersion = manager.ExtractFileVersionDetails(release + @"\" + product + ".exe");
        if (!manager.Error)
        {
            manager.MakeProductVersionXMLFile(version, output);
            manager.MakeInstallerZipFile(release, output, product);
            manager.SaveLauncherXMLFile(new LauncherXML { UpdateURL = args[3], ProductName = product }, output);
            manager.UploadFilesToWebsite(output, args[4], args[5], args[6]);
        }

        if (manager.Error)
        {
            Console.Error.WriteLine(manager.ErrorMessage1);
            return 1;
        }
        Console.WriteLine("Published " + product + " " + version.VersionAsString(version.ProductVersion) + " to " + args[4]);
        return 0;
    }
}
