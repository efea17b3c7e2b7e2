/*
 * These tests drive the FileToFolder engine directly and check the file tree it leaves behind.
 * Each test sets the static Globals.StartupFlag, then works in a fresh temporary folder while
 * dialogs are captured. Context-menu folderise moves a single file into a folder named after the
 * file without its extension. Window mode first fills a CheckedListBox as a preview, then moves
 * only the ticked entries, and failures are written between StartLog_* and EndLog. Command-line
 * runs and the unfolderise context menu are expected to show a licence notice and move nothing.
 */
using System.IO;
using System.Windows.Forms;
using FenriVo.AppAdminSetup;
using Xunit;

namespace FTF.Tests
{
    public class FileToFolderTests
    {
        [Fact]
        public void Folderise_context_menu_moves_a_file_into_a_folder_named_after_it()
        {
            // The flag is static and shared by every test, so each test sets its own mode before
            // it calls the engine. Context mode is expected to finish without any dialog.
            Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CONTEXT;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                // dir.File creates the file and returns its full path. The folder takes the name
                // with the extension dropped, so "report.txt" ends up as "report/report.txt".
                new FileToFolder().Folderise_ContextMenu(dir.File("report.txt"));
                // A name with no extension gives a folder of the same name, so the file lands at
                // "readme/readme".
                new FileToFolder().Folderise_ContextMenu(dir.File("readme"));

                Assert.Empty(dialogs.Shown);
                Assert.True(dir.Has("report/report.txt"));
                Assert.True(dir.Has("readme/readme"));
                Assert.False(dir.Has("report.txt"));
            }
        }

