/*
 * Moves files into folders named after them (folderise: C:\a\x.txt to C:\a\x\x.txt) and moves
 * files out of a folder into its parent (unfolderise). Runs start from the context menu, the
 * command line or a run with a preview list. Each run gathers paths with GetFilesFound and drops
 * duplicates. It then either lists each target in a CheckedListBox (preview) or moves the files.
 * Globals.StartupFlag is read throughout: under RegisteredForBatOnly a given list limits moves to
 * ticked targets and errors go to FTFLog, otherwise errors show as messages. StartLog_Folderise or
 * StartLog_UnFolderise opens FTFLog and EndLog closes it.
 */
using Alphaleonis.Win32.Filesystem;
using FenriVo.AppAdminSetup;
using FenriVo.CommonClasses;
using FenriVo.Messaging;
using FenriVoKey.External;
using FenriVoKey.Unsafe;
using FTF.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FTF
{
    public class FileToFolder
    {
        /// <summary>
        /// Created only by the constructor and only under RegisteredForBatOnly; in other modes it
        /// stays null. Every write to it in this class sits behind a check of that same flag.
        /// </summary>
        public FenriVo.Logging.TextFileLog FTFLog;

        string[] cmdLine = Environment.GetCommandLineArgs();


        public FileToFolder()
        {
            // Only RegisteredForBatOnly has a case. The StartLog_ and EndLog methods call FTFLog
            // directly, so they depend on the object being built under this flag.
            switch (Globals.StartupFlag)
            {
                case FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly:
                    FTFLog = new FenriVo.Logging.TextFileLog(Globals.LogFilenameAndPath, true, false);
                    break;
            }


        }


        /// <summary>
        /// Moves the single file at once: no preview list, refolderisation off, and the file moved
        /// rather than only a folder made. With no list given, Folderise renders every file it
        /// keeps, whatever the flag.
        /// </summary>
        public void Folderise_ContextMenu(string pSingleFile)
        {
            Folderise(AllowRefolderisation: false, Files: new string[] { pSingleFile }, Preview: false, folderised: false, checkedListBox: null);
        }


        public void Unfolderise_ContextMenu(String Path)
        {
            // Pro gate: when the product is not unlocked, the go-pro prompt is shown with the
            // feature name and nothing is unfolderised.
            if (!CLLicense.GonePro(eProduct.FileToFolder))
            {
                CLLicense License = new CLLicense(eProduct.FileToFolder);
                License.ShowGoProNoGo("Unfolderise");
                return;
            }

            // Settings ending in _cm drive the context-menu run. The saved filter is used only
            // when Unfolderise_UseFilter is on; otherwise every file matches. Path is the clicked
            // folder, so its files go to that folder's parent.
            GetFileListAndUnFolderise(Searchpath: Path, 
                Filter: Settings.Default.Unfolderise_UseFilter ? Settings.Default.FileFilter_UnFolderise_cm : "*.*",
                IncludeSubFolders: Settings.Default.Unfolderise_IncludeSubFolders_cm,
                DelAllFolders: Settings.Default.Unfolderise_DeleteAllEmptyFolders_cm,
                DeleteOldFolderAfterFileMove: Settings.Default.Unfolderise_DeleteFolder_cm, Preview: false, checkedListBox: null);
        }

        public void Folderise_CommandLine(String Path, String Filter, Boolean IncludeSubFolders, Boolean AllowRefolderisation)
        {
            // Same pro gate as the context-menu unfolderise, shown under the command-line label.
            if (!CLLicense.GonePro(eProduct.FileToFolder))
            {
                CLLicense License = new CLLicense(eProduct.FileToFolder);
                License.ShowGoProNoGo("Command line");
                return;
            }

            GetFileListAndFolderise(Searchpath: Path, Filter: Filter, IncludeSubFolders: IncludeSubFolders,
                                Preview: false, checkedListBox: null, AllowRefolderisation: AllowRefolderisation);
        }

        public void Unfolderise_CommandLine(String Path, String Filter, Boolean IncludeSubFolders, Boolean DeleteFolders, Boolean DelAllFolders)
        {
            if (!CLLicense.GonePro(eProduct.FileToFolder))
            {
                CLLicense License = new CLLicense(eProduct.FileToFolder);
                License.ShowGoProNoGo("Command line");
                return;
            }

            // DeleteFolders removes each source folder once it is emptied. DelAllFolders
            // afterwards prunes every empty folder under Path.
            GetFileListAndUnFolderise(Searchpath: Path, Filter: Filter, IncludeSubFolders: IncludeSubFolders,
                DelAllFolders: DelAllFolders, DeleteOldFolderAfterFileMove: DeleteFolders, Preview: false, checkedListBox: null);
        }

        /// <summary>
        /// In preview, fills checkedListBox with one ticked target path per file and moves nothing.
        /// A later call with Preview false and the same list moves only what is still ticked, under
        /// RegisteredForBatOnly. folderised is fixed to false here, so files are moved rather than
        /// only having folders made.
        /// </summary>
        public void GetFileListAndFolderise(String Searchpath, String Filter, Boolean IncludeSubFolders, Boolean Preview, 
            CheckedListBox checkedListBox, Boolean AllowRefolderisation)
        {
            String[] FileNames;

            // Duplicates arise when patterns overlap: with the filter "*.txt;*.*" each .txt file
            // is found twice. Without this step the second move of the same file would fail,
            // because the file has already gone.
            ArrayList FilesFound = GetFilesFound(Searchpath, Filter, IncludeSubFolders);
            FileNames = UniquifyStringArray(FilesFound);


            Folderise(AllowRefolderisation: AllowRefolderisation, Files: FileNames, 
                Preview: Preview, folderised: false, checkedListBox: checkedListBox);
            
        }



        /// <summary>
        /// Files are moved up into the parent of Searchpath. For example, with Searchpath C:\a\b,
        /// the file C:\a\b\x.txt becomes C:\a\x.txt. A root path has no parent, so nothing is moved
        /// and an error is shown.
        /// </summary>
        public void GetFileListAndUnFolderise(String Searchpath, String Filter, Boolean IncludeSubFolders,
                                                Boolean DelAllFolders,
                                                Boolean DeleteOldFolderAfterFileMove, Boolean Preview, CheckedListBox checkedListBox)
        {

            String[] FileNames;
            String FoldFromDirectory;

            ArrayList FilesFound = GetFilesFound(Searchpath, Filter, IncludeSubFolders);
            FileNames = UniquifyStringArray(FilesFound);

            // The parent is taken once, from Searchpath, not per file. With subfolders included,
            // C:\a\b\c\y.txt also goes to C:\a\y.txt, flattening the whole tree into one level.
            DirectoryInfo FoldFromDirectoryInfo = Alphaleonis.Win32.Filesystem.Directory.GetParent(Searchpath);
            if (FoldFromDirectoryInfo == null)
            {
                StaticMessages.Messages.Error("Unfolderise error!", Searchpath + " has no parent folder to move its files into.");
                return;
            }
            FoldFromDirectory = FoldFromDirectoryInfo.FullName;

            Unfolderise(searchPath: Searchpath, foldFromDirectory: FoldFromDirectory, unFolderiseFiles: FileNames,
                        checkedListBox: checkedListBox, Preview: Preview,
                        DeleteOldFolderAfterFileMove: DeleteOldFolderAfterFileMove, 
                        DelAllFolders: DelAllFolders);
        }


        /// <summary>
        /// In preview, each target path is added to the tick-box list and nothing is moved. When
        /// the flag is RegisteredForBatOnly and a list is given, only targets that are listed and
        /// ticked are moved, and a failed move clears the tick. Otherwise every file is moved.
        /// </summary>
        void Unfolderise(String searchPath, String foldFromDirectory, String[] unFolderiseFiles,
                                            CheckedListBox checkedListBox, Boolean Preview,
                                            Boolean DeleteOldFolderAfterFileMove, Boolean DelAllFolders)
        {
            FileInfo SingleFileInfo;
            String SingleFileName;
            String oldDirectory;
            String newDFile;
            Int32 FindindIdx;
            try
            {
                if (!Preview)
                {
                    // An empty file list is reported only on a real run. The loop then does
                    // nothing, but the folder-removal steps below still run.
                    if (unFolderiseFiles.Count() == 0)
                    {
                        StaticMessages.Messages.Info_OK("No files found!" + FenriVo.Messaging.Globals.MessageParts.BackSpace(2));
                    }
                }

                foreach (String FullFilename in unFolderiseFiles)
                {
                    SingleFileInfo = new FileInfo(FullFilename);

                    SingleFileName = SingleFileInfo.Name;
                    String FileToBeFolderedFileName = SingleFileInfo.Name;
                    String FileToBeFolderedExtension = SingleFileInfo.Extension;

                    oldDirectory = Path.GetDirectoryName(FullFilename);
                    // The target keeps the file name and sits directly in foldFromDirectory. Two
                    // files of the same name from different subfolders therefore aim at one path,
                    // and the move step passes it through FileHandling.IfFileExistsRenameIt, whose
                    // result can differ from the path built here.
                    newDFile = foldFromDirectory + @"\" + SingleFileName;

                    // FileInfo.Extension includes the leading dot.
                    if (FileToBeFolderedExtension == ".lnk")
                    {
                        // The throw leaves the loop for the catch below. Files after a .lnk are
                        // not handled and the folder-removal steps are skipped, while files before
                        // it have already moved; in preview the listing stops at that point.
                        throw new Exception("windows .lnk file type not Supported");
                    }

                    if (Preview)
                    {
                        // Each preview entry is the exact target string. The real run finds it
                        // again by exact match, so only a preview over the same files yields
                        // matching entries.
                        checkedListBox.Items.Add(newDFile, true);
                    }
                    else
                    {
                        // Outside RegisteredForBatOnly, or when no list is given, every file is
                        // moved and a failure is only reported, since there is no tick to clear.
                        if (Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly || checkedListBox == null)
                        {
                            Unfolderise_FileRender(Preview, FileToBeFolderedFileName, oldDirectory, FullFilename, newDFile, 
                                                    DeleteOldFolderAfterFileMove);
                        }
                        else
                        {
                            FindindIdx = checkedListBox.FindStringExact(newDFile);

                            // A target missing from the list (-1) or unticked by the user is
                            // skipped without any message.
                            if ((FindindIdx != -1)
                                && (checkedListBox.GetItemCheckState(FindindIdx) == CheckState.Checked)
                                )
                            {
                                if (!Unfolderise_FileRender(Preview, FileToBeFolderedFileName, oldDirectory, FullFilename, newDFile, DeleteOldFolderAfterFileMove))
                                {
                                    // Unticking a failed item leaves only successful moves ticked
                                    // in the list after the run.
                                    checkedListBox.SetItemCheckState(FindindIdx, CheckState.Unchecked);
                                }
                            }
                        }
                    }
                }


                if (!Preview)
                {
                    // Runs after every file has been handled. searchPath is removed only when the
                    // option is on and nothing, neither file nor subfolder, is left in it.
                    if (Unfolderise_DeleteOldFolderAfterFolderise(DeleteOldFolderAfterFileMove, searchPath))
                    {
                        if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                        {
                            FTFLog.WriteStdInfo("Deleting Folder [" + searchPath + "]");
                        }
                        Alphaleonis.Win32.Filesystem.Directory.Delete(searchPath);
                        if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                        {
                            FTFLog.WriteStdInfo("Delete Folder Complete [" + searchPath + "]");
                        }
                    }
                    // Prunes every empty folder under searchPath, depth first, including
                    // searchPath itself when it holds no files.
                    if (DelAllFolders)
                    {
                        if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                        {
                            FTFLog.WriteStdInfo("Deleting All Empty Folders started");
                        }
                        DeleteAllEmptyFolders(searchPath);
                        if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                        {
                            FTFLog.WriteStdInfo("Deleting All Empty Folders finished");
                        }

                    }
                }
            }
            catch (Exception err)
            {
                // Dialogs appear in interactive mode and in any preview. Only a real run under
                // RegisteredForBatOnly writes the error to the log instead.
                if ((Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly) || (Preview == true))
                {
                    StaticMessages.Messages.Error("Unfolderise error!", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
            }
        }


        /// <summary>
        /// Logs the file name under RegisteredForBatOnly, then hands over to Unfolderise_Move.
        /// Preview is passed on only to choose how errors are reported.
        /// </summary>
        Boolean Unfolderise_FileRender(Boolean Preview, String FileToBeFolderedFileName, String OldDirectory,
                                        String FullFileNameToBeFolderedLocation, 
                                        String FullDirectoryName, Boolean DeleteOldFolderAfterFileMove)
        {
            if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
            {
                FTFLog.WriteStdInfo("    File [" +
                    Path.GetFileName(FullFileNameToBeFolderedLocation) + "] moving");
            }
            return Unfolderise_Move(Preview, FileToBeFolderedFileName, OldDirectory,
                                        FullFileNameToBeFolderedLocation, FullDirectoryName, DeleteOldFolderAfterFileMove);
        }


        /// <summary>
        /// True only when the option is on and the folder exists with no subfolders and no files. A
        /// folder still holding one unmatched file, say notes.doc left behind by a *.txt filter, is
        /// kept.
        /// </summary>
        Boolean Unfolderise_DeleteOldFolderAfterFolderise(Boolean DeleteFolder, String oldDirectory)
        {
            return DeleteFolder && Alphaleonis.Win32.Filesystem.Directory.Exists(oldDirectory)
                                    && Alphaleonis.Win32.Filesystem.Directory.GetDirectories(oldDirectory).Count() == 0
                                    && Alphaleonis.Win32.Filesystem.Directory.GetFiles(oldDirectory).Count() == 0;


        }


        /// <summary>
        /// Works depth first: children are pruned before their parent, so a chain of folders that
        /// empties out is removed in one pass. The root itself is deleted when it has no files.
        /// Directory.Delete then throws if a subfolder survived, and that error is reported (logged
        /// under RegisteredForBatOnly) rather than rethrown.
        /// </summary>
        void DeleteAllEmptyFolders(String rootFolder)
        {
            // A root that does not exist ends the call without error.
            if (!Alphaleonis.Win32.Filesystem.Directory.Exists(rootFolder))
            {
                return;
            }

            // process each directory
            string[] directories = Alphaleonis.Win32.Filesystem.Directory.GetDirectories(rootFolder);
            // Children are pruned before the root is checked, so by the time the root is tested
            // its emptied subfolders are already gone.
            foreach (string directory in directories)
                DeleteAllEmptyFolders(directory);

            try
            {
                if (Alphaleonis.Win32.Filesystem.Directory.GetFiles(rootFolder).Count() == 0)
                {
                    Alphaleonis.Win32.Filesystem.Directory.Delete(rootFolder);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Folder  Deleted [" + rootFolder + "]");
                    }
                }
            }
            catch (Exception err)
            {
                // A failed delete is reported and swallowed, so the caller and the enclosing
                // recursion carry on with the remaining folders.
                if (Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    StaticMessages.Messages.Error("Delete All folders", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
            }
        }






        Boolean Unfolderise_Move(Boolean Preview, String FileToBeFolderedFileName, String OldDirectory,
                                        String FullFileNameToBeFolderedLocation,
                                        String FullDirectoryName, Boolean DeleteOldFolderAfterFileMove)
        {
            try
            {
                // Kept to compare with the path returned below. A difference means the target name
                // was taken, and it only changes what is logged.
                String TheFullFolderName = FullDirectoryName;

                // Called just before each move, so a file moved earlier in the same run to this
                // target path is already seen there.
                FullDirectoryName = FileHandling.IfFileExistsRenameIt(FullDirectoryName);

                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    Moving File [" + FileToBeFolderedFileName + "]");
                }
                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    if (FullDirectoryName != TheFullFolderName) FTFLog.WriteStdInfo("    New File Name [" + Path.GetFileName(FullDirectoryName) + "]");
                }



                Alphaleonis.Win32.Filesystem.File.Move(FullFileNameToBeFolderedLocation, FullDirectoryName);
                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    File Moved [" + FileToBeFolderedFileName + "]");
                }

                // Per-file removal of the file's own source folder. A subfolder disappears as soon
                // as its last file moves out, while searchPath itself is handled by the caller
                // after the loop.
                if (Unfolderise_DeleteOldFolderAfterFolderise(DeleteOldFolderAfterFileMove, OldDirectory))
                {

                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Deleting Folder [" + OldDirectory + "]");
                    }
                    Alphaleonis.Win32.Filesystem.Directory.Delete(OldDirectory);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Delete Folder Complete [" + OldDirectory + "]");
                    }
                }
                // The returned flag lets Unfolderise clear the tick of a failed item. Because the
                // error is caught here, one failed move does not stop the remaining files.
                return true;
            }
            catch (Exception err)
            {
                // Unfolderise reaches this method only outside preview, so in practice the flag
                // alone chooses between a short message and the log.
                if ((Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    || (Preview == true))
                {
                    StaticMessages.ShortMessages.Error("Error with: "
                          + FullFileNameToBeFolderedLocation + "]", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
                return false;
            }
        }




        String[] UniquifyStringArray(ArrayList FilesFound)
        {
            // Distinct with the default string comparer is case-sensitive. "C:\a\X.txt" and
            // "C:\a\x.txt" both stay, while the same path found twice is kept once.
            return FilesFound.Cast<String>().Distinct().ToArray();
        }

        ArrayList GetFilesFound(String Searchpath, String Filter, Boolean IncludeSubFolders)
        {
            ArrayList FilesFound = new ArrayList();

            // With subfolders, each subfolder's files are gathered recursively before this
            // folder's own. The list therefore runs from deeper folders up to Searchpath's own
            // files.
            if (IncludeSubFolders)
            {
                // Process Subfolders
                String[] SubFolders = new String[0];
                // A folder that cannot be listed is reported and treated as having no subfolders.
                // The scan carries on with its files and with its sibling folders.
                try
                {
                    SubFolders = Alphaleonis.Win32.Filesystem.Directory.GetDirectories(Searchpath);
                }
                catch (Exception err)
                {
                    StaticMessages.Messages.Error("Folderise error getting files Subfolder Files", err.Message);
                }
                foreach (String SubFolder in SubFolders)
                {
                    FilesFound.AddRange(GetFilesFound(Searchpath: SubFolder, Filter: Filter, IncludeSubFolders: IncludeSubFolders));
                }
            }

            // Process Files

            String[] Filters;

            char[] splitchar = { ';' };

            // Patterns are split on ';' with empty parts dropped. "*.txt;;*.jpg" gives two
            // patterns, and an empty filter gives none, so no files are found.
            Filters = Filter.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);

            foreach (String fltr in Filters)
            {
                     // Each pattern is tried on its own, so a failing pattern is reported and the
                     // others still add their files.
                     try
                    {
                        FilesFound.AddRange(Alphaleonis.Win32.Filesystem.Directory.GetFiles(Searchpath, fltr));
                    }
                    catch (Exception err)
                    {
                        StaticMessages.Messages.Error("Folderise error getting files Subfolder Files", err.Message);

                    }

            }



            return FilesFound;
        }



        /// <summary>
        /// With folderised set, folders are made but files are not moved, and the preview list
        /// holds folder paths instead of file paths. The try covers the whole loop, so an exception
        /// raised here outside the render methods, which catch their own, ends the run.
        /// </summary>
        void Folderise(Boolean AllowRefolderisation, String[] Files, Boolean Preview, Boolean folderised, CheckedListBox checkedListBox)
        {
            try
            {
                FileInfo SingleFileInfo;
                String SingleFileName;
                String fileWithoutExtension;
                String oldDirectory;
                String newDFile;



                foreach (String FullFilename in Files)
                {
                    SingleFileInfo = new FileInfo(FullFilename);
                    DirectoryInfo directoryInfoOld = Directory.GetParent(FullFilename);

                    // Name of the folder currently holding the file, compared below with the name
                    // of the folder it would go into.
                    String OldDirectoryName = directoryInfoOld.Name;

                    SingleFileName = SingleFileInfo.Name;
                    String FileToBeFolderedFileName = SingleFileInfo.Name;
                    fileWithoutExtension = Path.GetFileNameWithoutExtension(SingleFileName);

                    oldDirectory = Path.GetDirectoryName(FullFilename);
                    // C:\a\x.txt gives C:\a\x\x.txt. The folder name is the file name without its
                    // last extension, so C:\a\x.tar.gz goes to C:\a\x.tar\x.tar.gz.
                    newDFile = oldDirectory + @"\" + fileWithoutExtension + @"\" + SingleFileName;

                    DirectoryInfo directoryInfoNew = Directory.GetParent(newDFile);

                    String NewDirectoryName = directoryInfoNew.Name;

                    // The refolderisation check applies only under RegisteredForBatOnly; in other
                    // modes every file passes. With it off, C:\a\x\x.txt is skipped because its
                    // folder x already matches, while C:\a\x.txt goes ahead. The comparison is
                    // case-sensitive, so C:\a\X\x.txt is not skipped.
                    if ((AllowRefolderisation || (!AllowRefolderisation && OldDirectoryName != NewDirectoryName))
                        || Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        // Ends with a separator; the render methods trim it before adding "_temp".
                        String DirectoryName = oldDirectory + @"\" + fileWithoutExtension + @"\";

                        {

                            if (Preview && (folderised == true))
                            {

                                // In folder mode the preview lists the folder, and the real run
                                // below searches for that same string.
                                checkedListBox.Items.Add(DirectoryName, true);

                            }
                            else if (Preview)
                            {
                                checkedListBox.Items.Add(newDFile, true);
                            }

                            if (!Preview) // Render
                            {
                                // Without a list (context menu, command line) every file is moved.
                                if (Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly || checkedListBox == null)
                                {
                                    Folderise_FileRender(directoryName: DirectoryName, FileToBeFolderedFileName: FileToBeFolderedFileName,
                                        FullFilename: FullFilename, folderised: folderised);
                                }
                                else
                                {
                                    String SearchItem;

                                    if (folderised)
                                    {
                                        SearchItem = DirectoryName;
                                    }
                                    else
                                    {
                                        SearchItem = newDFile;
                                    }

                                    // -1 means the target is not in the list. Such files, and
                                    // unticked ones, are left where they are.
                                    int FindindIdx = checkedListBox.FindStringExact(SearchItem);

                                    if ((FindindIdx != -1)
                                        && (checkedListBox.GetItemCheckState(FindindIdx) == CheckState.Checked)
                                        )
                                    {
                                        if (!Folderise_FileRender(directoryName: DirectoryName, FileToBeFolderedFileName: FileToBeFolderedFileName,
                                            FullFilename: FullFilename, folderised: folderised))
                                        {
                                            // A failed render clears the tick, so the list shows
                                            // which items did not move.
                                            checkedListBox.SetItemCheckState(FindindIdx, CheckState.Unchecked);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception err)
            {
                // As in Unfolderise, dialogs appear except for a real run under
                // RegisteredForBatOnly, where the error is logged.
                if ((Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    || (Preview == true))
                {
                    StaticMessages.Messages.Error("FolderiseFileTyps", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
            }

        }


        /// <summary>
        /// Files with no extension go through a temporary folder that is then renamed. So do all
        /// other files, unless the folder named after them already exists.
        /// </summary>
        Boolean Folderise_FileRender(string directoryName, string FileToBeFolderedFileName, String FullFilename,
                                    Boolean folderised
                                    )
        {
            if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
            {
                FTFLog.WriteStdInfo("    File [" +
                    Path.GetFileName(FullFilename) + "] moving");
            }

            // The rule only selects which method runs. Both build the folder from directoryName,
            // report their own errors and return false on failure.
            if (Folderise_FileSetsCreateRule(FileToBeFolderedFileName) == FolderCreateRule.NoExtension)
            {
                return Folderise_File_MoveToFolderWithNoDotAndExtension(directoryName: directoryName, FileToBeFolderedFileName: FileToBeFolderedFileName,
                        FullFilename: FullFilename,
                        folderisedStatus: folderised);
            }
            else
            {
                return Folderise_File_MoveFileToFolder(directoryName: directoryName, FileToBeFolderedFileName: FileToBeFolderedFileName,
                        FullFilename: FullFilename,
                        folderisedStatus: folderised);
            }

        }


        /// <summary>
        /// readme gives NoExtension because its name without extension is unchanged; x.txt gives
        /// Normal.
        /// </summary>
        FolderCreateRule Folderise_FileSetsCreateRule(string FileToBeFolderedFileName)
        {
            if (Path.GetFileNameWithoutExtension(FileToBeFolderedFileName) == FileToBeFolderedFileName)
            {
                return FolderCreateRule.NoExtension;
            }
            else
            {
                return FolderCreateRule.Normal;
            }

        }





        /// <summary>
        /// Here the target folder has the same name as the file, for example C:\a\readme becoming
        /// C:\a\readme\readme. The file occupies that name, so the folder is made under a temporary
        /// name and renamed once the file has moved into it.
        /// </summary>
        Boolean Folderise_File_MoveToFolderWithNoDotAndExtension(string directoryName, string FileToBeFolderedFileName, string FullFilename,
                                                                    Boolean folderisedStatus)
        {
            try
            {
                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    Making Folder");
                }

                // Make the new Folder containing the file
                String FoldToDirectory = directoryName;
                // C:\a\readme\ becomes C:\a\readme_temp, a name that does not clash with the file
                // C:\a\readme still in place.
                directoryName = directoryName.TrimEnd(Path.DirectorySeparatorChar) + "_temp";
                String newFileName = directoryName + @"\" + FileToBeFolderedFileName;
                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    Make Folder [" + directoryName + "]");
                }

                Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(directoryName);
                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    Made Folder [" + directoryName + "] Complete");
                }

                // With folderisedStatus set, only the folder is made and renamed; the file stays
                // where it is.
                if (!folderisedStatus)
                {

                    // Move the file into that Folder

                    String TheFullFileName = newFileName;

                    // The result is compared with the saved path only to log a new file name.
                    newFileName = FileHandling.IfFileExistsRenameIt(newFileName);

                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Moving File [" + FileToBeFolderedFileName + "]");
                    }
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        if (newFileName != TheFullFileName) FTFLog.WriteStdInfo("    New File Name [" + Path.GetFileName(newFileName) + "]");
                    }
                    Alphaleonis.Win32.Filesystem.File.Move(FullFilename, newFileName);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    File Moved [" + FileToBeFolderedFileName + "]");
                    }

                }
                // The rename comes after the move, once the name C:\a\readme is no longer held by
                // the file.
                Alphaleonis.Win32.Filesystem.Directory.Move(directoryName, FoldToDirectory);


                return true;
            }
            catch (Exception err)
            {
                // Reached only from a real run, so the flag alone decides between a dialog and the
                // log.
                if ((Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                   )
                {
                    StaticMessages.Messages.Error("Error creating folder: " + directoryName + "]", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// For example, C:\a\x.txt is moved into C:\a\x_temp\ first, and that folder is then
        /// renamed to C:\a\x\. Where C:\a\x already exists, the file moves straight into it.
        /// </summary>
        Boolean Folderise_File_MoveFileToFolder(
                string directoryName, string FileToBeFolderedFileName, string FullFilename,
                Boolean folderisedStatus
            )
        {
            String FoldToDirectory;
            String FileToBeFolderedFileNameNew;
            // Taken before the trailing separator is trimmed. When x.txt and x.jpg sit side by
            // side, the first creates C:\a\x through x_temp, and the second finds C:\a\x and moves
            // straight into it.
            Boolean FolderExists = Alphaleonis.Win32.Filesystem.Directory.Exists(directoryName);
            try
            {

                if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                {
                    FTFLog.WriteStdInfo("    Checking folder");
                }




                // The file goes into a temporary folder first, which is then renamed to the wanted folder

                FoldToDirectory = directoryName;

                directoryName = directoryName.TrimEnd(Path.DirectorySeparatorChar);
                // The temporary suffix is used only for a folder that does not exist yet, so an
                // existing folder is never renamed.
                if (!FolderExists) directoryName += "_temp";

                FileToBeFolderedFileNameNew = directoryName + @"\" + FileToBeFolderedFileName;


                // Set the new folder up

                {
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Making Folder [" + directoryName + "]");
                    }
                    Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(directoryName);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Made Folder [" + directoryName + "] Complete");
                    }

                }



                // Move the file into the folder

                if (!folderisedStatus)
                {
                    String FileToBeFolderedFileNameNew2 = FileToBeFolderedFileNameNew;

                    // Guards against a file of the same name already inside an existing target
                    // folder. The result is compared with the saved path only to log a new name.
                    FileToBeFolderedFileNameNew = FileHandling.IfFileExistsRenameIt(FileToBeFolderedFileNameNew);

                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Moving File [" + FileToBeFolderedFileName + "]");
                    }
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)

                    {
                        if (FileToBeFolderedFileNameNew != FileToBeFolderedFileNameNew2) { FTFLog.WriteStdInfo("    New File Name [" + Path.GetFileName(FileToBeFolderedFileNameNew) + "]"); }
                    }



                    Alphaleonis.Win32.Filesystem.File.Move(FullFilename, FileToBeFolderedFileNameNew);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    File Moved [" + FileToBeFolderedFileName + "]");
                    }

                }





                // The rename runs only for the temporary folder: C:\a\x was absent when checked,
                // so C:\a\x_temp becomes C:\a\x.
                if (!FolderExists)
                {
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Renaming Folder [" + directoryName);
                    }
                    Alphaleonis.Win32.Filesystem.Directory.Move(directoryName, FoldToDirectory);
                    if (Globals.StartupFlag == FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                    {
                        FTFLog.WriteStdInfo("    Folder Renamed [" + directoryName + "] to [" + FoldToDirectory + "]");
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                if ((Globals.StartupFlag != FenriVo.AppAdminSetup.StartupFlags.RegisteredForBatOnly)
                   )
                {
                    StaticMessages.Messages.Error("Error creating folder: " + directoryName + "]", err.Message);
                }
                else
                {
                    FTFLog.WriteStdError(err.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Needs FTFLog, so it works only when the object was built under RegisteredForBatOnly. It
        /// returns false without writing when OpenLog fails, and otherwise writes a header of the
        /// run options. MakeFoldersWithoutMovingFiles is only recorded in that header.
        /// </summary>
        public Boolean StartLog_Folderise(Boolean StartedFromApp, Boolean MakeFoldersWithoutMovingFiles, 
                                            Boolean AllowRefolderisation, Boolean IncludeSubFolders, String SearchPathStart)
        {
            if (FTFLog.OpenLog(true, false))
            {
                if (StartedFromApp)
                {
                    FTFLog.WriteStdInfo("Command line started from Explorer");
                }
                else
                {
                    FTFLog.WriteStdInfo("Command line started from Bat");
                }

                FTFLog.WriteStdInfo("****Folderise Called  *****");
                FTFLog.WriteStdInfo("    Start Path ==> " + SearchPathStart);
                FTFLog.WriteStdInfo("    Make Folders Without Moving Files = " + MakeFoldersWithoutMovingFiles);
                FTFLog.WriteStdInfo("    Include subfolders = " + IncludeSubFolders);
                FTFLog.WriteStdInfo("    Allow ReFoldering = " + AllowRefolderisation);
                FTFLog.WriteStdInfo("  ============================= ");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unfolderise counterpart of the header writer. MoveFilesAndDeleteFolder is only recorded
        /// in the header.
        /// </summary>
        public Boolean StartLog_UnFolderise(Boolean StartedFromApp, Boolean MoveFilesAndDeleteFolder, Boolean IncludeSubFolders, String SearchPathStart)
        {
            if (FTFLog.OpenLog(true, false))
            {
                if (StartedFromApp)
                {
                    FTFLog.WriteStdInfo("Command line started from Explorer");
                }
                else
                {
                    FTFLog.WriteStdInfo("Command line started from Bat");
                }

                FTFLog.WriteStdInfo("****Unfolderise Called  *****");
                FTFLog.WriteStdInfo("    Start Path ==> " + SearchPathStart);
                FTFLog.WriteStdInfo("    Move Files And Delete Folder = " + MoveFilesAndDeleteFolder);
                FTFLog.WriteStdInfo("    Include SubFolders = " + IncludeSubFolders);
                FTFLog.WriteStdInfo("  ============================= ");

                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes, then disposes, the log opened by a StartLog_ call.
        /// </summary>
        public void EndLog()
        {
            FTFLog.CloseLog(true);
            FTFLog.Dispose();
        }
    }
}
