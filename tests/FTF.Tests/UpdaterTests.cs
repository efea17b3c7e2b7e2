/*
 * Exercises the updater library through its manager and update routine: version, launcher and
 * proxy files are written and read back, releases are backed up, zipped, copied and unzipped,
 * downloads run against FileServer and uploads against FtpServer, each over a temp folder. Each
 * test builds its inputs in TempFolder instances. The update-check tests share one helper that
 * writes Version.xml and Launcher.xml beside the running executable, runs a check while pumping an
 * AskingThread context on the test thread, and restores those files afterwards. Proxy settings
 * saved through the manager outlive a test, so the download test saves an empty proxy before it
 * starts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FenriVo.Updater;
using Ionic.Zip;
using Xunit;

namespace FTF.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Only Major is set on the version, and the single new feature "Faster" is what the offer
        /// test looks for in the shown text.
        /// </summary>
        private static ProductVersionInfo Version(int major, string intro = "")
        {
            return new ProductVersionInfo { ReleaseNotes_Intro = intro, ProductVersion = new CLFileVersionInfo { Major = major }, NewFeatures = new List<string> { "Faster" } };
        }

        /// <summary>
        /// Runs one update check with Launcher.xml beside the program pointing at a server that
        /// offers the given version, the installed one being 1, and the release zip of the product;
        /// the offer gets the answer given. The check is asked for from a thread that runs what is
        /// sent to it, as the program's window thread does, and its offer must show there. After
        /// Install the server stays up until the release is unzipped in the temp folder.
        /// </summary>
        private static string[] CheckForUpdates(int offeredMajor, out bool? forceClose, out string[] shown, DialogResult answer = DialogResult.Cancel, string product = "FTF")
        {
            string programFolder = Path.GetDirectoryName(Application.ExecutablePath);
            UpdaterManager manager = new UpdaterManager();
            // Both files sit beside the running executable, which every test run from this host
            // shares, so their old contents are kept here and written back, or the file deleted if
            // it was absent, in the finally block.
            string launcher = Path.Combine(programFolder, manager.LauncherXMLFileName), version = Path.Combine(programFolder, manager.VersionXMLFilename);
            string[] saved = { File.Exists(launcher) ? File.ReadAllText(launcher) : null, File.Exists(version) ? File.ReadAllText(version) : null };
            List<string> progress = new List<string>();
            bool? completed = null;
            // The test thread gets an AskingThread context before the check starts, so anything
            // the routine sends or posts to the current context is queued and runs only while
            // RunUntil pumps it; the previous context is restored in finally.
            SynchronizationContext previous = SynchronizationContext.Current;
            AskingThread asking = new AskingThread();
            SynchronizationContext.SetSynchronizationContext(asking);
            using (TempFolder web = new TempFolder())
            using (FileServer server = new FileServer(web.Path))
            using (Dialogs dialogs = new Dialogs(answer))
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                try
                {
                    // The web folder gets FTF/Version.xml with the offered major and a release zip
                    // named after product; the installed record below has major 1, so offering 1
                    // means nothing newer and offering 2 means an update.
                    manager.MakeProductVersionXMLFile(Version(offeredMajor, "Release two"), Path.Combine(web.Path, "FTF"));
                    web.File("release/readme.txt", "release two");
                    manager.MakeInstallerZipFile(Path.Combine(web.Path, "release"), Path.Combine(web.Path, "FTF"), product);
                    manager.MakeProductVersionXMLFile(Version(1), programFolder);
                    // UpdateURL points the check at the served FTF folder, and ProductName selects
                    // which zip is fetched and which temp subfolder it is unpacked into, as the
                    // wait below checks.
                    manager.SaveLauncherXMLFile(new LauncherXML { UpdateURL = server.Url + "FTF", ProductName = product }, programFolder);

                    UpdateRoutine routine = new UpdateRoutine("Folder To File");
                    routine.UpdateProgress += message => { lock (progress) progress.Add(message); };
                    // The callback's argument records whether the program was asked to close;
                    // setting done lets RunUntil stop pumping.
                    routine.CheckForUpdates(close => { completed = close; done.Set(); }, false);
                    // Pumps queued work on this thread for up to 20 seconds; false means the
                    // callback never ran within that time, and the test fails here.
                    Assert.True(asking.RunUntil(done, 20000));
                    // When the check asked to close, the unzip may still be running elsewhere, so
                    // this waits up to 20 seconds for readme.txt in the temp product folder before
                    // the server is disposed; otherwise it returns at once.
                    SpinWait.SpinUntil(() => completed != true || File.Exists(Path.Combine(Path.GetTempPath(), product, "readme.txt")), 20000);
                    shown = dialogs.Shown;
                    // Every thread id recorded by Dialogs must equal this pumping thread's, so
                    // dialogs that were shown from a worker thread fail the test.
                    Assert.All(dialogs.ShownOnThreads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(previous);
                    if (saved[0] != null) File.WriteAllText(launcher, saved[0]); else File.Delete(launcher);
                    if (saved[1] != null) File.WriteAllText(version, saved[1]); else File.Delete(version);
                }
            }
            // completed would still be null only if the callback never ran, but the RunUntil
            // assertion has then already thrown.
            forceClose = completed;
            // The lock matches the one in the UpdateProgress handler, which may still be adding
            // messages from another thread.
            lock (progress) return progress.ToArray();
        }

        /// <summary>
        /// The context of a thread that runs what is sent or posted to it while it waits, as a
        /// window thread does.
        /// </summary>
        private sealed class AskingThread : SynchronizationContext
        {
            /// <summary>
            /// Post and Send only enqueue here; nothing runs until RunUntil takes items on the
            /// thread that calls it.
            /// </summary>
            private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                work.Add(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                using (ManualResetEvent ran = new ManualResetEvent(false))
                {
                    // Send blocks its caller until the pumping thread has run the callback; the
                    // finally sets ran even when d throws, so the sender is released while the
                    // exception surfaces inside RunUntil.
                    work.Add(() => { try { d(state); } finally { ran.Set(); } });
                    ran.WaitOne();
                }
            }

            internal bool RunUntil(WaitHandle done, int milliseconds)
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                // Checks done without blocking, then waits at most 10 ms for one queued item, so
                // done is seen within about 10 ms plus the run time of any item; past the deadline
                // it returns false even with work still queued.
                while (!done.WaitOne(0))
                {
                    if (DateTime.Now > end) return false;
                    if (work.TryTake(out Action next, 10)) next();
                }
                return true;
            }
        }

        [Fact]
        public void Update_check_reports_no_new_updates_when_the_web_version_is_not_newer()
        {
            // Offered major 1 equals installed major 1, so no dialog is shown and the callback
            // reports no close.
            string[] progress = CheckForUpdates(1, out bool? forceClose, out string[] shown);

            Assert.False(forceClose);
            Assert.Empty(shown);
            Assert.Contains(progress, message => message.Contains("There are no new updates"));
        }

        [Fact]
        public void Update_check_offers_a_newer_version_and_completes_when_declined()
        {
            // Major 2 beats installed 1, and the default answer Cancel declines the offer, so the
            // callback still reports false while the shown text carries the intro and the feature.
            string[] progress = CheckForUpdates(2, out bool? forceClose, out string[] shown);

            Assert.False(forceClose);
            Assert.Contains(shown, text => text.Contains("Release two") && text.Contains("Faster"));
            Assert.DoesNotContain(progress, message => message.Contains("There are no new updates"));
        }

        [Fact]
        public void Install_closes_the_program_and_Updater_beside_it_unzips_the_release_into_the_temp_folder()
        {
            // A unique product name keeps the zip, the temp install folder and the process search
            // below apart from other runs.
            string product = "ftf-" + Guid.NewGuid().ToString("N");
            string installed = Path.Combine(Path.GetTempPath(), product);
            // Install starts Updater.exe beside the running program, here the test host: the program's files go beside it.
            string host = Path.GetDirectoryName(Application.ExecutablePath);
            List<string> added = new List<string>();
            // Only files missing beside the host are copied from the test output folder and
            // recorded, so the cleanup deletes just those and leaves files that were already
            // there.
            foreach (string file in new[] { "Updater.exe", "FTF.exe", "DotNetZip.dll" })
            {
                if (File.Exists(Path.Combine(host, file))) continue;
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(host, file));
                added.Add(Path.Combine(host, file));
            }
            try
            {
                // OK accepts the offer, so the callback must report true, and the helper then
                // waits for the unzip to finish.
                CheckForUpdates(2, out bool? forceClose, out string[] shown, DialogResult.OK, product);

                Assert.True(forceClose);
                Assert.Equal("release two", File.ReadAllText(Path.Combine(installed, "readme.txt")));
            }
            finally
            {
                // Updater.exe then shows that the release holds no Setup to start: it is closed here.
                foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
                {
                    // Reads each command line from the Linux /proc file system; processes whose
                    // file cannot be read, and any system without /proc, throw here and are
                    // skipped.
                    try { if (File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains(product)) process.Kill(); }
                    catch (Exception) { }
                }
                added.ForEach(File.Delete);
                if (Directory.Exists(installed)) Directory.Delete(installed, true);
            }
        }

        [Fact]
        public void Proxy_settings_round_trip_and_a_proxy_without_address_reads_back_empty()
        {
            UpdaterManager manager = new UpdaterManager();
            // The reserved .invalid domain is never resolved, so saving this address cannot reach
            // a real proxy.
            WebProxyDetails proxy = new WebProxyDetails { Enabled = true, uri = new Uri("http://proxy.invalid:3128") };
            manager.SaveProxySettings(proxy);
            WebProxyDetails read = manager.GetProxySettings();
            Assert.True(read.Enabled);
            Assert.Equal(proxy.uri, read.uri);

            // Saving a disabled proxy without an address must read back a null uri rather than the
            // address saved just before.
            manager.SaveProxySettings(new WebProxyDetails { Enabled = false });
            read = manager.GetProxySettings();
            Assert.False(read.Enabled);
            Assert.Null(read.uri);
        }

        [Fact]
        public void Versions_come_from_assemblies_or_file_times_and_round_trip_through_Version_xml()
        {
            using (TempFolder dir = new TempFolder())
            {
                UpdaterManager manager = new UpdaterManager();
                CLFileVersionInfo program = manager.ExtractFileVersionDetails(typeof(FileToFolder).Assembly.Location);
                Assert.Equal(typeof(FileToFolder).Assembly.GetName().Version.Major, program.Major);
                // A text file carries no assembly version, so its creation year is used as Major;
                // a missing file yields null.
                CLFileVersionInfo text = manager.ExtractFileVersionDetails(dir.File("notes.txt"));
                Assert.Equal(new FileInfo(Path.Combine(dir.Path, "notes.txt")).CreationTime.Year, text.Major);
                Assert.Null(manager.ExtractFileVersionDetails(Path.Combine(dir.Path, "missing.dll")));

                ProductVersionInfo written = Version(3, "Intro");
                written.ProductVersion.Build = 7;
                manager.MakeProductVersionXMLFile(written, dir.Path);
                ProductVersionInfo unc = manager.GetProductVersionDetailFromUNCXML(dir.Path);
                ProductVersionInfo local = manager.GetProductVersionDetailFromLocalInstalledAppXML(dir.Path);
                Assert.Equal("3.0.7.0", unc.VersionAsString(unc.ProductVersion));
                Assert.Equal("Intro", local.ReleaseNotes_Intro);
                Assert.Equal(new[] { "Faster" }, local.NewFeatures);
                // A folder without Version.xml gives null rather than throwing.
                Assert.Null(manager.GetProductVersionDetailFromUNCXML(Path.Combine(dir.Path, "none")));
            }
        }

        [Fact]
        public void Launcher_and_proxy_files_round_trip()
        {
            using (TempFolder dir = new TempFolder())
            {
                UpdaterManager manager = new UpdaterManager();
                manager.SaveLauncherXMLFile(new LauncherXML { UpdateURL = "http://127.0.0.1/u", ProductName = "FTF" }, dir.Path);
                LauncherXML launcher = manager.LoadLauncherXMLFile(dir.Path);
                Assert.Equal("http://127.0.0.1/u", launcher.UpdateURL);
                Assert.Equal("FTF", launcher.ProductName);
                // A launcher folder that does not exist reports no new version rather than
                // failing.
                Assert.False(manager.NewVersionOnWeb(Path.Combine(dir.Path, "none")).NewVersionExists);

                ProxyXML proxy = new ProxyXML();
                proxy.ProxyDetails.Enabled = true;
                proxy.ProxyDetails.Type = "http";
                proxy.ProxyDetails.Host = "proxy.invalid";
                proxy.ProxyDetails.Port = "8080";
                manager.SaveProxyXMLFile(proxy, Path.Combine(dir.Path, "proxy"));
                WebProxyDetails details = manager.LoadProxyXMLFile(Path.Combine(dir.Path, "proxy")).ProxyDetails.webProxyDetails();
                Assert.Equal(new Uri("http://proxy.invalid:8080"), details.uri);
                Assert.Null(manager.LoadProxyXMLFile(Path.Combine(dir.Path, "none")));
            }
        }

        [Fact]
        public void Packaging_backs_up_zips_copies_and_unzips_a_release()
        {
            using (TempFolder dir = new TempFolder())
            {
                UpdaterManager manager = new UpdaterManager();
                string release = Path.Combine(dir.Path, "release"), output = Path.Combine(dir.Path, "out");
                dir.File("release/FTF.exe", "program"); dir.File("release/readme.txt", "read me");

                manager.MakeBackupVersion(release, Path.Combine(dir.Path, "backup"));
                Assert.True(dir.Has("backup/FTF.exe") && dir.Has("backup/readme.txt"));

                // The installer zip is named after the product, so out holds FTF.zip; a single
                // file zips to its own name plus ".zip".
                manager.MakeInstallerZipFile(release, output, "FTF");
                manager.MakeDiscreteFileZipFile(Path.Combine(release, "readme.txt"), output);
                Assert.True(dir.Has("out/readme.txt.zip"));

                // The zip is copied into copy and unpacked into unzipped; the test expects the zip
                // gone from copy afterwards and Error still false.
                manager.DownloadFileFromUNC(Path.Combine(dir.Path, "copy"), output, "FTF", true);
                manager.UnzipFile(Path.Combine(dir.Path, "copy"), Path.Combine(dir.Path, "unzipped"), "FTF", true);
                Assert.Equal("program", File.ReadAllText(Path.Combine(dir.Path, "unzipped/FTF.exe")));
                Assert.False(dir.Has("copy/FTF.zip"));
                Assert.False(manager.Error);

                string product = "ftf-" + Guid.NewGuid().ToString("N");
                // The full-install reader looks for a zip named after the product and unpacks it
                // into a temp subfolder of that name, so the zip is copied under a unique name
                // first and the folder, which lies outside dir, is removed at the end.
                File.Copy(Path.Combine(output, "FTF.zip"), Path.Combine(output, product + ".zip"));
                manager.DownloadFullInstallFileFromUNC(output, product);
                string installed = Path.Combine(Path.GetTempPath(), product);
                Assert.Equal("read me", File.ReadAllText(Path.Combine(installed, "readme.txt")));
                Directory.Delete(installed, true);
            }
        }

        [Fact]
        public void UnzipFile_refuses_an_entry_outside_the_target_folder()
        {
            using (TempFolder dir = new TempFolder())
            {
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry("inside.txt", "in");
                    // This entry would land beside target; the test expects the unzip to set Error
                    // and write neither this entry nor inside.txt.
                    zip.AddEntry("../outside.txt", "out");
                    zip.Save(Path.Combine(dir.Path, "bad.zip"));
                }
                UpdaterManager manager = new UpdaterManager();
                manager.UnzipFile(dir.Path, Path.Combine(dir.Path, "target"), "bad", false);

                Assert.True(manager.Error);
                Assert.Contains("outside the target folder", manager.ErrorMessage1);
                Assert.False(dir.Has("outside.txt"));
                Assert.False(dir.Has("target/inside.txt"));
            }
        }

        [Fact]
        public void Download_from_website_reports_progress_and_stops_on_cancel()
        {
            using (TempFolder web = new TempFolder())
            using (TempFolder target = new TempFolder())
            using (FileServer server = new FileServer(web.Path))
            {
                // Four buffers of zeros, so the download takes several progress calls before it
                // ends.
                File.WriteAllBytes(Path.Combine(web.Path, "big.bin"), new byte[Constants.DownloadBufferSize * 4]);
                UpdaterManager manager = new UpdaterManager();
                // An empty proxy keeps settings left by the proxy test from routing this request
                // to proxy.invalid.
                manager.SaveProxySettings(new WebProxyDetails());
                long announced = 0;
                int pieces = 0;
                manager.NewDownloadFileDetails += (name, size, buffer) => announced = size;
                // The handler's out value steers the download: the second call answers Cancel, so
                // exactly two pieces are counted and a partial file stays behind.
                manager.DownloadProgressUpdate += (out FileStreamInteruptType instruction) => instruction = ++pieces == 2 ? FileStreamInteruptType.Cancel : FileStreamInteruptType.Continue;

                manager.DownloadFileFromWebsite(target.Path, server.Url.TrimEnd('/'), "big.bin", false);

                Assert.Equal(Constants.DownloadBufferSize * 4, announced);
                Assert.Equal(2, pieces);
                long kept = new FileInfo(Path.Combine(target.Path, "big.bin")).Length;
                // Cancelling after the second piece leaves a file longer than zero but shorter
                // than the four-buffer size that was announced.
                Assert.True(kept > 0 && kept < announced);

                string product = "ftf-" + Guid.NewGuid().ToString("N");
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry("setup.txt", "installed");
                    zip.Save(Path.Combine(web.Path, product + ".zip"));
                }
                // A fresh manager has no Cancel handler attached, so the full install download
                // runs to the end.
                manager = new UpdaterManager();
                manager.DownloadFullInstallFileFromWebsite(server.Url.TrimEnd('/'), product);
                string installed = Path.Combine(Path.GetTempPath(), product);
                Assert.Equal("installed", File.ReadAllText(Path.Combine(installed, "setup.txt")));
                Directory.Delete(installed, true);
            }
        }

        [Fact]
        public void UploadFilesToWebsite_sends_every_file_of_a_folder_to_the_ftp_folder()
        {
            using (TempFolder local = new TempFolder())
            using (TempFolder remote = new TempFolder())
            using (FtpServer server = new FtpServer(remote.Path))
            {
                // Together with Version.xml, the 5000-character file must cause at least four
                // upload progress calls.
                local.File("FTF.zip", new string('z', 5000));
                local.File("Version.xml", "<v/>");
                UpdaterManager manager = new UpdaterManager();
                int updates = 0;
                manager.UploadProgressUpdate += (out FileStreamInteruptType instruction) => { updates++; instruction = FileStreamInteruptType.Continue; };

                manager.UploadFilesToWebsite(local.Path, server.Url, "anonymous", "ftf@example.invalid");

                Assert.False(manager.Error, manager.ErrorMessage1);
                Assert.Equal(new string('z', 5000), File.ReadAllText(Path.Combine(remote.Path, "FTF.zip")));
                Assert.Equal("<v/>", File.ReadAllText(Path.Combine(remote.Path, "Version.xml")));
                Assert.True(updates >= 4);

                manager = new UpdaterManager();
                // Answering Cancel to every progress call must stop the upload early: at most one
                // file may reach the second server, and FTF.zip must not arrive complete.
                manager.UploadProgressUpdate += (out FileStreamInteruptType instruction) => instruction = FileStreamInteruptType.Cancel;
                using (TempFolder cancelled = new TempFolder())
                using (FtpServer second = new FtpServer(cancelled.Path))
                {
                    manager.UploadFilesToWebsite(local.Path, second.Url, "anonymous", "ftf@example.invalid");
                    Assert.True(Directory.GetFiles(cancelled.Path).Length <= 1);
                    Assert.False(File.Exists(Path.Combine(cancelled.Path, "FTF.zip")) && new FileInfo(Path.Combine(cancelled.Path, "FTF.zip")).Length == 5000);
                }
            }
        }
    }
}
