/*
 * Runs one update check on a BackgroundWorker. CheckForUpdates stores the completion callback and
 * the manual-check flag, captures the caller's SynchronizationContext, reports progress and starts
 * the worker. HandleDoWork loads the local launcher settings and asks UpdaterManager whether the
 * web copy is newer. If it is, HandleDoWork shows the update form on the captured context, and
 * accepting it starts Updater.exe and sets DoNotRestart. HandleWorkerCompleted reports a "no new
 * updates" result and then hands DoNotRestart to the stored callback.
 */
using System.ComponentModel;
using FenriVo.Messaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;



namespace FenriVo.Updater
{
    public class UpdateRoutine
    {
        /// <summary>
        /// Raised by the BackgroundWorker after HandleDoWork returns. e.Result is non-null only on
        /// the no-update path, so the launcher-error path and the update-form path report nothing
        /// here.
        /// </summary>
        private void HandleWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result rethrows the worker's exception, so it is read only when the worker succeeded.
            if (!DoNotRestart && e.Error == null && e.Result != null)
            {
                UpdateProgress?.Invoke(ProductName + ": " + (string)e.Result);
            }
            // The message box is limited to checks the user asked for, so automatic checks stay
            // silent when nothing is new.
            if (!DoNotRestart && e.Error == null && e.Result != null && UpdateManuallyRequested)
            {
                StaticMessages.ShortMessages.Info_OK((string)e.Result);
            }

            // Runs on every completion, including worker errors. True means Updater.exe was
            // started and the caller can close the application.
            UpdateCompleted(DoNotRestart);
        }

        BackgroundWorker bw = new BackgroundWorker();
        private bool UpdateManuallyRequested;
        /// <summary>
        /// Set only in HandleDoWork when the user accepts the update form; the class never sets it
        /// back to false.
        /// </summary>
        private bool DoNotRestart;
        /// <summary>
        /// Captured by CheckForUpdates. HandleDoWork sends the update form to it so the dialog runs
        /// on the requesting thread.
        /// </summary>
        private SynchronizationContext UIContext;

        /// <summary>
        /// Reports the check's progress and outcome as text.
        /// </summary>
        public event dUpdateProgress UpdateProgress;

        private readonly string ProductName;

        /// <summary>
        /// Chains to the parameterless constructor so the worker handlers are attached before the
        /// name is stored.
        /// </summary>
        public UpdateRoutine(string ProductName) : this()
        {
            this.ProductName = ProductName;
        }

        /// <summary>
        /// Used alone, ProductName stays null, and the progress texts simply end where the name
        /// would be.
        /// </summary>
        public UpdateRoutine()
        {
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(HandleWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(HandleDoWork);
        }

        /// <summary>
        /// RunWorkerAsync throws while the worker is busy, so callers can test this before calling
        /// CheckForUpdates.
        /// </summary>
        public bool UpdateBusy()
        {
            return bw.IsBusy;
        }

        public delegate void dUpdateComplete(bool ForceCloseForUpdate);

        /// <summary>
        /// Replaced on each CheckForUpdates call and invoked once by HandleWorkerCompleted.
        /// </summary>
        private dUpdateComplete UpdateCompleted;

        public void CheckForUpdates(dUpdateComplete CheckComplete, bool ManualUpdateRequested)
        {
            UpdateCompleted = CheckComplete;
            UpdateManuallyRequested = ManualUpdateRequested;
            // The offer of a new version is shown on the thread that asked for the check.
            UIContext = SynchronizationContext.Current ?? new SynchronizationContext();
            UpdateProgress?.Invoke("Checking for updates to " + ProductName);

            bw.RunWorkerAsync();
        }

        private void HandleDoWork(object sender, DoWorkEventArgs e)
        {
            ProductVersionInfo productVersionInfo;
            string Arguments;

            UpdaterManager updaterManager = new UpdaterManager();
            string LocalFolderPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Null both when Launcher.xml is absent and when it cannot be read.
            LauncherXML LauncherXML = updaterManager.LoadLauncherXMLFile(LocalFolderPath);

            if (LauncherXML != null)
            {
                productVersionInfo = updaterManager.NewVersionOnWeb(LocalFolderPath);
                // UpdateURL U and ProductName P become the argument string "U" "P"; the quotes
                // keep values with spaces as single arguments for Updater.exe.
                Arguments = @"""" + LauncherXML.UpdateURL + @"""" + ' '
                          + @"""" + LauncherXML.ProductName + @"""";

            }
            else
            {
                // A missing launcher file sets no message, so ErrorMessage1 reads as an empty
                // string. Returning here leaves e.Result null.
                StaticMessages.ShortMessages.Error("Program problem", updaterManager.ErrorMessage1);
                return;
            }

            if (productVersionInfo.NewVersionExists)
            {
                string New_Features = "No new features in this update";
                if (productVersionInfo.NewFeatures.Count != 0)
                {
                    // Only the first entry of NewFeatures reaches the form.
                    New_Features = productVersionInfo.NewFeatures[0];
                }

                // Send blocks the worker until the dialog closes, so DoNotRestart is already set
                // when HandleWorkerCompleted reads it.
                UIContext.Send(delegate
                {
                    using (FormUpdate ffm = new FormUpdate(productVersionInfo.ReleaseNotes_Intro, New_Features))
                    {
                        if (ffm.ShowDialog() == DialogResult.OK)
                        {
                            DoNotRestart = true;

                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.UseShellExecute = true;
                            // Joined with the system's separator: under Mono a "\" leaves Updater.exe unable to find FTF.exe beside it.
                            startInfo.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Updater.exe");
                            startInfo.Arguments = Arguments;
                            // The updater is started but not waited for. e.Result stays null on
                            // this path, so completion passes only DoNotRestart to the callback.
                            Process.Start(startInfo);
                        }
                    }
                }, null);
            }
            else
            {
                e.Result = "There are no new updates";
            }
        }
    }
}