        [Fact]
        public void Folderise_context_menu_renames_a_name_already_taken()
        {
            Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CONTEXT;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                // Putting "old" into "report_temp/report.txt" first makes the working folder name
                // collide. The asserts below expect that folder to become "report" and the
                // incoming file to take a " (1)" suffix, so neither file is overwritten.
                dir.File("report_temp/report.txt", "old");
                new FileToFolder().Folderise_ContextMenu(dir.File("report.txt", "new"));

                Assert.Equal("old", File.ReadAllText(Path.Combine(dir.Path, "report/report.txt")));
                Assert.Equal("new", File.ReadAllText(Path.Combine(dir.Path, "report/report (1).txt")));
            }
        }

        [Fact]
        public void Folderise_context_menu_moves_a_file_into_its_folder_that_already_exists()
        {
            Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CONTEXT;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                dir.File("report/notes.txt");
                new FileToFolder().Folderise_ContextMenu(dir.File("report.txt"));
                new FileToFolder().Folderise_ContextMenu(dir.File("report.doc"));

                Assert.Empty(dialogs.Shown);
                Assert.True(dir.Has("report/report.txt") && dir.Has("report/report.doc") && dir.Has("report/notes.txt"));
                Assert.False(dir.Has("report_temp"));
            }
        }

        [Fact]
        public void Under_the_window_flag_a_run_without_a_list_moves_every_file()
        {
            // With this flag the context-menu call still folderises. The unfolderise call passes a
            // null list, so nothing is previewed.
            Globals.StartupFlag = StartupFlags.RegisteredForBatOnly;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                new FileToFolder().Folderise_ContextMenu(dir.File("report.txt"));
                dir.File("u/notes.txt");
                // With no list and a final false flag, every match in "u" is moved up: notes.txt
                // lands in the temp root and the emptied "u" is removed.
                new FileToFolder().GetFileListAndUnFolderise(Path.Combine(dir.Path, "u"), "*.*", false, false, true, false, null);

                Assert.True(dir.Has("report/report.txt"));
                Assert.True(dir.Has("notes.txt"));
                Assert.False(dir.Has("u"));
            }
        }

        [Fact]
        public void Window_search_of_a_missing_folder_with_subfolders_reports_the_error_and_goes_on()
        {
            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            using (CheckedListBox list = new CheckedListBox())
            {
                // A search in a folder that does not exist, with subfolders on, is expected to
                // report through one dialog and return with the list empty rather than throw.
                new FileToFolder().GetFileListAndFolderise(Path.Combine(dir.Path, "missing"), "*.txt", true, true, list, false);

                Assert.Empty(list.Items);
                Assert.Contains(dialogs.Shown, shown => shown.Contains("Folderise error getting files Subfolder Files"));
            }
        }

        [Fact]
        public void Window_folderise_previews_then_moves_only_ticked_items_and_logs_failures()
        {
            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            using (CheckedListBox list = new CheckedListBox())
            {
                // "a_temp" is created as a file, which blocks the working folder name for a.txt.
                // The run below is expected to fail on a.txt and log an error, while b and c are
                // unaffected by it.
                dir.File("a.txt"); dir.File("b.txt"); dir.File("sub/c.txt"); dir.File("a_temp");
                FileToFolder engine = new FileToFolder();

                // The fifth argument true makes this a preview: three entries (a, b, sub/c) are
                // added ticked and no file moves.
                engine.GetFileListAndFolderise(dir.Path, "*.txt", true, true, list, false);
                Assert.Equal(3, list.CheckedItems.Count);
                Assert.True(dir.Has("a.txt") && dir.Has("b.txt") && dir.Has("sub/c.txt"));

                // Preview entries hold destination paths, so items are found by
                // "folder\name\name.txt" and not by the source path.
                int b = list.FindStringExact(dir.Path + @"\b\b.txt");
                int a = list.FindStringExact(dir.Path + @"\a\a.txt");
                list.SetItemChecked(b, false);
                // Logging must be started before the real run so that failures reach the file at
                // Globals.LogFilenameAndPath.
                Assert.True(engine.StartLog_Folderise(true, false, false, true, dir.Path));
                // The same list is used with preview false. Only ticked items move: c goes into
                // "sub/c", b was unticked and stays, and a fails.
                engine.GetFileListAndFolderise(dir.Path, "*.txt", true, false, list, false);
                // ErrorWritten is read before EndLog closes the log.
                bool errorLogged = engine.FTFLog.ErrorWritten;
                engine.EndLog();

                Assert.True(dir.Has("sub/c/c.txt"));
                Assert.True(dir.Has("b.txt") && dir.Has("a.txt"));
                // The entry that failed is left unticked.
                Assert.False(list.GetItemChecked(a));
                Assert.True(errorLogged);
                Assert.Contains("ERROR", File.ReadAllText(Globals.LogFilenameAndPath));
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void Window_unfolderise_moves_files_up_and_removes_emptied_folders()
        {
            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            using (CheckedListBox list = new CheckedListBox())
            {
                // x has two files plus the empty chain deep/deeper. z has one file. w has a file
                // and a non-empty keep subfolder.
                dir.File("x/x.txt"); dir.File("x/y.txt");
                Directory.CreateDirectory(Path.Combine(dir.Path, "x/deep/deeper"));
                dir.File("z/z.txt"); dir.File("w/w.txt"); dir.File("w/keep/k.txt");
                FileToFolder engine = new FileToFolder();
                string x = Path.Combine(dir.Path, "x"), z = Path.Combine(dir.Path, "z"), w = Path.Combine(dir.Path, "w");

                engine.GetFileListAndUnFolderise(x, "*.*", false, true, true, true, list);
                engine.GetFileListAndUnFolderise(z, "*.*", false, false, true, true, list);
                Assert.Equal(3, list.Items.Count);
                Assert.True(dir.Has("x/x.txt"));
                engine.GetFileListAndUnFolderise(w, "*.*", false, true, false, true, list);

                // The log is started before the three real runs, so any error among them sets
                // ErrorWritten.
                engine.StartLog_UnFolderise(true, true, false, x);
                engine.GetFileListAndUnFolderise(x, "*.*", false, true, false, false, list);
                engine.GetFileListAndUnFolderise(z, "*.*", false, false, true, false, list);
                engine.GetFileListAndUnFolderise(w, "*.*", false, true, false, false, list);
                bool errorLogged = engine.FTFLog.ErrorWritten;
                engine.EndLog();

                Assert.True(dir.Has("x.txt") && dir.Has("y.txt") && dir.Has("z.txt"));
                Assert.False(dir.Has("x"));
                Assert.False(dir.Has("z"));
                Assert.True(dir.Has("w.txt") && dir.Has("w/keep/k.txt") && errorLogged);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void Command_line_and_unfolderise_context_menu_stay_behind_the_licence()
        {
            Globals.StartupFlag = StartupFlags.FILE_TO_FOLDER_CMD;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            {
                dir.File("a.txt"); dir.File("f/f.txt");
                FileToFolder engine = new FileToFolder();

                engine.Folderise_CommandLine(dir.Path, "*.*", true, false);
                engine.Unfolderise_CommandLine(Path.Combine(dir.Path, "f"), "*.*", false, true, true);
                engine.Unfolderise_ContextMenu(Path.Combine(dir.Path, "f"));

                Assert.Equal(3, dialogs.Shown.Length);
                Assert.All(dialogs.Shown, notice => Assert.Contains("paid edition", notice));
                Assert.True(dir.Has("a.txt") && dir.Has("f/f.txt"));
                Assert.Equal(2, Directory.GetFileSystemEntries(dir.Path).Length);
            }
        }
    }
}
