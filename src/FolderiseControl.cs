/*
 * Handles the Home page's commands: choosing the folder to work in, folderising or unfolderising
 * the ticked items, and saving preference changes as soon as they are made. Each run reads the
 * page's check boxes and folder path. ShowRunResult then refreshes the list actions and, when the
 * run's log recorded an error, shows an error dialog that can open the log. The lastLogState flag
 * carries that outcome from the run to ShowRunResult, which clears it.
 */
using System;
using System.Windows.Forms;
using FenriVo.Messaging;
using FenriVo.Theme;

/// <summary>
/// The Home page: search a folder, tick what to move, then folderise or unfolderise it.
/// </summary>
internal partial class FolderiseControl
{
    private void ApplySettings() {
        this.pnlMain.BackColor = LHSTheme.UCBackground;
    }

    private void SelectFolder_Execute(object sender, EventArgs e) {
        using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog()) {
            // The browser opens at the trimmed typed path; only an OK answer changes the path and
            // stores it as the last folder.
            folderBrowser.SelectedPath = this.txtFolderPath.Text.Trim();
            if (folderBrowser.ShowDialog(this) == DialogResult.OK) {
                this.txtFolderPath.Text = folderBrowser.SelectedPath;
                this.SaveLastFolderPath(folderBrowser.SelectedPath);
            }
        }
    }

    private void Folderise_Execute(object sender, EventArgs e) {
        this.RunFolderise(false, this.cbMakeFoldersWithoutMovingFiles.Checked, this.cbAllowRefolderisation.Checked, this.cbSubfolders.Checked, this.txtFolderPath.Text);
        this.ShowRunResult();
    }

    private void Unfolderise_Execute(object sender, EventArgs e) {
        this.RunUnfolderise(false, this.cbDeleteFolder.Checked, this.cbSubfoldersUnfolderise.Checked, this.txtFolderPath.Text);
        this.ShowRunResult();
    }

    /// <summary>
    /// After a run whose log holds errors, offers the log.
    /// </summary>
    private void ShowRunResult() {
        // The argument tells whether the list is now empty.
        this.UpdateListActions(this.clbFiles.Items.Count == 0);
        if (this.lastLogState) {
            // Cleared before the dialog, so a later run without errors shows nothing.
            this.lastLogState = false;
            StaticMessages.Messages.Error_Log("Some items could not be moved.", FTF.Globals.LogFilenameAndPath);
        }
    }

    internal void RunUnfolderise(bool PreviewMode, bool cbDeleteFolder, bool cbSubfolders, string SearchPathStart) {
        // Nothing happens unless the text box holds a valid folder. The search reads the text box,
        // and SearchPathStart is handed only to the start of the log.
        if (this.IsValidFolderPath(this.txtFolderPath.Text.Trim())) {
            // A preview searches without a log and leaves the list as it is.
            if (PreviewMode) {
                this.SearchUnfolderise(this.txtFolderPath.Text.Trim(), PreviewMode);
            } else if (this.organizer.StartLog_UnFolderise(true, cbDeleteFolder, cbSubfolders, SearchPathStart)) {
                this.organizer.FTFLog.WriteStdInfo(global::ResourceStrings.a(22454));
                this.SearchUnfolderise(this.txtFolderPath.Text.Trim(), PreviewMode);
                this.organizer.FTFLog.WriteStdInfo(global::ResourceStrings.a(22445));
                // Taken before EndLog, so the flag holds this run's error state.
                this.lastLogState = this.organizer.FTFLog.ErrorWritten;
                this.organizer.EndLog();
                this.RemoveCheckedItems();
            }
        }
    }

    private void UpFolderiseAll_Execute(object sender, EventArgs e) {
        // Ticks every listed item, so the unfolderise run acts on the whole list.
        for (int i = 0; i < this.clbFiles.Items.Count; i++) {
            this.clbFiles.SetItemChecked(i, true);
        }
        this.Unfolderise_Execute(sender, e);
    }

    private void FolderisePreferences_Execute(object sender, EventArgs e) {
        this.ExtensionsEditor_Click(sender, e);
    }

    private void UnfolderisePreferences_Execute(object sender, EventArgs e) {
        this.ExtensionsEditor_Click(sender, e);
    }

    private void AllowRefolderisation_Click(object sender, EventArgs e) {
        // Saved on each click, so the choice lasts beyond this session without a separate save
        // step.
        FTF.Properties.Settings.Default.Folderise_AllowRefolderise = this.cbAllowRefolderisation.Checked;
        FTF.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// A new search replaces the list, so a list still holding items is dropped only when the user
    /// agrees.
    /// </summary>
    private bool ConfirmSearch() {
        // With an empty list, the search goes ahead without asking; otherwise only a Yes lets it
        // proceed.
        return this.clbFiles.Items.Count == 0
            || StaticMessages.Messages.Info_YesNo("Search again and clear the current list?") == DialogResult.Yes;
    }

    private void ShowProtectedFolderWarning() {
        StaticMessages.ShortMessages.Info_OK_Warn("This is a protected system folder: its files are not moved.");
    }
}
