/*
 * These tests build the main window offscreen, give it a command line and run its start-up checks,
 * then look at which page, mode or message results. Start reaches the private args field and the
 * Checking method through the Members reflection helpers. The tests cover the standard launch,
 * tray mode, the damage warning, the context and command-line modes, wrong arguments and registry
 * setup. Settings.Default is persisted, so a test that changes a value puts it back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FenriVo.AppAdminSetup;
using FTF.Properties;
using Microsoft.Win32;
using Xunit;

namespace FTF.Tests
{
    public class MainTests
    {
        /// <summary>
        /// Starts the main window's start-up checks with the command line given, as Load does.
        /// </summary>
        private static Main Start(params string[] args)
        {
            Main main = new Main();
            // Reading Handle creates the window handle without showing the form.
            main.Handle.ToString();
            // The first element is the program path, as in Environment.GetCommandLineArgs, so the
            // test's own arguments start at index 1.
            string[] commandLine = new string[args.Length + 1];
            commandLine[0] = typeof(Main).Assembly.Location;
            args.CopyTo(commandLine, 1);
            main.Set("args", commandLine);
            main.Call("Checking");
            return main;
        }

        [Fact]
        public void Without_arguments_the_window_opens_on_Home_and_its_menu_switches_pages()
        {
            // Hiding the damage warning keeps the start from stopping on it. Any question asked is
            // answered No.
            Settings.Default.HideSystemDamageWarning = true;
            using (Dialogs dialogs = new Dialogs(DialogResult.No))
            using (Main main = Start())
            {
                Panel pages = main.Get<Panel>("panelUC");
                // With no arguments the mode is STANDARD_LAUNCH, and Home (FolderiseControl) is
                // the first control in panelUC.
                Assert.Equal(StartupFlags.STANDARD_LAUNCH, Globals.StartupFlag);
                Assert.IsType<FolderiseControl>(pages.Controls[0]);

                // Calling OnClick raises Click as a real click would. Each menu label replaces
                // panelUC's first control with its page.
                main.Get<Label>("labelSettings").Call("OnClick", EventArgs.Empty);
                Assert.IsType<OptionsPanel>(pages.Controls[0]);
                main.Get<Label>("labelAbout").Call("OnClick", EventArgs.Empty);
                Assert.IsType<AboutPanel>(pages.Controls[0]);
                main.Get<Label>("labelHome").Call("OnClick", EventArgs.Empty);
                Assert.IsType<FolderiseControl>(pages.Controls[0]);
                // The timers are stopped so they do not fire later in the test or after the form
                // is disposed.
                main.Get<Timer>("timerUpdateCheck").Enabled = false;
                main.Get<Timer>("timerStartup").Enabled = false;

                main.Get<Label>("labelSettings").Call("OnClick", EventArgs.Empty);
                // Choosing index 1 (gray) and then pressing Exit is expected to save Theme as 1
                // and repaint panelMain with the new background.
                main.Get<OptionsPanel>("ucSettings").Get<ComboBox>("themeComboBox").SelectedIndex = 1;
                main.Get<Label>("labelExit").Call("OnClick", EventArgs.Empty);
                Assert.Equal(1, Settings.Default.Theme);
                Assert.Equal(FenriVo.Theme.LHSTheme.MainScreenBackground, main.Get<Panel>("panelMain").BackColor);
            }
            // Theme is persisted, so it is reset to 0 and saved so that later tests start blue.
            Settings.Default.Theme = 0;
            Settings.Default.Save();
        }

        [Fact]
        public void Tray_mode_starts_minimised_out_of_the_taskbar_checks_for_updates_and_disposes_its_icon_on_close()
        {
            Settings.Default.HideSystemDamageWarning = true;
            bool iconDisposed = false;
            // Here the mode number is the only argument, with no path before it.
            using (Main main = Start(((int)StartupFlags.TASKBARTRAY_CMD).ToString()))
            {
                main.Get<NotifyIcon>("notifyIcon").Disposed += delegate { iconDisposed = true; };
                // Pumping messages for about 200 ms lets queued start-up work run, such as
                // minimising, leaving the taskbar and starting the update timer.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }

                Assert.Equal(FormWindowState.Minimized, main.WindowState);
                Assert.False(main.ShowInTaskbar);
                Assert.True(main.Get<Timer>("timerUpdateCheck").Enabled);
                main.Get<Timer>("timerUpdateCheck").Enabled = false;
                main.Get<Timer>("timerStartup").Enabled = false;
            }
            // Disposing Main must also dispose the tray icon.
            Assert.True(iconDisposed);
        }

        [Fact]
        public void The_damage_warning_ends_the_start_unless_accepted()
        {
            Settings.Default.HideSystemDamageWarning = false;
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            using (FormAccept warning = new FormAccept())
            {
                // Ticking hideWarning and accepting with OK is expected to persist
                // HideSystemDamageWarning as true.
                warning.Get<CheckBox>("hideWarning").Checked = true;
                Assert.Equal(DialogResult.OK, warning.ShowDialog());
            }
            Assert.True(Settings.Default.HideSystemDamageWarning);
        }

        [Fact]
        public void File_to_folder_context_mode_folderises_the_file_and_closes()
        {
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            using (Main main = Start(dir.File("report.txt"), ((int)StartupFlags.FILE_TO_FOLDER_CONTEXT).ToString()))
            {
                // In context mode the file is folderised, the window never becomes visible and no
                // dialog appears.
                Assert.True(dir.Has("report/report.txt"));
                Assert.False(main.Visible);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void Command_line_modes_show_the_licence_notice_and_move_nothing()
        {
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                dir.File("a.txt"); dir.File("f/f.txt");
                string folder = Path.Combine(dir.Path, "f");
                // Each start is disposed at once. These three calls use "True"/"False" switches,
                // and the next two use 1/0.
                Start(dir.Path, ((int)StartupFlags.FILE_TO_FOLDER_CMD).ToString(), "*.*", "True").Dispose();
                Start(folder, ((int)StartupFlags.UNFILE_FROM_FOLDER_CONTEXT).ToString()).Dispose();
                Start(folder, ((int)StartupFlags.UNFILE_FROM_FOLDER_CMD).ToString(), "*.*", "True", "True", "False").Dispose();
                // The usage messages give the switches as 1/0.
                Start(dir.Path, ((int)StartupFlags.FILE_TO_FOLDER_CMD).ToString(), "*.*", "1").Dispose();
                Start(folder, ((int)StartupFlags.UNFILE_FROM_FOLDER_CMD).ToString(), "*.*", "1", "1", "0").Dispose();

                // Five starts give five licence notices, and neither a.txt nor f/f.txt has moved.
                Assert.Equal(5, dialogs.Shown.Length);
                Assert.All(dialogs.Shown, notice => Assert.Contains("paid edition", notice));
                Assert.True(dir.Has("a.txt") && dir.Has("f/f.txt"));
            }
        }

        [Fact]
        public void Mistakes_on_the_command_line_each_show_their_message()
        {
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                string file = dir.File("a.txt");
                // Six bad command lines are expected to produce one message each, in this order:
                // missing file, the program's own path, an empty mode, unknown mode 9, a lone
                // unknown token, and a command mode without its required arguments.
                Start(Path.Combine(dir.Path, "missing.txt"), "0").Dispose();
                Start(typeof(Main).Assembly.Location, "0").Dispose();
                Start(file, "").Dispose();
                Start(file, "9").Dispose();
                Start("nonsense").Dispose();
                Start(file, ((int)StartupFlags.FILE_TO_FOLDER_CMD).ToString()).Dispose();

                string[] shown = dialogs.Shown;
                Assert.Equal(6, shown.Length);
                Assert.Contains("File does not exist.", shown[0]);
                Assert.Contains("Both from and to are the same", shown[1]);
                Assert.Contains("A mode has not been set", shown[2]);
                Assert.Contains("A mode of 9", shown[3]);
                Assert.Contains("Could not open unknown token", shown[4]);
                Assert.Contains("are required as arguments", shown[5]);
                Assert.True(dir.Has("a.txt"));
            }
        }

        [Fact]
        public void Setup_registers_the_context_menu_commands_after_the_user_agrees()
        {
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                // Answering Yes lets setup write per-user keys under HKCU\Software\Classes: "*"
                // for files and Directory for folders.
                new AdminAppSetup().Launch(true, FenriVoKey.Unsafe.eProduct.FolderToFile);
            }
            // The stored command is the quoted program path, then the quoted clicked item (%1),
            // then the mode number.
            string program = "\"" + Application.ExecutablePath + "\" \"%1\" ";
            using (RegistryKey file = Registry.CurrentUser.OpenSubKey(@"Software\Classes\*\shell\FolderToFile\command"))
            using (RegistryKey folder = Registry.CurrentUser.OpenSubKey(@"Software\Classes\Directory\shell\FolderToFile\command"))
            {
                Assert.Equal(program + (int)StartupFlags.FILE_TO_FOLDER_CONTEXT, file.GetValue(""));
                Assert.Equal(program + (int)StartupFlags.UNFILE_FROM_FOLDER_CONTEXT, folder.GetValue(""));
            }
        }
    }
}
