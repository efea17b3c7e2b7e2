/*
 * Runs the main window in one of two ways, chosen on Load from the command line: it runs a single
 * file or folder operation through FileToFolder and closes, or it builds the menu-driven UI with a
 * tray icon and timers. In UI mode, menu labels and actions call the *_Click handlers, which must
 * pass CanLeaveTab (restore the window, save the home panel and any pending settings) before a
 * user control is shown in panelUC. Three timers do background work: a one-shot startup timer runs
 * admin setup and licence checks, an update timer checks for updates and then reschedules itself
 * for every 12 hours, and a balloon timer sends queued progress messages to the tray icon. Closing
 * is refused while an update is running and, for a standard launch, while the settings and home
 * panels cannot be saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using FenriVo.Updater;
using FenriVo.CommonClasses;
using FenriVo.AppAdminSetup;
using FenriVo.Messaging;
using FTF.Properties;
using FenriVo.Theme;




namespace FTF
{
    public partial class Main : Form
    {


        /// <summary>
        /// Captured once at construction. Index 0 is the program path, so real arguments start at
        /// index 1; Checking relies on this layout.
        /// </summary>
        private string[] args = Environment.GetCommandLineArgs();


        /// <summary>
        /// Licence helper bound to labelGoPro and pictureBoxGoPro; it is created in the
        /// constructor, so it exists before Load calls Checking.
        /// </summary>
        private FenriVoKey.External.AppClasses.AppUI FenrivoKeyUI;


   
        /// <summary>
        /// Shared by the menu handler, the update timer and FormClosing; its UpdateBusy state
        /// blocks both a second check and closing the window.
        /// </summary>
        private UpdateRoutine updateRoutine = new UpdateRoutine("Folder To File");
        /// <summary>
        /// Filled by QueueMessage and drained by timerBalloon_Tick, at most four entries per tick.
        /// </summary>
        private Queue<string> messageQueue = new Queue<string>();
        /// <summary>
        /// The three panels are created only in StartUI, so they stay null in the command-line
        /// modes, which close without reaching code that uses them.
        /// </summary>
        private FolderiseControl ucHome;
        private OptionsPanel ucSettings;
        private AboutPanel ucAbout;
        /// <summary>
        /// Set when the settings panel is shown; SaveSettingsTab saves only while it is true and
        /// clears it once the save succeeds or the user accepts losing data.
        /// </summary>
        private bool b_settings_changed;
        /// <summary>
        /// Holds the flag from the latest UpdateComplete call.
        /// </summary>
        private bool isUpdating;
        private System.ComponentModel.IContainer components;
        private Burkovsky.Controls.Action actionAbout;
        private Burkovsky.Controls.Action actionExit;
        private ImageList imageList;
        private Burkovsky.Controls.Action actionHelp;
        private Burkovsky.Controls.Action actionUpdate;
        private Timer timerUpdateCheck;
        private Burkovsky.Controls.Action actionSettings;
        private Panel panelOuterBorder;
        private Panel panelMain;
        private Panel panelOuter;
        private Panel panelContainer;
        private Panel panelUC;
        private Panel panelLinks;
        private Panel panelHeader;
        private Panel panelExit;
        private Label labelExit;
        private Panel panelAbout;
        private Label labelAbout;
        private Panel panelHelp;
        private Label labelHelp;
        private Panel panelSettings;
        private Label labelSettings;
        private Panel panelHome;
        private Label labelHome;
        private Label labelTitle;
        private PictureBox pictureBoxLogo;
        private Burkovsky.Controls.Action actionHome;
        private Timer timerStartup;
        private Label labelGoPro;
        private PictureBox pictureBoxGoPro;
        private ToolTip toolTip;
        private Timer timerBalloon;
        private NotifyIcon notifyIcon;
        private Timer timerTrayClose;



        /// <summary>
        /// The ThemeChanged handler is attached before ChangeTheme is called, so a theme change
        /// raised by that call already reaches ApplyTheme on this form.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            CommonClassesAppAction.ThemeChanged += new dTheme(ApplyTheme);
            CommonClassesAppAction.ChangeTheme(Settings.Default.Theme);
            FenrivoKeyUI = new FenriVoKey.External.AppClasses.AppUI(FenriVoKey.Unsafe.eProduct.FolderToFile, labelGoPro, pictureBoxGoPro);
        }


        
        private void Main_Load(object sender, EventArgs e)
        {


            



            // All startup routing happens here; a form closed from Load ends without the main UI
            // being built.
            Checking();


        }


        private void Checking()
        {
            // The licence check runs before any argument handling, so it applies to the
            // command-line modes as well as to the UI.
            FenrivoKeyUI.DoLicenceChecksOnStartup("Main_Load", false, this);

            try
            {

                // Receives the long form of args[1]; if GetLongPathName fails it writes nothing,
                // the builder stays empty, and the check below reports the file as missing.
                StringBuilder longPath = new StringBuilder(1024);

                // More than two entries means a path plus a mode. Example: { exe, "C:\a\b.txt",
                // mode } has Count 3 and takes this branch, while { exe, mode } has Count 2 and
                // goes to the launch-flag branch below.
                if (args.Count() > 2)
                {
                    GetLongPathName(args[1].Trim(), longPath, longPath.Capacity);

                    if (longPath.ToString() != string.Empty)
                        // File exists

                        if (args[0] != args[1])

                            if (args.Count() > 2 && args[2] != string.Empty)
                            {

                                // Each mode is matched by the decimal text of its StartupFlags
                                // value. Every branch stores the flag in Globals before working
                                // and closes the form in finally, so a failed operation still ends
                                // the program after the error is shown.
                                if (args[2] == ((int)StartupFlags.FILE_TO_FOLDER_CONTEXT).ToString())
                                    try
                                    {
                                        Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CONTEXT;
                                        FileToFolder f = new FileToFolder();
                                        // The context-menu file mode passes the expanded long
                                        // path, while the other modes pass args[1] exactly as it
                                        // was given.
                                        f.Folderise_ContextMenu(longPath.ToString());
                                    }
                                    catch (Exception ex)
                                    {
                                        StaticMessages.Messages.Error("Could not open file to folder", ex.Message);
                                    }
                                    finally
                                    {
                                        this.Close();
                                    }



                                else if (args[2] == ((int)StartupFlags.FILE_TO_FOLDER_CMD).ToString())
                                    try
                                    {
                                        Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CMD;
                                        FileToFolder f = new FileToFolder();
                                        // Command-line file mode reads args[3] and args[4]; if
                                        // they are missing, the IndexOutOfRange or FormatException
                                        // lands in the catch, which reports the expected arguments
                                        // with the fault.
                                        f.Folderise_CommandLine(args[1], args[3], ToBoolean(args[4]), false);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shown for any failure in this mode, including missing or
                                        // badly formed args[3] and args[4].
                                        StaticMessages.Messages.Error("A filename and public/private template (1/0) are required as arguments.", ex.Message);
                                    }
                                    finally
                                    {
                                        this.Close();
                                    }



                                else if (args[2] == ((int)StartupFlags.UNFILE_FROM_FOLDER_CONTEXT).ToString())
                                    try
                                    {
                                        Globals.StartupFlag = StartupFlags.UNFILE_FROM_FOLDER_CONTEXT;
                                        FileToFolder f = new FileToFolder();
                                        // Receives args[1] untrimmed and unexpanded; only the
                                        // existence test above used the long form.
                                        f.Unfolderise_ContextMenu(args[1]);
                                    }
                                    catch (Exception ex)
                                    {
                                        StaticMessages.Messages.Error("Could not open folder as file", ex.Message);
                                    }
                                    finally
                                    {
                                        this.Close();
                                    }


                                else if (args[2] == ((int)StartupFlags.UNFILE_FROM_FOLDER_CMD).ToString())
                                    try
                                    {
                                        Globals.StartupFlag = StartupFlags.UNFILE_FROM_FOLDER_CMD;
                                        FileToFolder f = new FileToFolder();
                                        // Folder command-line mode needs args[3] to args[6].
                                        f.Unfolderise_CommandLine(args[1], args[3], ToBoolean(args[4]), ToBoolean(args[5]), ToBoolean(args[6]));
                                    }
                                    catch (Exception ex)
                                    {
                                        // Every ToBoolean switch in args[4] to args[6] accepts 1/0
                                        // or True/False; any other text throws a FormatException
                                        // that ends up here.
                                        StaticMessages.Messages.Error("A folder name, extension and binary/text (1/0) and renamefile and overwrite files (1/0) and deletefolder (1/0) are required as arguments.", ex.Message);
                                    }
                                    finally
                                    {
                                        this.Close();
                                    }

                                else
                                {
                                    // A mode text that matches none of the flags is reported and
                                    // the program closes without doing any work.
                                    StaticMessages.ShortMessages.Info_OK("A mode of " + args[2] + " has been sent which is not currently handled by this utility.");
                                    this.Close();
                                }


                            }
                            else
                            {
                                StaticMessages.ShortMessages.Info_OK("A mode has not been set");
                                Close();
                            }


                        else
                        {
                            StaticMessages.ShortMessages.Info_OK("Both from and to are the same");
                            Close();
                        }

                    else
                    {
                        // Reached when the long-path lookup returned nothing, which is how a
                        // missing or inaccessible path shows up.
                        StaticMessages.ShortMessages.Info_OK("File does not exist." + Environment.NewLine + args[1].Trim().ToString() + Environment.NewLine + Environment.NewLine + "Do you need to press the refresh button ?");
                        Close();
                    }

                }
                else if (args.Count() > 1)
                {
                    // With a single argument, only the tray and standard launch flags are
                    // accepted; both build the full UI and differ only in the flag that StartUI,
                    // the timers and FormClosing read later.
                    if (args[1] == ((int)StartupFlags.TASKBARTRAY_CMD).ToString())
                        try
                        {
                            Globals.StartupFlag = StartupFlags.TASKBARTRAY_CMD;
                            StartUI();
                        }
                        catch (Exception ex)
                        {
                            StaticMessages.Messages.Error("Could not open as minimized to system tray as Tray launch", ex.Message);
                            Close();
                        }



                    else if (args[1] == ((int)StartupFlags.STANDARD_LAUNCH).ToString())
                        try
                        {
                            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
                            StartUI();
                        }
                        catch (Exception ex)
                        {
                            // Unlike the tray branch, this failure leaves the form open after the
                            // error is shown.
                            StaticMessages.Messages.Error("Could not open as STANDARD_LAUNCH", ex.Message);
                        }



                    else
                    {
                        StaticMessages.Messages.Error("Could not open unknown token");
                        this.Close();
                    }


                }
                else
                {
                    // No arguments at all counts as a standard launch.
                    Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
                    StartUI();
                }
            }
            catch ( Exception ex)
            {
                // Catches anything thrown outside the per-mode try blocks, such as a failure in
                // the argument checks themselves; the form is not closed here.
                StaticMessages.Messages.Error("Could not open [Collection was modified; enumeration operation might not execute.]", ex.Message);
            }

        }

        /// <summary>
        /// A command-line switch: 1/0 as the usage messages give it, or True/False.
        /// </summary>
        private static bool ToBoolean(string Argument)
        {
            // Examples: "1" gives true; "0" gives false without calling Convert; "True" and
            // "false" are parsed case-insensitively by Convert.ToBoolean; any other text such as
            // "yes" throws a FormatException.
            return Argument == "1" || (Argument != "0" && Convert.ToBoolean(Argument));
        }

        private void StartUI()
        {
            // The balloon and update timers and the update handlers are started before the panels
            // are built, so progress messages queued early are not lost.
            timerBalloon.Enabled = true;
            notifyIcon.Visible = true;
            AppAction.CheckForUpdatesRequested += new dUpdateRequest(CheckForUpdates);
            timerUpdateCheck.Enabled = true;
            updateRoutine.UpdateProgress += new dUpdateProgress(UpdateRoutine_UpdateProgress);


            ucHome = new FolderiseControl();
            ucSettings = new OptionsPanel();
            ucAbout = new AboutPanel();
            // The home panel is placed in panelUC before the warning dialog, so the window has
            // content behind the dialog.
            ShowHome();




            // Unless the warning has been hidden in settings, refusing it closes the form and ends
            // the process at once with exit code 0; nothing after this point runs.
            if (!Settings.Default.HideSystemDamageWarning)

                using (var f = new FormAccept())
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        Close();
                        Environment.Exit(0);
                    }


            // Starts admin setup and the second licence check 250 ms later, after Load has
            // returned and the window is up.
            timerStartup.Enabled = true;


            // Both the helper and this form are subscribed, so a licence change updates the
            // helper's display and also runs GoProChanged here.
            FenriVoKey.External.LicenseAction.GoProChanged += FenrivoKeyUI.GoProChanged;
            FenriVoKey.External.LicenseAction.GoProChanged += GoProChanged;
            labelGoPro.Text = FenriVoKey.External.AppClasses.AppUI.GoProText;
            labelGoPro.Click += FenrivoKeyUI.labelGoPro_Click;
            pictureBoxGoPro.Click += FenrivoKeyUI.labelGoPro_Click;


            // Tray launch hides the window after the UI is built; the update timer later closes
            // it. It waits until Load has finished: Mono hangs when the handle is recreated in Load.
            if (Globals.StartupFlag == StartupFlags.TASKBARTRAY_CMD)
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.ShowInTaskbar = false;
                });
            }
        }


        /// <summary>
        /// Update progress is passed with showMessage true, so it is always queued for the tray
        /// balloon, even when the window is not minimized.
        /// </summary>
        private void UpdateRoutine_UpdateProgress(string message)
        {
            QueueMessage(message, true);
        }


        /// <summary>
        /// Only notices for this product are handled. When the licence is no longer pro, the home
        /// panel is shown again, which moves the user off any other panel.
        /// </summary>
        public void GoProChanged(bool GonePro, FenriVoKey.Unsafe.eProduct Product)
        {
            switch (Product)
            {
                case FenriVoKey.Unsafe.eProduct.FolderToFile:

                    if (GonePro)

                        toolTip.SetToolTip(pictureBoxGoPro, "GO PRO. CLICK FOR INFO !!!");
                    else
                    {
                        toolTip.SetToolTip(pictureBoxGoPro, "Click here for purchase options.");
                        ShowHome();
                    }

                    break;

            }
        }


        private void timerStartup_Tick(object sender, EventArgs e)
        {
            // Turned off first so that this runs once per launch.
            timerStartup.Enabled = false;

            // Admin setup runs only on the first launch; RunAdminSetup saves the flag so later
            // launches skip it.
            if (!Settings.Default.AdminSetupRunOnceDone)
            {

                this.RunAdminSetup();

            }


            FenrivoKeyUI.DoLicenceChecksOnStartup("Main_Load4", true, this);

        }



        private void RunAdminSetup()
        {


            // Launch runs before the flag is saved, so if Launch throws, the flag is not set and
            // setup is offered again on the next launch.
            var f = new AdminAppSetup();
            f.Launch(true, FenriVoKey.Unsafe.eProduct.FolderToFile);

            Settings.Default.AdminSetupRunOnceDone = true;
            Settings.Default.Save();

        }

     


        /// <summary>
        /// Called through ThemeChanged. It sets colours and background images on the frame, the
        /// header and the settings menu panel from the current theme.
        /// </summary>
        private void ApplyTheme()
        {
            panelMain.BackColor = LHSTheme.MainScreenBackground;
            panelContainer.BackColor = LHSTheme.UCBackground;
            panelOuterBorder.BackColor = LHSTheme.MainScreenOuterBorderBackground;

            panelHeader.BackgroundImage = LHSTheme.HeaderBackgroundImage;
            panelContainer.BackColor = LHSTheme.UCBackground;
            panelSettings.BackgroundImage = LHSTheme.MenuButtonBackground;

        }





        /// <summary>
        /// Wired only to menu labels in the designer, so the cast to Label holds.
        /// </summary>
        private void Label_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = LHSTheme.MenuButtonText_MouseEnter;
        }



        private void Label_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = LHSTheme.MenuButtonText_MouseLeave;
        }



        /// <summary>
        /// Clears the highlight on all five menu panels; each Show method then highlights only its
        /// own panel, so exactly one stays marked.
        /// </summary>
        private void ClearMenuHighlights()
        {
            panelHome.BackgroundImage = null;
            panelSettings.BackgroundImage = null;
            panelHelp.BackgroundImage = null;
            panelAbout.BackgroundImage = null;
            panelExit.BackgroundImage = null;
        }



        /// <summary>
        /// Uses a non-short-circuit &amp;, so the home panel is saved even when the settings panel
        /// refuses to be left; leaving is allowed only if both return true.
        /// </summary>
        private bool CanLeaveTab()
        {
            RestoreIfMinimized();

            // Restoring first means any save prompt appears in a visible window rather than behind
            // a minimized one.
            return SaveSettingsTab() & SaveHomeTab();
        }

        private bool SaveHomeTab()
        {
            ucHome.SaveSettings();
            return true;
        }

        private bool SaveAll()
        {
            // Used on close; with &&, the settings tab is not checked if saving the home panel
            // fails, although SaveHomeTab currently always returns true.
            return SaveHomeTab() && SaveSettingsTab();
        }

        private bool SaveSettingsTab()
        {

            // Nothing is saved unless the settings panel has been shown since the last successful
            // save.
            if (b_settings_changed == false)
                return true;

            // If this save fails, the user may still leave by answering Yes, which drops the
            // changes; answering No returns false and keeps the user on the panel.
            var rv = ucSettings.SaveAllButProxy();

            if (rv)
            {
                b_settings_changed = false;
                return true;
            }
            else if (StaticMessages.Messages.Info_YesNo("This tab has unsaved data") == DialogResult.Yes)
            {
                b_settings_changed = false;
                return true;
            }

            return false;
        }

        
        private void HomeLinkLabel_Click(object sender, EventArgs e)
        {

            if (CanLeaveTab())
                ShowHome();
        }
        private bool ShowHome()
        {
            ClearMenuHighlights();

            panelHome.BackgroundImage = LHSTheme.MenuButtonBackground;

            // All three panels stay children of panelUC once added, so BringToFront decides which
            // one is shown on top.
            panelUC.Controls.Add(ucHome);
            ucHome.BringToFront();

            return true;
        }


        private void SettingsLinkLabel_Click(object sender, EventArgs e)
        {

            if (CanLeaveTab())
                ShowSettings();
        }
        private bool ShowSettings()
        {
            ClearMenuHighlights();

            panelSettings.BackgroundImage = LHSTheme.MenuButtonBackground;

            panelUC.Controls.Add(ucSettings);
            ucSettings.BringToFront();

            ucSettings.LoadSettings();
            // Marks settings as pending as soon as the panel opens, so leaving it always tries to
            // save, even when nothing was edited.
            b_settings_changed = true;

            return true;
        }

        private void HelpLinkLabel_Click(object sender, EventArgs e)
        {

            // Opens help at its contents without the CanLeaveTab check, so the current panel is
            // kept.
            new FTFHelp(this, HelpSection.Contents);
        }
        private void UpdatesLinkLabel_Click(object sender, EventArgs e)
        {

            // Passes true, marking the check as requested by the user; it is ignored while another
            // check is running.
            CheckForUpdates(true);
        }

        private void AboutLinkLabel_Click(object sender, EventArgs e)
        {

            if (CanLeaveTab())
                ShowAbout();
        }
        private bool ShowAbout()
        {
            ClearMenuHighlights();

            panelAbout.BackgroundImage = LHSTheme.MenuButtonBackground;

            panelUC.Controls.Add(ucAbout);
            ucAbout.BringToFront();

            // Refreshes the version text every time the panel is shown.
            ucAbout.UpdateVersionLabel();
            return true;
        }
        private void ExitLinkLabel_Click(object sender, EventArgs e)
        {
            if (CanLeaveTab())
                ExitApplication();
        }
        private void ExitApplication()
        {
            ClearMenuHighlights();
            panelExit.BackgroundImage = LHSTheme.MenuButtonBackground;

            // Close still goes through Main_FormClosing, which can cancel it.
            Close();
        }



        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closing is refused while an update is running; this holds for every launch mode,
            // including the delayed tray close.
            if (updateRoutine.UpdateBusy())
            {

                e.Cancel = true;
                return;

            }
            // The panel saves run only for a standard launch; the command-line and tray modes
            // close without them, and the panels do not exist in the command-line modes.
            if (Globals.StartupFlag == StartupFlags.STANDARD_LAUNCH)
            {

                if (!SaveAll())

                {

                    e.Cancel = true;
                    return;

                }
            }


            e.Cancel = false;
        }




        private void QueueMessage(string message, bool showMessage)
        {


            // Messages are queued only when the window is minimized, unless the caller forces it
            // with showMessage.
            if (this.WindowState == FormWindowState.Minimized || showMessage)
                messageQueue.Enqueue(message);

        }






        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ToggleWindowState();
        }

        private void minimisemaximiseTrayIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleWindowState();
            ShowHome();
        }

        /// <summary>
        /// Only a minimized window is restored; a normal or maximized window is left unchanged.
        /// </summary>
        private void RestoreIfMinimized()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                ToggleWindowState();




            }

        }


        private void ToggleWindowState()
        {
            // Normal and maximized both minimize; any other state, meaning minimized, restores to
            // Normal rather than to an earlier maximized size.
            if (this.WindowState == FormWindowState.Normal || this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Minimized;
            else
                this.WindowState = FormWindowState.Normal;
        }







        private void CheckForUpdates(bool userRequested)
        {
            // A check that is already running is left alone and the new request is dropped, so
            // UpdateComplete is not called twice for one run.
            if (updateRoutine.UpdateBusy())
            {
                // they have asked a second time, ignore
            }

            else
                updateRoutine.CheckForUpdates(new UpdateRoutine.dUpdateComplete(UpdateComplete), userRequested);

        }



        private void timerUpdateCheck_Tick(object sender, EventArgs e)
        {
            // One-shot: UpdateComplete turns the timer back on with the long interval when a check
            // finishes. If updates are off, a standard launch never checks again, and a tray
            // launch closes at once.
            timerUpdateCheck.Enabled = false;

            if (Settings.Default.CheckForUpdates)

                CheckForUpdates(false);


            else if (Globals.StartupFlag == StartupFlags.TASKBARTRAY_CMD)
                Close();

        }

        /// <summary>
        /// Callback from the update routine when a check ends. When an update will be installed,
        /// the licence is checked and the form closes; otherwise a tray launch closes 10 s later
        /// through timerTrayClose.
        /// </summary>
        private void UpdateComplete(bool IsUpdating)
        {

            isUpdating = IsUpdating;

            if (IsUpdating)
            {
                FenrivoKeyUI.CheckLicBeforeUpdate("OpeningURLErrorMsg12", true, this);

                Close();
                return;
            }

            else if (Globals.StartupFlag == StartupFlags.TASKBARTRAY_CMD)
            {
                this.timerTrayClose.Enabled = true;
            }

            // 12 * 60 * 60 * 1000 = 43,200,000 ms, so the next automatic check comes 12 hours
            // later instead of after the first 5 s.
            timerUpdateCheck.Interval = 12 * 60 * 60 * 1000;
            timerUpdateCheck.Enabled = true;
        }



        private void Main_HelpRequested(object sender, HelpEventArgs e)
        {

            new FTFHelp(this, HelpSection.Contents);
        }

        private void timerBalloon_Tick(object sender, EventArgs e)
        {
            // Turned off while the queue is drained and turned back on at the end, so ticks do not
            // overlap and a failure still leaves the timer running.
            timerBalloon.Enabled = false;
            try
            {

                if (messageQueue.Count != 0)
                {
                    notifyIcon.BalloonTipText = "";
                    // Joins at most four queued messages into one balloon. Example: with six
                    // queued, this tick shows four and the next tick, 3 s later, shows the other
                    // two.
                    for (int i = 0; i < 4; i++)
                    {
                        if (messageQueue.Count != 0)
                        {
                            var s = messageQueue.Dequeue();
                            notifyIcon.BalloonTipText += s + Environment.NewLine;
                        }
                    }


                    if (notifyIcon.BalloonTipText != "")
                        notifyIcon.ShowBalloonTip(3000);

                }

            }
            catch
            {
            }

            // Runs after the try/catch, so the queue keeps being checked every 3 s even if showing
            // a balloon fails.
            timerBalloon.Enabled = true;

        }

        private void timerTrayClose_Tick(object sender, EventArgs e)
        {
            // One-shot: the tray close runs once, and FormClosing can still cancel it if an update
            // is busy.
            timerTrayClose.Enabled = false;

            this.Close();
        }

    }

}
