internal partial class FolderiseControl : BaseUserControl {
    private FTF.FileToFolder organizer;

    private bool lastLogState;

    private FilterSource filterSource;

    private System.ComponentModel.IContainer components;

    private Burkovsky.Controls.ActionListProviderBasic actionList;
    private Burkovsky.Controls.Action actSelectFolder;
    private Burkovsky.Controls.Action actSearchFolderise;
    private Burkovsky.Controls.Action actFolderise;
    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.Panel pnlTools;
    private System.Windows.Forms.Panel pnlFolderiseFilter;
    private System.Windows.Forms.CheckBox cbAllowRefolderisation;
    private System.Windows.Forms.CheckBox cbSubfolders;
    private System.Windows.Forms.CheckBox cbMakeFoldersWithoutMovingFiles;
    private System.Windows.Forms.Panel pnlResults;
    private System.Windows.Forms.Panel pnlFiles;
    private System.Windows.Forms.CheckedListBox clbFiles;
    private System.Windows.Forms.Panel pnlResultsHeader;
    private System.Windows.Forms.CheckBox cbSelectAll;
    private System.Windows.Forms.Label lblResultsHeader;
    private System.Windows.Forms.ImageList tabImages;
    private System.Windows.Forms.Panel pnlPath;
    private System.Windows.Forms.TabControl tabModes;
    private System.Windows.Forms.TabPage tabFolderise;
    private System.Windows.Forms.TabPage tabUnfolderise;
    private Burkovsky.Controls.Action actUnfolderise;
    private System.Windows.Forms.Panel pnlTabs;
    private System.Windows.Forms.Panel pnlResultsRightMargin;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Panel pnlPathRightMargin;
    private System.Windows.Forms.Panel pnlUnfolderiseDelete;
    private System.Windows.Forms.CheckBox cbSubfoldersUnfolderise;
    private Burkovsky.Controls.Action actSearchUnfolderise;
    private System.Windows.Forms.CheckBox cbDeleteAllEmptyFolders;
    private System.Windows.Forms.CheckBox cbDeleteFolder;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton btnSearchFolderise;
    private System.Windows.Forms.ToolStripButton btnFolderise;
    private System.Windows.Forms.ToolStripButton btnUpFolderiseAll;
    private System.Windows.Forms.ToolStripButton btnFolderisePreferences;
    private Burkovsky.Controls.Action actFolderisePreferences;
    private Burkovsky.Controls.Action actUnfolderisePreferences;
    private Burkovsky.Controls.Action actUpFolderiseAll;
    private Burkovsky.Controls.Action actClearList;
    private System.Windows.Forms.ToolStripButton btnClearList;
    private System.Windows.Forms.ToolStripSeparator toolSeparator;
    private System.Windows.Forms.ToolStripButton btnSearchUnfolderise;
    private System.Windows.Forms.ToolStripButton btnUnfolderise;
    private System.Windows.Forms.ToolStripButton btnUnfolderisePreferences;
    private System.Windows.Forms.Panel pnlFolderiseMode;
    private System.Windows.Forms.Panel pnlFolderiseOptions;
    private System.Windows.Forms.Label lblFolderiseFilter;
    private System.Windows.Forms.TextBox txtFolderiseFilter;
    private System.Windows.Forms.PictureBox picFolderiseFilterSeparator;
    private System.Windows.Forms.PictureBox picFolderiseModeSeparator;
    private System.Windows.Forms.Panel pnlFolderiseModeFooter;
    private System.Windows.Forms.Label lblFolderiseModeFooter;
    private System.Windows.Forms.PictureBox picSettingsEditor;
    private System.Windows.Forms.Panel pnlFolderiseOptionsFooter;
    private System.Windows.Forms.PictureBox picFolderiseOptionsFooter;
    private System.Windows.Forms.Label lblFolderiseOptionsFooter;
    private System.Windows.Forms.Panel pnlFolderiseFilterFooter;
    private System.Windows.Forms.PictureBox picFolderiseFilterFooter;
    private System.Windows.Forms.Label lblFolderiseFilterFooter;
    private System.Windows.Forms.Label lblFolderiseMode;
    private System.Windows.Forms.Panel pnlResultsLeftBorder;
    private System.Windows.Forms.Panel pnlResultsRightBorder;
    private System.Windows.Forms.Panel pnlUnfolderiseDeleteFooter;
    private System.Windows.Forms.PictureBox picUnfolderiseDeleteFooter;
    private System.Windows.Forms.Label lblUnfolderiseDeleteFooter;
    private System.Windows.Forms.Panel pnlUnfolderiseFilter;
    private System.Windows.Forms.Panel pnlUnfolderiseFilterFooter;
    private System.Windows.Forms.PictureBox picUnfolderiseFilterFooter;
    private System.Windows.Forms.Label lblUnfolderiseFilterFooter;
    private System.Windows.Forms.PictureBox picUnfolderiseFilterSeparator;
    private System.Windows.Forms.Label lblUnfolderiseFilter;
    private System.Windows.Forms.TextBox txtUnfolderiseFilter;
    private System.Windows.Forms.PictureBox picFolderiseOptionsSeparator;
    private System.Windows.Forms.PictureBox picUnfolderiseDeleteSeparator;
    private System.Windows.Forms.RadioButton rbFolderTitle;
    private System.Windows.Forms.RadioButton rbFolderLower;
    private System.Windows.Forms.RadioButton rbFolderUpper;
    private System.Windows.Forms.RadioButton rbFolderNone;
    private System.Windows.Forms.Panel pnlPathRow;
    private System.Windows.Forms.Panel pnlSelectFolder;
    private System.Windows.Forms.Button btnSelectFolder;
    private System.Windows.Forms.TextBox txtFolderPath;
    private System.Windows.Forms.Timer modeTimer;
    private System.Windows.Forms.Panel pnlPathSpacer;
    private System.Windows.Forms.PictureBox picExtensionsEditor;

    internal FolderiseControl() {
        this.organizer = new FTF.FileToFolder();

        this.InitializeComponent();

        this.ApplySettings();

        global::FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged += new FTF.dTheme(this.ApplySettings);

        this.LoadSettings();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        global::FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged -= new FTF.dTheme(this.ApplySettings);
        base.Dispose(disposing);
    }

    private void LoadFilterModes() {
        this.rbFolderNone.Checked = this.filterSource.FolderNone;
        this.rbFolderUpper.Checked = this.filterSource.FolderUpper;
        this.rbFolderLower.Checked = this.filterSource.FolderLower;
        this.rbFolderTitle.Checked = this.filterSource.FolderTitle;
        this.picExtensionsEditor.Visible = (!this.filterSource.FileNameNone || !this.filterSource.PathNone);
    }

    private void LoadSettings() {
        this.filterSource = new FilterSource(global::StartupMode.Disabled);
        this.txtFolderiseFilter.Text = FTF.Properties.Settings.Default.FileFilter_Folderise;
        this.txtUnfolderiseFilter.Text = FTF.Properties.Settings.Default.FileFilter_UnFolderise;
        this.txtFolderPath.Text = FTF.Properties.Settings.Default.LastFolderPath.Trim();
        this.cbSubfolders.Checked = FTF.Properties.Settings.Default.Folderise_IncludeSubFolders;
        this.cbAllowRefolderisation.Checked = FTF.Properties.Settings.Default.Folderise_AllowRefolderise;
        this.cbMakeFoldersWithoutMovingFiles.Checked = FTF.Properties.Settings.Default.Folderise_MakeFoldersWithoutMovingFiles;
        this.LoadFilterModes();
        this.cbSubfoldersUnfolderise.Checked = FTF.Properties.Settings.Default.Unfolderise_IncludeSubFolders_ForApp;
        this.cbDeleteFolder.Checked = FTF.Properties.Settings.Default.Unfolderise_DeleteFolder_ForApp;
        this.cbDeleteAllEmptyFolders.Checked = FTF.Properties.Settings.Default.Unfolderise_DeleteAllEmptyFolders_ForApp;
    }

    internal void SaveSettings() {
        FTF.Properties.Settings.Default.Folderise_IncludeSubFolders = this.cbSubfolders.Checked;
        FTF.Properties.Settings.Default.Folderise_AllowRefolderise = this.cbAllowRefolderisation.Checked;
        FTF.Properties.Settings.Default.Folderise_MakeFoldersWithoutMovingFiles = this.cbMakeFoldersWithoutMovingFiles.Checked;
        FTF.Properties.Settings.Default.Unfolderise_IncludeSubFolders_ForApp = this.cbSubfoldersUnfolderise.Checked;
        FTF.Properties.Settings.Default.Unfolderise_DeleteFolder_ForApp = this.cbDeleteFolder.Checked;
        FTF.Properties.Settings.Default.Unfolderise_DeleteAllEmptyFolders_ForApp = this.cbDeleteAllEmptyFolders.Checked;
        FTF.Properties.Settings.Default.Save();
    }

    internal void RunFolderise(bool PreviewMode, bool cbMakeFoldersWithoutMovingFiles, bool cbAllowRefolderisation, bool cbSubfolders, string SearchPathStart) {
        if (this.IsValidFolderPath(this.txtFolderPath.Text.Trim())) {
            if (PreviewMode) {
                this.SearchFolderise(this.txtFolderPath.Text.Trim(), PreviewMode);
            } else if (this.organizer.StartLog_Folderise(true, cbMakeFoldersWithoutMovingFiles, cbAllowRefolderisation, cbSubfolders, SearchPathStart)) {
                this.organizer.FTFLog.WriteStdInfo(global::ResourceStrings.a(22454));
                this.SearchFolderise(this.txtFolderPath.Text.Trim(), PreviewMode);
                this.organizer.FTFLog.WriteStdInfo(global::ResourceStrings.a(22445));
                this.lastLogState = this.organizer.FTFLog.ErrorWritten;
                this.organizer.EndLog();
                this.RemoveCheckedItems();
            }
        }
    }

    private void SearchFolderise(string searchpath, bool preview) {
        this.organizer.GetFileListAndFolderise(searchpath, this.txtFolderiseFilter.Text, this.cbSubfolders.Checked, preview, this.clbFiles, this.cbAllowRefolderisation.Checked);
    }

    private void SearchUnfolderise(string searchpath, bool preview) {
        this.organizer.GetFileListAndUnFolderise(searchpath, this.txtUnfolderiseFilter.Text, this.cbSubfoldersUnfolderise.Checked, this.cbDeleteAllEmptyFolders.Checked, this.cbDeleteFolder.Checked, preview, this.clbFiles);
    }

    private void RemoveCheckedItems() {
        for (int i = (this.clbFiles.Items.Count - 1); i >= 0; i--) {
            if (this.clbFiles.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) {
                this.clbFiles.Items.RemoveAt(i);
            }
        }
    }

    private void SaveLastFolderPath(string path) {
        FTF.Properties.Settings.Default.LastFolderPath = path;
        FTF.Properties.Settings.Default.Save();
    }

    private void FolderPath_Leave(object sender, System.EventArgs e) {
        this.SaveLastFolderPath(this.txtFolderPath.Text);
    }

    private bool IsValidFolderPath(string FolderPath) {
        if ((FolderPath.ToLower() == global::ResourceStrings.a(22633)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22637)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22615)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22599)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22589)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22571)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22549)) || FolderPath.ToLower().Contains(global::ResourceStrings.a(22528))) {
            this.ShowProtectedFolderWarning();
            return false;
        } else if (FolderPath == string.Empty) {
            return false;
        } else {
            return true;
        }
    }

    private bool NoItemChecked() {
        if (this.clbFiles.Items.Count > 0) {
            for (int i = 0; i <= (this.clbFiles.Items.Count - 1); i++) {
                if (this.clbFiles.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) {
                    return false;
                }
            }
            return true;
        } else {
            return true;
        }
    }

    private void SearchFolderise_Execute(object sender, System.EventArgs e) {
        if (!this.ConfirmSearch()) {
            return;
        }
        this.ClearList();
        this.RunFolderise(true, this.cbMakeFoldersWithoutMovingFiles.Checked, this.cbAllowRefolderisation.Checked, this.cbSubfolders.Checked, this.txtFolderPath.Text);
        if (this.clbFiles.Items.Count > 0) {
            this.UpdateListActions(false);
        }
    }

    private void SearchUnfolderise_Execute(object sender, System.EventArgs e) {
        if (!this.ConfirmSearch()) {
            return;
        }
        this.ClearList();
        this.RunUnfolderise(true, this.cbDeleteFolder.Checked, this.cbSubfoldersUnfolderise.Checked, this.txtFolderPath.Text);
        if (this.clbFiles.Items.Count > 0) {
            this.UpdateListActions(false);
        }
    }

    private void SelectAll_CheckedChanged(object sender, System.EventArgs e) {
        for (int i = 0; i <= (this.clbFiles.Items.Count - 1); i++) {
            this.clbFiles.SetItemCheckState(i, this.cbSelectAll.CheckState);
        }
    }

    private void Subfolders_CheckedChanged(object sender, System.EventArgs e) {
        this.cbAllowRefolderisation.Enabled = this.cbSubfolders.Checked;
        if (!this.cbAllowRefolderisation.Enabled) {
            this.cbAllowRefolderisation.Checked = false;
        }
    }

    private void Modes_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.ClearList();
        this.btnFolderisePreferences.Visible = this.btnFolderise.Visible = this.btnSearchFolderise.Visible = (this.tabModes.SelectedTab == this.tabFolderise);
        this.btnUnfolderisePreferences.Visible = this.btnUnfolderise.Visible = this.btnSearchUnfolderise.Visible = (this.tabModes.SelectedTab != this.tabFolderise);
    }

    private void DeleteAllEmptyFolders_CheckedChanged(object sender, System.EventArgs e) {
        if (this.cbDeleteAllEmptyFolders.Checked) {
            this.cbDeleteFolder.Checked = true;
        }
    }

    private void DeleteFolder_CheckedChanged(object sender, System.EventArgs e) {
        if (!this.cbDeleteFolder.Checked) {
            this.cbDeleteAllEmptyFolders.Checked = false;
        }
    }

    private void ClearList_Execute(object sender, System.EventArgs e) {
        this.ClearList();
    }

    private void ClearList() {
        this.clbFiles.Items.Clear();
        this.UpdateListActions(true);
    }

    private void UpdateListActions(bool IsEmpty) {
        this.actClearList.Enabled = this.actFolderise.Enabled = this.actUnfolderise.Enabled = !IsEmpty;
        this.cbSelectAll.Enabled = !IsEmpty;
        this.cbSelectAll.Checked = !IsEmpty;
    }

    private void ExtensionsEditor_Click(object sender, System.EventArgs e) {
        using (SettingsDialog folderiseExtensionsEditor = new SettingsDialog()) {
            folderiseExtensionsEditor.ShowDialog();
            this.LoadFilterModes();
        }
    }

    private void FolderiseFilter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
        FTF.Properties.Settings.Default.FileFilter_Folderise = this.txtFolderiseFilter.Text;
        FTF.Properties.Settings.Default.Save();
    }

    private void UnfolderiseFilter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
        FTF.Properties.Settings.Default.FileFilter_UnFolderise = this.txtUnfolderiseFilter.Text;
        FTF.Properties.Settings.Default.Save();
    }

    private void Mode_Click(object sender, System.EventArgs e) {
        this.modeTimer.Enabled = true;
    }

    private void ModeTimer_Tick(object sender, System.EventArgs e) {
        this.modeTimer.Enabled = false;
        if (!this.filterSource.a(true)) {
            this.rbFolderNone.Checked = true;
        }
        this.filterSource.FolderNone = this.rbFolderNone.Checked;
        this.filterSource.FolderUpper = this.rbFolderUpper.Checked;
        this.filterSource.FolderLower = this.rbFolderLower.Checked;
        this.filterSource.FolderTitle = this.rbFolderTitle.Checked;
    }

    void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderiseControl));
        this.actionList = new Burkovsky.Controls.ActionListProviderBasic(this.components);
        this.actSelectFolder = new Burkovsky.Controls.Action();
        this.actSearchFolderise = new Burkovsky.Controls.Action();
        this.actFolderise = new Burkovsky.Controls.Action();
        this.actSearchUnfolderise = new Burkovsky.Controls.Action();
        this.actUnfolderise = new Burkovsky.Controls.Action();
        this.actFolderisePreferences = new Burkovsky.Controls.Action();
        this.actUnfolderisePreferences = new Burkovsky.Controls.Action();
        this.actUpFolderiseAll = new Burkovsky.Controls.Action();
        this.actClearList = new Burkovsky.Controls.Action();
        this.cbSelectAll = new System.Windows.Forms.CheckBox();
        this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.cbAllowRefolderisation = new System.Windows.Forms.CheckBox();
        this.cbSubfolders = new System.Windows.Forms.CheckBox();
        this.cbMakeFoldersWithoutMovingFiles = new System.Windows.Forms.CheckBox();
        this.cbDeleteAllEmptyFolders = new System.Windows.Forms.CheckBox();
        this.cbDeleteFolder = new System.Windows.Forms.CheckBox();
        this.cbSubfoldersUnfolderise = new System.Windows.Forms.CheckBox();
        this.rbFolderUpper = new System.Windows.Forms.RadioButton();
        this.rbFolderLower = new System.Windows.Forms.RadioButton();
        this.rbFolderTitle = new System.Windows.Forms.RadioButton();
        this.rbFolderNone = new System.Windows.Forms.RadioButton();
        this.btnSelectFolder = new System.Windows.Forms.Button();
        this.btnSearchFolderise = new System.Windows.Forms.ToolStripButton();
        this.btnSearchUnfolderise = new System.Windows.Forms.ToolStripButton();
        this.btnFolderise = new System.Windows.Forms.ToolStripButton();
        this.btnUnfolderise = new System.Windows.Forms.ToolStripButton();
        this.btnClearList = new System.Windows.Forms.ToolStripButton();
        this.btnUpFolderiseAll = new System.Windows.Forms.ToolStripButton();
        this.btnUnfolderisePreferences = new System.Windows.Forms.ToolStripButton();
        this.btnFolderisePreferences = new System.Windows.Forms.ToolStripButton();
        this.tabImages = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.txtFolderiseFilter = new System.Windows.Forms.TextBox();
        this.txtUnfolderiseFilter = new System.Windows.Forms.TextBox();
        this.picExtensionsEditor = new System.Windows.Forms.PictureBox();
        this.picSettingsEditor = new System.Windows.Forms.PictureBox();
        this.pnlMain = new System.Windows.Forms.Panel();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.pnlResults = new System.Windows.Forms.Panel();
        this.pnlFiles = new System.Windows.Forms.Panel();
        this.clbFiles = new System.Windows.Forms.CheckedListBox();
        this.pnlResultsHeader = new System.Windows.Forms.Panel();
        this.pnlResultsRightBorder = new System.Windows.Forms.Panel();
        this.pnlResultsLeftBorder = new System.Windows.Forms.Panel();
        this.lblResultsHeader = new System.Windows.Forms.Label();
        this.pnlTools = new System.Windows.Forms.Panel();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.pnlResultsRightMargin = new System.Windows.Forms.Panel();
        this.pnlPath = new System.Windows.Forms.Panel();
        this.pnlPathRow = new System.Windows.Forms.Panel();
        this.txtFolderPath = new System.Windows.Forms.TextBox();
        this.pnlPathSpacer = new System.Windows.Forms.Panel();
        this.pnlSelectFolder = new System.Windows.Forms.Panel();
        this.pnlPathRightMargin = new System.Windows.Forms.Panel();
        this.pnlTabs = new System.Windows.Forms.Panel();
        this.tabModes = new System.Windows.Forms.TabControl();
        this.tabFolderise = new System.Windows.Forms.TabPage();
        this.pnlFolderiseOptions = new System.Windows.Forms.Panel();
        this.pnlFolderiseOptionsFooter = new System.Windows.Forms.Panel();
        this.picFolderiseOptionsFooter = new System.Windows.Forms.PictureBox();
        this.lblFolderiseOptionsFooter = new System.Windows.Forms.Label();
        this.picFolderiseOptionsSeparator = new System.Windows.Forms.PictureBox();
        this.pnlFolderiseMode = new System.Windows.Forms.Panel();
        this.lblFolderiseMode = new System.Windows.Forms.Label();
        this.pnlFolderiseModeFooter = new System.Windows.Forms.Panel();
        this.lblFolderiseModeFooter = new System.Windows.Forms.Label();
        this.picFolderiseModeSeparator = new System.Windows.Forms.PictureBox();
        this.pnlFolderiseFilter = new System.Windows.Forms.Panel();
        this.pnlFolderiseFilterFooter = new System.Windows.Forms.Panel();
        this.picFolderiseFilterFooter = new System.Windows.Forms.PictureBox();
        this.lblFolderiseFilterFooter = new System.Windows.Forms.Label();
        this.picFolderiseFilterSeparator = new System.Windows.Forms.PictureBox();
        this.lblFolderiseFilter = new System.Windows.Forms.Label();
        this.tabUnfolderise = new System.Windows.Forms.TabPage();
        this.pnlUnfolderiseDelete = new System.Windows.Forms.Panel();
        this.pnlUnfolderiseDeleteFooter = new System.Windows.Forms.Panel();
        this.picUnfolderiseDeleteFooter = new System.Windows.Forms.PictureBox();
        this.lblUnfolderiseDeleteFooter = new System.Windows.Forms.Label();
        this.picUnfolderiseDeleteSeparator = new System.Windows.Forms.PictureBox();
        this.pnlUnfolderiseFilter = new System.Windows.Forms.Panel();
        this.pnlUnfolderiseFilterFooter = new System.Windows.Forms.Panel();
        this.picUnfolderiseFilterFooter = new System.Windows.Forms.PictureBox();
        this.lblUnfolderiseFilterFooter = new System.Windows.Forms.Label();
        this.picUnfolderiseFilterSeparator = new System.Windows.Forms.PictureBox();
        this.lblUnfolderiseFilter = new System.Windows.Forms.Label();
        this.modeTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.actionList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picExtensionsEditor)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picSettingsEditor)).BeginInit();
        this.pnlMain.SuspendLayout();
        this.pnlBottom.SuspendLayout();
        this.pnlResults.SuspendLayout();
        this.pnlFiles.SuspendLayout();
        this.pnlResultsHeader.SuspendLayout();
        this.pnlTools.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.pnlPath.SuspendLayout();
        this.pnlPathRow.SuspendLayout();
        this.pnlSelectFolder.SuspendLayout();
        this.pnlTabs.SuspendLayout();
        this.tabModes.SuspendLayout();
        this.tabFolderise.SuspendLayout();
        this.pnlFolderiseOptions.SuspendLayout();
        this.pnlFolderiseOptionsFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseOptionsFooter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseOptionsSeparator)).BeginInit();
        this.pnlFolderiseMode.SuspendLayout();
        this.pnlFolderiseModeFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseModeSeparator)).BeginInit();
        this.pnlFolderiseFilter.SuspendLayout();
        this.pnlFolderiseFilterFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseFilterFooter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseFilterSeparator)).BeginInit();
        this.tabUnfolderise.SuspendLayout();
        this.pnlUnfolderiseDelete.SuspendLayout();
        this.pnlUnfolderiseDeleteFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseDeleteFooter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseDeleteSeparator)).BeginInit();
        this.pnlUnfolderiseFilter.SuspendLayout();
        this.pnlUnfolderiseFilterFooter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseFilterFooter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseFilterSeparator)).BeginInit();
        this.SuspendLayout();
        this.actionList.Actions.Add(this.actSelectFolder);
        this.actionList.Actions.Add(this.actSearchFolderise);
        this.actionList.Actions.Add(this.actFolderise);
        this.actionList.Actions.Add(this.actSearchUnfolderise);
        this.actionList.Actions.Add(this.actUnfolderise);
        this.actionList.Actions.Add(this.actFolderisePreferences);
        this.actionList.Actions.Add(this.actUnfolderisePreferences);
        this.actionList.Actions.Add(this.actUpFolderiseAll);
        this.actionList.Actions.Add(this.actClearList);
        this.actSelectFolder.Text = global::ResourceStrings.a(23062);
        this.actSelectFolder.Execute += new System.EventHandler(this.SelectFolder_Execute);
        this.actSearchFolderise.Text = global::ResourceStrings.a(23042);
        this.actSearchFolderise.Execute += new System.EventHandler(this.SearchFolderise_Execute);
        this.actFolderise.Enabled = false;
        this.actFolderise.Text = global::ResourceStrings.a(23050);
        this.actFolderise.Execute += new System.EventHandler(this.Folderise_Execute);
        this.actSearchUnfolderise.Text = global::ResourceStrings.a(23042);
        this.actSearchUnfolderise.Execute += new System.EventHandler(this.SearchUnfolderise_Execute);
        this.actUnfolderise.Enabled = false;
        this.actUnfolderise.Text = global::ResourceStrings.a(23540);
        this.actUnfolderise.Execute += new System.EventHandler(this.Unfolderise_Execute);
        this.actFolderisePreferences.Text = global::ResourceStrings.a(23520);
        this.actFolderisePreferences.Execute += new System.EventHandler(this.FolderisePreferences_Execute);
        this.actUnfolderisePreferences.Text = global::ResourceStrings.a(23520);
        this.actUnfolderisePreferences.Execute += new System.EventHandler(this.UnfolderisePreferences_Execute);
        this.actUpFolderiseAll.Text = global::ResourceStrings.a(23525);
        this.actUpFolderiseAll.Execute += new System.EventHandler(this.UpFolderiseAll_Execute);
        this.actClearList.Enabled = false;
        this.actClearList.Text = global::ResourceStrings.a(23534);
        this.actClearList.Execute += new System.EventHandler(this.ClearList_Execute);
        this.actionList.SetAction(this.cbSelectAll, null);
        this.cbSelectAll.AutoSize = true;
        this.cbSelectAll.BackColor = System.Drawing.Color.White;
        this.cbSelectAll.Enabled = false;
        this.cbSelectAll.Location = new System.Drawing.Point(4, 3);
        this.cbSelectAll.Name = global::ResourceStrings.a(23508);
        this.cbSelectAll.Size = new System.Drawing.Size(101, 17);
        this.cbSelectAll.TabIndex = 0;
        this.cbSelectAll.Text = global::ResourceStrings.a(23494);
        this.cbSelectAll.UseVisualStyleBackColor = false;
        this.cbSelectAll.CheckedChanged += new System.EventHandler(this.SelectAll_CheckedChanged);
        this.actionList.SetAction(this.toolSeparator, null);
        this.toolSeparator.Name = global::ResourceStrings.a(23478);
        this.toolSeparator.Size = new System.Drawing.Size(6, 22);
        this.actionList.SetAction(this.cbAllowRefolderisation, null);
        this.cbAllowRefolderisation.AutoSize = true;
        this.cbAllowRefolderisation.Enabled = false;
        this.cbAllowRefolderisation.Location = new System.Drawing.Point(15, 25);
        this.cbAllowRefolderisation.Name = global::ResourceStrings.a(23466);
        this.cbAllowRefolderisation.Size = new System.Drawing.Size(141, 17);
        this.cbAllowRefolderisation.TabIndex = 1;
        this.cbAllowRefolderisation.Text = global::ResourceStrings.a(23425);
        this.cbAllowRefolderisation.UseVisualStyleBackColor = true;
        this.cbAllowRefolderisation.Click += new System.EventHandler(this.AllowRefolderisation_Click);
        this.actionList.SetAction(this.cbSubfolders, null);
        this.cbSubfolders.AutoSize = true;
        this.cbSubfolders.Location = new System.Drawing.Point(15, 9);
        this.cbSubfolders.Name = global::ResourceStrings.a(23418);
        this.cbSubfolders.Size = new System.Drawing.Size(120, 17);
        this.cbSubfolders.TabIndex = 0;
        this.cbSubfolders.Text = global::ResourceStrings.a(23377);
        this.cbSubfolders.UseVisualStyleBackColor = true;
        this.cbSubfolders.CheckedChanged += new System.EventHandler(this.Subfolders_CheckedChanged);
        this.actionList.SetAction(this.cbMakeFoldersWithoutMovingFiles, null);
        this.cbMakeFoldersWithoutMovingFiles.AutoSize = true;
        this.cbMakeFoldersWithoutMovingFiles.Location = new System.Drawing.Point(15, 45);
        this.cbMakeFoldersWithoutMovingFiles.Name = global::ResourceStrings.a(23365);
        this.cbMakeFoldersWithoutMovingFiles.Size = new System.Drawing.Size(169, 30);
        this.cbMakeFoldersWithoutMovingFiles.TabIndex = 2;
        this.cbMakeFoldersWithoutMovingFiles.Text = global::ResourceStrings.a(23333);
        this.cbMakeFoldersWithoutMovingFiles.UseVisualStyleBackColor = true;
        this.actionList.SetAction(this.cbDeleteAllEmptyFolders, null);
        this.cbDeleteAllEmptyFolders.AutoSize = true;
        this.cbDeleteAllEmptyFolders.ForeColor = System.Drawing.Color.Black;
        this.cbDeleteAllEmptyFolders.Location = new System.Drawing.Point(15, 29);
        this.cbDeleteAllEmptyFolders.Name = global::ResourceStrings.a(23780);
        this.cbDeleteAllEmptyFolders.Size = new System.Drawing.Size(330, 17);
        this.cbDeleteAllEmptyFolders.TabIndex = 18;
        this.cbDeleteAllEmptyFolders.Text = global::ResourceStrings.a(23744);
        this.cbDeleteAllEmptyFolders.UseVisualStyleBackColor = true;
        this.cbDeleteAllEmptyFolders.CheckedChanged += new System.EventHandler(this.DeleteAllEmptyFolders_CheckedChanged);
        this.actionList.SetAction(this.cbDeleteFolder, null);
        this.cbDeleteFolder.AutoSize = true;
        this.cbDeleteFolder.ForeColor = System.Drawing.Color.Black;
        this.cbDeleteFolder.Location = new System.Drawing.Point(15, 9);
        this.cbDeleteFolder.Name = global::ResourceStrings.a(23680);
        this.cbDeleteFolder.Size = new System.Drawing.Size(252, 17);
        this.cbDeleteFolder.TabIndex = 17;
        this.cbDeleteFolder.Text = global::ResourceStrings.a(23672);
        this.cbDeleteFolder.UseVisualStyleBackColor = true;
        this.cbDeleteFolder.CheckedChanged += new System.EventHandler(this.DeleteFolder_CheckedChanged);
        this.actionList.SetAction(this.cbSubfoldersUnfolderise, null);
        this.cbSubfoldersUnfolderise.AutoSize = true;
        this.cbSubfoldersUnfolderise.Location = new System.Drawing.Point(15, 9);
        this.cbSubfoldersUnfolderise.Name = global::ResourceStrings.a(23627);
        this.cbSubfoldersUnfolderise.Size = new System.Drawing.Size(120, 17);
        this.cbSubfoldersUnfolderise.TabIndex = 0;
        this.cbSubfoldersUnfolderise.Text = global::ResourceStrings.a(23377);
        this.cbSubfoldersUnfolderise.UseVisualStyleBackColor = true;
        this.actionList.SetAction(this.rbFolderUpper, null);
        this.rbFolderUpper.AutoSize = true;
        this.rbFolderUpper.Location = new System.Drawing.Point(28, 44);
        this.rbFolderUpper.Name = global::ResourceStrings.a(23588);
        this.rbFolderUpper.Size = new System.Drawing.Size(93, 17);
        this.rbFolderUpper.TabIndex = 12;
        this.rbFolderUpper.TabStop = true;
        this.rbFolderUpper.Text = global::ResourceStrings.a(23579);
        this.rbFolderUpper.UseVisualStyleBackColor = true;
        this.rbFolderUpper.Click += new System.EventHandler(this.Mode_Click);
        this.actionList.SetAction(this.rbFolderLower, null);
        this.rbFolderLower.AutoSize = true;
        this.rbFolderLower.Location = new System.Drawing.Point(28, 61);
        this.rbFolderLower.Name = global::ResourceStrings.a(23558);
        this.rbFolderLower.Size = new System.Drawing.Size(76, 17);
        this.rbFolderLower.TabIndex = 13;
        this.rbFolderLower.TabStop = true;
        this.rbFolderLower.Text = global::ResourceStrings.a(24061);
        this.rbFolderLower.UseVisualStyleBackColor = true;
        this.rbFolderLower.Click += new System.EventHandler(this.Mode_Click);
        this.actionList.SetAction(this.rbFolderTitle, null);
        this.rbFolderTitle.AutoSize = true;
        this.rbFolderTitle.Location = new System.Drawing.Point(28, 78);
        this.rbFolderTitle.Name = global::ResourceStrings.a(24040);
        this.rbFolderTitle.Size = new System.Drawing.Size(72, 17);
        this.rbFolderTitle.TabIndex = 14;
        this.rbFolderTitle.TabStop = true;
        this.rbFolderTitle.Text = global::ResourceStrings.a(24031);
        this.rbFolderTitle.UseVisualStyleBackColor = true;
        this.rbFolderTitle.Click += new System.EventHandler(this.Mode_Click);
        this.actionList.SetAction(this.rbFolderNone, null);
        this.rbFolderNone.AutoSize = true;
        this.rbFolderNone.Location = new System.Drawing.Point(28, 27);
        this.rbFolderNone.Name = global::ResourceStrings.a(24010);
        this.rbFolderNone.Size = new System.Drawing.Size(51, 17);
        this.rbFolderNone.TabIndex = 15;
        this.rbFolderNone.TabStop = true;
        this.rbFolderNone.Text = global::ResourceStrings.a(23968);
        this.rbFolderNone.UseVisualStyleBackColor = true;
        this.rbFolderNone.Click += new System.EventHandler(this.Mode_Click);
        this.actionList.SetAction(this.btnSelectFolder, this.actSelectFolder);
        this.btnSelectFolder.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnSelectFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSelectFolder.Location = new System.Drawing.Point(0, 0);
        this.btnSelectFolder.Name = global::ResourceStrings.a(23973);
        this.btnSelectFolder.Size = new System.Drawing.Size(78, 22);
        this.btnSelectFolder.TabIndex = 0;
        this.btnSelectFolder.Text = global::ResourceStrings.a(23062);
        this.actionList.SetAction(this.btnSearchFolderise, this.actSearchFolderise);
        this.btnSearchFolderise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnSearchFolderise.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(23981))));
        this.btnSearchFolderise.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnSearchFolderise.Name = global::ResourceStrings.a(23943);
        this.btnSearchFolderise.Size = new System.Drawing.Size(52, 19);
        this.btnSearchFolderise.Text = global::ResourceStrings.a(23042);
        this.actionList.SetAction(this.btnSearchUnfolderise, this.actSearchUnfolderise);
        this.btnSearchUnfolderise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnSearchUnfolderise.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(23931))));
        this.btnSearchUnfolderise.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnSearchUnfolderise.Name = global::ResourceStrings.a(23895);
        this.btnSearchUnfolderise.Size = new System.Drawing.Size(52, 19);
        this.btnSearchUnfolderise.Text = global::ResourceStrings.a(23042);
        this.btnSearchUnfolderise.Visible = false;
        this.actionList.SetAction(this.btnFolderise, this.actFolderise);
        this.btnFolderise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnFolderise.Enabled = false;
        this.btnFolderise.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(23885))));
        this.btnFolderise.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnFolderise.Name = global::ResourceStrings.a(23871);
        this.btnFolderise.Size = new System.Drawing.Size(58, 19);
        this.btnFolderise.Text = global::ResourceStrings.a(23050);
        this.actionList.SetAction(this.btnUnfolderise, this.actUnfolderise);
        this.btnUnfolderise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnUnfolderise.Enabled = false;
        this.btnUnfolderise.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(23851))));
        this.btnUnfolderise.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnUnfolderise.Name = global::ResourceStrings.a(23839);
        this.btnUnfolderise.Size = new System.Drawing.Size(73, 19);
        this.btnUnfolderise.Text = global::ResourceStrings.a(23540);
        this.btnUnfolderise.Visible = false;
        this.actionList.SetAction(this.btnClearList, this.actClearList);
        this.btnClearList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnClearList.Enabled = false;
        this.btnClearList.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(23821))));
        this.btnClearList.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnClearList.Name = global::ResourceStrings.a(24292);
        this.btnClearList.Size = new System.Drawing.Size(38, 19);
        this.btnClearList.Text = global::ResourceStrings.a(23534);
        this.actionList.SetAction(this.btnUpFolderiseAll, this.actUpFolderiseAll);
        this.btnUpFolderiseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.btnUpFolderiseAll.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceStrings.a(24277))));
        this.btnUpFolderiseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnUpFolderiseAll.Name = global::ResourceStrings.a(24268);
        this.btnUpFolderiseAll.Size = new System.Drawing.Size(59, 19);
        this.btnUpFolderiseAll.Text = global::ResourceStrings.a(23525);
        this.btnUpFolderiseAll.ToolTipText = global::ResourceStrings.a(24253);
        this.actionList.SetAction(this.btnUnfolderisePreferences, this.actUnfolderisePreferences);
        this.btnUnfolderisePreferences.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnUnfolderisePreferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnUnfolderisePreferences.Image = global::FTF.Properties.Resources.ResourceImage08;
        this.btnUnfolderisePreferences.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnUnfolderisePreferences.Name = global::ResourceStrings.a(24210);
        this.btnUnfolderisePreferences.Size = new System.Drawing.Size(23, 19);
        this.btnUnfolderisePreferences.Text = global::ResourceStrings.a(23520);
        this.btnUnfolderisePreferences.Visible = false;
        this.actionList.SetAction(this.btnFolderisePreferences, this.actFolderisePreferences);
        this.btnFolderisePreferences.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnFolderisePreferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnFolderisePreferences.Image = global::FTF.Properties.Resources.ResourceImage08;
        this.btnFolderisePreferences.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnFolderisePreferences.Name = global::ResourceStrings.a(24197);
        this.btnFolderisePreferences.Size = new System.Drawing.Size(23, 19);
        this.btnFolderisePreferences.Text = global::ResourceStrings.a(23520);
        this.tabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(global::ResourceStrings.a(24182))));
        this.tabImages.TransparentColor = System.Drawing.Color.Transparent;
        this.tabImages.Images.SetKeyName(0, global::ResourceStrings.a(24172));
        this.tabImages.Images.SetKeyName(1, global::ResourceStrings.a(24128));
        this.tabImages.Images.SetKeyName(2, global::ResourceStrings.a(24118));
        this.txtFolderiseFilter.Font = new System.Drawing.Font(global::ResourceStrings.a(24098), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFolderiseFilter.Location = new System.Drawing.Point(15, 45);
        this.txtFolderiseFilter.MaxLength = 100;
        this.txtFolderiseFilter.Name = global::ResourceStrings.a(24110);
        this.txtFolderiseFilter.Size = new System.Drawing.Size(162, 22);
        this.txtFolderiseFilter.TabIndex = 4;
        this.toolTip.SetToolTip(this.txtFolderiseFilter, global::ResourceStrings.a(24074));
        this.txtFolderiseFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FolderiseFilter_KeyUp);
        this.txtUnfolderiseFilter.Font = new System.Drawing.Font(global::ResourceStrings.a(24098), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtUnfolderiseFilter.Location = new System.Drawing.Point(15, 45);
        this.txtUnfolderiseFilter.MaxLength = 100;
        this.txtUnfolderiseFilter.Name = global::ResourceStrings.a(24542);
        this.txtUnfolderiseFilter.Size = new System.Drawing.Size(162, 22);
        this.txtUnfolderiseFilter.TabIndex = 4;
        this.toolTip.SetToolTip(this.txtUnfolderiseFilter, global::ResourceStrings.a(24074));
        this.txtUnfolderiseFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UnfolderiseFilter_KeyUp);
        this.picExtensionsEditor.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picExtensionsEditor.Dock = System.Windows.Forms.DockStyle.Right;
        this.picExtensionsEditor.Image = global::FTF.Properties.Resources.ResourceImage17;
        this.picExtensionsEditor.Location = new System.Drawing.Point(110, 0);
        this.picExtensionsEditor.Name = global::ResourceStrings.a(24508);
        this.picExtensionsEditor.Size = new System.Drawing.Size(18, 21);
        this.picExtensionsEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picExtensionsEditor.TabIndex = 8;
        this.picExtensionsEditor.TabStop = false;
        this.toolTip.SetToolTip(this.picExtensionsEditor, global::ResourceStrings.a(24471));
        this.picExtensionsEditor.Click += new System.EventHandler(this.ExtensionsEditor_Click);
        this.picSettingsEditor.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picSettingsEditor.Dock = System.Windows.Forms.DockStyle.Right;
        this.picSettingsEditor.Image = global::FTF.Properties.Resources.ResourceImage05;
        this.picSettingsEditor.Location = new System.Drawing.Point(128, 0);
        this.picSettingsEditor.Name = global::ResourceStrings.a(24444);
        this.picSettingsEditor.Size = new System.Drawing.Size(18, 21);
        this.picSettingsEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picSettingsEditor.TabIndex = 7;
        this.picSettingsEditor.TabStop = false;
        this.toolTip.SetToolTip(this.picSettingsEditor, global::ResourceStrings.a(24404));
        this.picSettingsEditor.Click += new System.EventHandler(this.ExtensionsEditor_Click);
        this.pnlMain.Controls.Add(this.pnlBottom);
        this.pnlMain.Controls.Add(this.pnlPath);
        this.pnlMain.Controls.Add(this.pnlTabs);
        this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlMain.Location = new System.Drawing.Point(0, 0);
        this.pnlMain.Name = global::ResourceStrings.a(24395);
        this.pnlMain.Padding = new System.Windows.Forms.Padding(5, 5, 4, 5);
        this.pnlMain.Size = new System.Drawing.Size(1293, 606);
        this.pnlMain.TabIndex = 1;
        this.pnlBottom.Controls.Add(this.pnlResults);
        this.pnlBottom.Controls.Add(this.pnlResultsRightMargin);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlBottom.Location = new System.Drawing.Point(5, 206);
        this.pnlBottom.Name = global::ResourceStrings.a(24373);
        this.pnlBottom.Size = new System.Drawing.Size(1284, 395);
        this.pnlBottom.TabIndex = 1;
        this.pnlResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlResults.Controls.Add(this.pnlFiles);
        this.pnlResults.Controls.Add(this.pnlResultsHeader);
        this.pnlResults.Controls.Add(this.pnlTools);
        this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlResults.Location = new System.Drawing.Point(0, 0);
        this.pnlResults.Name = global::ResourceStrings.a(24359);
        this.pnlResults.Size = new System.Drawing.Size(1282, 395);
        this.pnlResults.TabIndex = 31;
        this.pnlFiles.BackColor = System.Drawing.Color.White;
        this.pnlFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlFiles.Controls.Add(this.clbFiles);
        this.pnlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlFiles.Location = new System.Drawing.Point(0, 48);
        this.pnlFiles.Name = global::ResourceStrings.a(24340);
        this.pnlFiles.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
        this.pnlFiles.Size = new System.Drawing.Size(1280, 345);
        this.pnlFiles.TabIndex = 0;
        this.clbFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.clbFiles.CheckOnClick = true;
        this.clbFiles.Dock = System.Windows.Forms.DockStyle.Fill;
        this.clbFiles.FormattingEnabled = true;
        this.clbFiles.Location = new System.Drawing.Point(2, 0);
        this.clbFiles.Name = global::ResourceStrings.a(24324);
        this.clbFiles.ScrollAlwaysVisible = true;
        this.clbFiles.Size = new System.Drawing.Size(1276, 343);
        this.clbFiles.TabIndex = 0;
        this.clbFiles.ThreeDCheckBoxes = true;
        this.pnlResultsHeader.BackColor = System.Drawing.Color.DarkGray;
        this.pnlResultsHeader.Controls.Add(this.pnlResultsRightBorder);
        this.pnlResultsHeader.Controls.Add(this.pnlResultsLeftBorder);
        this.pnlResultsHeader.Controls.Add(this.cbSelectAll);
        this.pnlResultsHeader.Controls.Add(this.lblResultsHeader);
        this.pnlResultsHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlResultsHeader.Location = new System.Drawing.Point(0, 28);
        this.pnlResultsHeader.Name = global::ResourceStrings.a(24332);
        this.pnlResultsHeader.Size = new System.Drawing.Size(1280, 20);
        this.pnlResultsHeader.TabIndex = 29;
        this.pnlResultsRightBorder.BackColor = System.Drawing.Color.White;
        this.pnlResultsRightBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlResultsRightBorder.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlResultsRightBorder.Location = new System.Drawing.Point(1279, 0);
        this.pnlResultsRightBorder.Name = global::ResourceStrings.a(24831);
        this.pnlResultsRightBorder.Size = new System.Drawing.Size(1, 20);
        this.pnlResultsRightBorder.TabIndex = 2;
        this.pnlResultsLeftBorder.BackColor = System.Drawing.Color.White;
        this.pnlResultsLeftBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlResultsLeftBorder.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlResultsLeftBorder.Location = new System.Drawing.Point(0, 0);
        this.pnlResultsLeftBorder.Name = global::ResourceStrings.a(24806);
        this.pnlResultsLeftBorder.Size = new System.Drawing.Size(1, 20);
        this.pnlResultsLeftBorder.TabIndex = 1;
        this.lblResultsHeader.BackColor = System.Drawing.Color.White;
        this.lblResultsHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblResultsHeader.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblResultsHeader.ForeColor = System.Drawing.Color.White;
        this.lblResultsHeader.Location = new System.Drawing.Point(0, 0);
        this.lblResultsHeader.Name = global::ResourceStrings.a(24759);
        this.lblResultsHeader.Size = new System.Drawing.Size(1280, 20);
        this.lblResultsHeader.TabIndex = 0;
        this.lblResultsHeader.Text = global::ResourceStrings.a(24767);
        this.lblResultsHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.pnlTools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlTools.Controls.Add(this.toolStrip);
        this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTools.Location = new System.Drawing.Point(0, 0);
        this.pnlTools.Name = global::ResourceStrings.a(24742);
        this.pnlTools.Size = new System.Drawing.Size(1280, 28);
        this.pnlTools.TabIndex = 13;
        this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearchFolderise,
            this.btnSearchUnfolderise,
            this.btnFolderise,
            this.btnUnfolderise,
            this.btnClearList,
            this.toolSeparator,
            this.btnUpFolderiseAll,
            this.btnUnfolderisePreferences,
            this.btnFolderisePreferences});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = global::ResourceStrings.a(24729);
        this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
        this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip.ShowItemToolTips = false;
        this.toolStrip.Size = new System.Drawing.Size(1278, 26);
        this.toolStrip.TabIndex = 2;
        this.toolStrip.Text = global::ResourceStrings.a(24729);
        this.pnlResultsRightMargin.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlResultsRightMargin.Location = new System.Drawing.Point(1282, 0);
        this.pnlResultsRightMargin.Name = global::ResourceStrings.a(24707);
        this.pnlResultsRightMargin.Size = new System.Drawing.Size(2, 395);
        this.pnlResultsRightMargin.TabIndex = 1;
        this.pnlPath.Controls.Add(this.pnlPathRow);
        this.pnlPath.Controls.Add(this.pnlPathRightMargin);
        this.pnlPath.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlPath.Location = new System.Drawing.Point(5, 174);
        this.pnlPath.Name = global::ResourceStrings.a(24696);
        this.pnlPath.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
        this.pnlPath.Size = new System.Drawing.Size(1284, 32);
        this.pnlPath.TabIndex = 19;
        this.pnlPathRow.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlPathRow.Controls.Add(this.txtFolderPath);
        this.pnlPathRow.Controls.Add(this.pnlPathSpacer);
        this.pnlPathRow.Controls.Add(this.pnlSelectFolder);
        this.pnlPathRow.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlPathRow.Location = new System.Drawing.Point(0, 5);
        this.pnlPathRow.Name = global::ResourceStrings.a(24674);
        this.pnlPathRow.Size = new System.Drawing.Size(1282, 22);
        this.pnlPathRow.TabIndex = 3;
        this.txtFolderPath.BackColor = System.Drawing.Color.White;
        this.txtFolderPath.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtFolderPath.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFolderPath.Location = new System.Drawing.Point(83, 0);
        this.txtFolderPath.Name = global::ResourceStrings.a(24660);
        this.txtFolderPath.Size = new System.Drawing.Size(1199, 22);
        this.txtFolderPath.TabIndex = 0;
        this.txtFolderPath.Leave += new System.EventHandler(this.FolderPath_Leave);
        this.pnlPathSpacer.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlPathSpacer.Location = new System.Drawing.Point(78, 0);
        this.pnlPathSpacer.Name = global::ResourceStrings.a(24640);
        this.pnlPathSpacer.Size = new System.Drawing.Size(5, 22);
        this.pnlPathSpacer.TabIndex = 2;
        this.pnlSelectFolder.Controls.Add(this.btnSelectFolder);
        this.pnlSelectFolder.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlSelectFolder.Location = new System.Drawing.Point(0, 0);
        this.pnlSelectFolder.Name = global::ResourceStrings.a(24626);
        this.pnlSelectFolder.Size = new System.Drawing.Size(78, 22);
        this.pnlSelectFolder.TabIndex = 1;
        this.pnlPathRightMargin.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlPathRightMargin.Location = new System.Drawing.Point(1282, 5);
        this.pnlPathRightMargin.Name = global::ResourceStrings.a(24633);
        this.pnlPathRightMargin.Size = new System.Drawing.Size(2, 22);
        this.pnlPathRightMargin.TabIndex = 17;
        this.pnlTabs.Controls.Add(this.tabModes);
        this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTabs.Location = new System.Drawing.Point(5, 5);
        this.pnlTabs.Name = global::ResourceStrings.a(24620);
        this.pnlTabs.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
        this.pnlTabs.Size = new System.Drawing.Size(1284, 169);
        this.pnlTabs.TabIndex = 3;
        this.tabModes.Controls.Add(this.tabFolderise);
        this.tabModes.Controls.Add(this.tabUnfolderise);
        this.tabModes.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabModes.ImageList = this.tabImages;
        this.tabModes.Location = new System.Drawing.Point(0, 0);
        this.tabModes.Name = global::ResourceStrings.a(24604);
        this.tabModes.SelectedIndex = 0;
        this.tabModes.Size = new System.Drawing.Size(1281, 169);
        this.tabModes.TabIndex = 23;
        this.tabModes.SelectedIndexChanged += new System.EventHandler(this.Modes_SelectedIndexChanged);
        this.tabFolderise.BackColor = System.Drawing.Color.White;
        this.tabFolderise.Controls.Add(this.pnlFolderiseOptions);
        this.tabFolderise.Controls.Add(this.pnlFolderiseMode);
        this.tabFolderise.Controls.Add(this.pnlFolderiseFilter);
        this.tabFolderise.ImageIndex = 0;
        this.tabFolderise.Location = new System.Drawing.Point(4, 39);
        this.tabFolderise.Name = global::ResourceStrings.a(24587);
        this.tabFolderise.Size = new System.Drawing.Size(1273, 126);
        this.tabFolderise.TabIndex = 0;
        this.tabFolderise.Text = global::ResourceStrings.a(23050);
        this.pnlFolderiseOptions.BackColor = System.Drawing.Color.White;
        this.pnlFolderiseOptions.Controls.Add(this.pnlFolderiseOptionsFooter);
        this.pnlFolderiseOptions.Controls.Add(this.picFolderiseOptionsSeparator);
        this.pnlFolderiseOptions.Controls.Add(this.cbAllowRefolderisation);
        this.pnlFolderiseOptions.Controls.Add(this.cbMakeFoldersWithoutMovingFiles);
        this.pnlFolderiseOptions.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlFolderiseOptions.Location = new System.Drawing.Point(345, 0);
        this.pnlFolderiseOptions.Name = global::ResourceStrings.a(25084);
        this.pnlFolderiseOptions.Size = new System.Drawing.Size(204, 126);
        this.pnlFolderiseOptions.TabIndex = 3;
        this.pnlFolderiseOptionsFooter.Controls.Add(this.picFolderiseOptionsFooter);
        this.pnlFolderiseOptionsFooter.Controls.Add(this.lblFolderiseOptionsFooter);
        this.pnlFolderiseOptionsFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFolderiseOptionsFooter.Location = new System.Drawing.Point(0, 105);
        this.pnlFolderiseOptionsFooter.Name = global::ResourceStrings.a(25069);
        this.pnlFolderiseOptionsFooter.Size = new System.Drawing.Size(202, 21);
        this.pnlFolderiseOptionsFooter.TabIndex = 9;
        this.picFolderiseOptionsFooter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picFolderiseOptionsFooter.Dock = System.Windows.Forms.DockStyle.Right;
        this.picFolderiseOptionsFooter.Image = global::FTF.Properties.Resources.ResourceImage05;
        this.picFolderiseOptionsFooter.Location = new System.Drawing.Point(184, 0);
        this.picFolderiseOptionsFooter.Name = global::ResourceStrings.a(25044);
        this.picFolderiseOptionsFooter.Size = new System.Drawing.Size(18, 21);
        this.picFolderiseOptionsFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picFolderiseOptionsFooter.TabIndex = 7;
        this.picFolderiseOptionsFooter.TabStop = false;
        this.picFolderiseOptionsFooter.Visible = false;
        this.lblFolderiseOptionsFooter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblFolderiseOptionsFooter.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFolderiseOptionsFooter.ForeColor = System.Drawing.Color.Gray;
        this.lblFolderiseOptionsFooter.Location = new System.Drawing.Point(0, 0);
        this.lblFolderiseOptionsFooter.Name = global::ResourceStrings.a(25024);
        this.lblFolderiseOptionsFooter.Size = new System.Drawing.Size(202, 21);
        this.lblFolderiseOptionsFooter.TabIndex = 5;
        this.lblFolderiseOptionsFooter.Text = global::ResourceStrings.a(25031);
        this.lblFolderiseOptionsFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.picFolderiseOptionsSeparator.Dock = System.Windows.Forms.DockStyle.Right;
        this.picFolderiseOptionsSeparator.Image = global::FTF.Properties.Resources.ResourceImage16;
        this.picFolderiseOptionsSeparator.Location = new System.Drawing.Point(202, 0);
        this.picFolderiseOptionsSeparator.Name = global::ResourceStrings.a(25037);
        this.picFolderiseOptionsSeparator.Size = new System.Drawing.Size(2, 126);
        this.picFolderiseOptionsSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picFolderiseOptionsSeparator.TabIndex = 10;
        this.picFolderiseOptionsSeparator.TabStop = false;
        this.pnlFolderiseMode.BackColor = System.Drawing.Color.White;
        this.pnlFolderiseMode.Controls.Add(this.rbFolderNone);
        this.pnlFolderiseMode.Controls.Add(this.rbFolderTitle);
        this.pnlFolderiseMode.Controls.Add(this.rbFolderLower);
        this.pnlFolderiseMode.Controls.Add(this.rbFolderUpper);
        this.pnlFolderiseMode.Controls.Add(this.lblFolderiseMode);
        this.pnlFolderiseMode.Controls.Add(this.pnlFolderiseModeFooter);
        this.pnlFolderiseMode.Controls.Add(this.picFolderiseModeSeparator);
        this.pnlFolderiseMode.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlFolderiseMode.Location = new System.Drawing.Point(197, 0);
        this.pnlFolderiseMode.Name = global::ResourceStrings.a(25017);
        this.pnlFolderiseMode.Size = new System.Drawing.Size(148, 126);
        this.pnlFolderiseMode.TabIndex = 31;
        this.lblFolderiseMode.AutoSize = true;
        this.lblFolderiseMode.Location = new System.Drawing.Point(15, 9);
        this.lblFolderiseMode.Name = global::ResourceStrings.a(25001);
        this.lblFolderiseMode.Size = new System.Drawing.Size(66, 13);
        this.lblFolderiseMode.TabIndex = 11;
        this.lblFolderiseMode.Text = global::ResourceStrings.a(24976);
        this.pnlFolderiseModeFooter.Controls.Add(this.picExtensionsEditor);
        this.pnlFolderiseModeFooter.Controls.Add(this.picSettingsEditor);
        this.pnlFolderiseModeFooter.Controls.Add(this.lblFolderiseModeFooter);
        this.pnlFolderiseModeFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFolderiseModeFooter.Location = new System.Drawing.Point(0, 105);
        this.pnlFolderiseModeFooter.Name = global::ResourceStrings.a(24988);
        this.pnlFolderiseModeFooter.Size = new System.Drawing.Size(146, 21);
        this.pnlFolderiseModeFooter.TabIndex = 8;
        this.lblFolderiseModeFooter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblFolderiseModeFooter.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFolderiseModeFooter.ForeColor = System.Drawing.Color.Gray;
        this.lblFolderiseModeFooter.Location = new System.Drawing.Point(0, 0);
        this.lblFolderiseModeFooter.Name = global::ResourceStrings.a(24963);
        this.lblFolderiseModeFooter.Size = new System.Drawing.Size(146, 21);
        this.lblFolderiseModeFooter.TabIndex = 5;
        this.lblFolderiseModeFooter.Text = global::ResourceStrings.a(24970);
        this.lblFolderiseModeFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.picFolderiseModeSeparator.Dock = System.Windows.Forms.DockStyle.Right;
        this.picFolderiseModeSeparator.Image = global::FTF.Properties.Resources.ResourceImage16;
        this.picFolderiseModeSeparator.Location = new System.Drawing.Point(146, 0);
        this.picFolderiseModeSeparator.Name = global::ResourceStrings.a(24949);
        this.picFolderiseModeSeparator.Size = new System.Drawing.Size(2, 126);
        this.picFolderiseModeSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picFolderiseModeSeparator.TabIndex = 7;
        this.picFolderiseModeSeparator.TabStop = false;
        this.pnlFolderiseFilter.BackColor = System.Drawing.Color.White;
        this.pnlFolderiseFilter.Controls.Add(this.pnlFolderiseFilterFooter);
        this.pnlFolderiseFilter.Controls.Add(this.picFolderiseFilterSeparator);
        this.pnlFolderiseFilter.Controls.Add(this.lblFolderiseFilter);
        this.pnlFolderiseFilter.Controls.Add(this.txtFolderiseFilter);
        this.pnlFolderiseFilter.Controls.Add(this.cbSubfolders);
        this.pnlFolderiseFilter.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlFolderiseFilter.Location = new System.Drawing.Point(0, 0);
        this.pnlFolderiseFilter.Name = global::ResourceStrings.a(24929);
        this.pnlFolderiseFilter.Size = new System.Drawing.Size(197, 126);
        this.pnlFolderiseFilter.TabIndex = 30;
        this.pnlFolderiseFilterFooter.Controls.Add(this.picFolderiseFilterFooter);
        this.pnlFolderiseFilterFooter.Controls.Add(this.lblFolderiseFilterFooter);
        this.pnlFolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlFolderiseFilterFooter.Location = new System.Drawing.Point(0, 105);
        this.pnlFolderiseFilterFooter.Name = global::ResourceStrings.a(24919);
        this.pnlFolderiseFilterFooter.Size = new System.Drawing.Size(195, 21);
        this.pnlFolderiseFilterFooter.TabIndex = 9;
        this.picFolderiseFilterFooter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picFolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Right;
        this.picFolderiseFilterFooter.Image = global::FTF.Properties.Resources.ResourceImage05;
        this.picFolderiseFilterFooter.Location = new System.Drawing.Point(177, 0);
        this.picFolderiseFilterFooter.Name = global::ResourceStrings.a(24926);
        this.picFolderiseFilterFooter.Size = new System.Drawing.Size(18, 21);
        this.picFolderiseFilterFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picFolderiseFilterFooter.TabIndex = 7;
        this.picFolderiseFilterFooter.TabStop = false;
        this.picFolderiseFilterFooter.Visible = false;
        this.lblFolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblFolderiseFilterFooter.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFolderiseFilterFooter.ForeColor = System.Drawing.Color.Gray;
        this.lblFolderiseFilterFooter.Location = new System.Drawing.Point(0, 0);
        this.lblFolderiseFilterFooter.Name = global::ResourceStrings.a(24906);
        this.lblFolderiseFilterFooter.Size = new System.Drawing.Size(195, 21);
        this.lblFolderiseFilterFooter.TabIndex = 5;
        this.lblFolderiseFilterFooter.Text = global::ResourceStrings.a(24881);
        this.lblFolderiseFilterFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.picFolderiseFilterSeparator.Dock = System.Windows.Forms.DockStyle.Right;
        this.picFolderiseFilterSeparator.Image = global::FTF.Properties.Resources.ResourceImage16;
        this.picFolderiseFilterSeparator.Location = new System.Drawing.Point(195, 0);
        this.picFolderiseFilterSeparator.Name = global::ResourceStrings.a(24888);
        this.picFolderiseFilterSeparator.Size = new System.Drawing.Size(2, 126);
        this.picFolderiseFilterSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picFolderiseFilterSeparator.TabIndex = 6;
        this.picFolderiseFilterSeparator.TabStop = false;
        this.lblFolderiseFilter.AutoSize = true;
        this.lblFolderiseFilter.Location = new System.Drawing.Point(12, 29);
        this.lblFolderiseFilter.Name = global::ResourceStrings.a(24868);
        this.lblFolderiseFilter.Size = new System.Drawing.Size(29, 13);
        this.lblFolderiseFilter.TabIndex = 5;
        this.lblFolderiseFilter.Text = global::ResourceStrings.a(24875);
        this.tabUnfolderise.Controls.Add(this.pnlUnfolderiseDelete);
        this.tabUnfolderise.Controls.Add(this.pnlUnfolderiseFilter);
        this.tabUnfolderise.ImageIndex = 1;
        this.tabUnfolderise.Location = new System.Drawing.Point(4, 39);
        this.tabUnfolderise.Name = global::ResourceStrings.a(24850);
        this.tabUnfolderise.Size = new System.Drawing.Size(1273, 126);
        this.tabUnfolderise.TabIndex = 1;
        this.tabUnfolderise.Text = global::ResourceStrings.a(24837);
        this.tabUnfolderise.UseVisualStyleBackColor = true;
        this.pnlUnfolderiseDelete.BackColor = System.Drawing.Color.White;
        this.pnlUnfolderiseDelete.Controls.Add(this.pnlUnfolderiseDeleteFooter);
        this.pnlUnfolderiseDelete.Controls.Add(this.picUnfolderiseDeleteSeparator);
        this.pnlUnfolderiseDelete.Controls.Add(this.cbDeleteAllEmptyFolders);
        this.pnlUnfolderiseDelete.Controls.Add(this.cbDeleteFolder);
        this.pnlUnfolderiseDelete.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlUnfolderiseDelete.Location = new System.Drawing.Point(197, 0);
        this.pnlUnfolderiseDelete.Name = global::ResourceStrings.a(25330);
        this.pnlUnfolderiseDelete.Size = new System.Drawing.Size(357, 126);
        this.pnlUnfolderiseDelete.TabIndex = 31;
        this.pnlUnfolderiseDeleteFooter.Controls.Add(this.picUnfolderiseDeleteFooter);
        this.pnlUnfolderiseDeleteFooter.Controls.Add(this.lblUnfolderiseDeleteFooter);
        this.pnlUnfolderiseDeleteFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlUnfolderiseDeleteFooter.Location = new System.Drawing.Point(0, 105);
        this.pnlUnfolderiseDeleteFooter.Name = global::ResourceStrings.a(25322);
        this.pnlUnfolderiseDeleteFooter.Size = new System.Drawing.Size(355, 21);
        this.pnlUnfolderiseDeleteFooter.TabIndex = 19;
        this.picUnfolderiseDeleteFooter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picUnfolderiseDeleteFooter.Dock = System.Windows.Forms.DockStyle.Right;
        this.picUnfolderiseDeleteFooter.Image = global::FTF.Properties.Resources.ResourceImage05;
        this.picUnfolderiseDeleteFooter.Location = new System.Drawing.Point(337, 0);
        this.picUnfolderiseDeleteFooter.Name = global::ResourceStrings.a(25297);
        this.picUnfolderiseDeleteFooter.Size = new System.Drawing.Size(18, 21);
        this.picUnfolderiseDeleteFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picUnfolderiseDeleteFooter.TabIndex = 7;
        this.picUnfolderiseDeleteFooter.TabStop = false;
        this.picUnfolderiseDeleteFooter.Visible = false;
        this.lblUnfolderiseDeleteFooter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblUnfolderiseDeleteFooter.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnfolderiseDeleteFooter.ForeColor = System.Drawing.Color.Gray;
        this.lblUnfolderiseDeleteFooter.Location = new System.Drawing.Point(0, 0);
        this.lblUnfolderiseDeleteFooter.Name = global::ResourceStrings.a(25309);
        this.lblUnfolderiseDeleteFooter.Size = new System.Drawing.Size(355, 21);
        this.lblUnfolderiseDeleteFooter.TabIndex = 5;
        this.lblUnfolderiseDeleteFooter.Text = global::ResourceStrings.a(25031);
        this.lblUnfolderiseDeleteFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.picUnfolderiseDeleteSeparator.Dock = System.Windows.Forms.DockStyle.Right;
        this.picUnfolderiseDeleteSeparator.Image = global::FTF.Properties.Resources.ResourceImage16;
        this.picUnfolderiseDeleteSeparator.Location = new System.Drawing.Point(355, 0);
        this.picUnfolderiseDeleteSeparator.Name = global::ResourceStrings.a(25284);
        this.picUnfolderiseDeleteSeparator.Size = new System.Drawing.Size(2, 126);
        this.picUnfolderiseDeleteSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picUnfolderiseDeleteSeparator.TabIndex = 20;
        this.picUnfolderiseDeleteSeparator.TabStop = false;
        this.pnlUnfolderiseFilter.BackColor = System.Drawing.Color.White;
        this.pnlUnfolderiseFilter.Controls.Add(this.pnlUnfolderiseFilterFooter);
        this.pnlUnfolderiseFilter.Controls.Add(this.picUnfolderiseFilterSeparator);
        this.pnlUnfolderiseFilter.Controls.Add(this.lblUnfolderiseFilter);
        this.pnlUnfolderiseFilter.Controls.Add(this.cbSubfoldersUnfolderise);
        this.pnlUnfolderiseFilter.Controls.Add(this.txtUnfolderiseFilter);
        this.pnlUnfolderiseFilter.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlUnfolderiseFilter.Location = new System.Drawing.Point(0, 0);
        this.pnlUnfolderiseFilter.Name = global::ResourceStrings.a(25264);
        this.pnlUnfolderiseFilter.Size = new System.Drawing.Size(197, 126);
        this.pnlUnfolderiseFilter.TabIndex = 32;
        this.pnlUnfolderiseFilterFooter.Controls.Add(this.picUnfolderiseFilterFooter);
        this.pnlUnfolderiseFilterFooter.Controls.Add(this.lblUnfolderiseFilterFooter);
        this.pnlUnfolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlUnfolderiseFilterFooter.Location = new System.Drawing.Point(0, 105);
        this.pnlUnfolderiseFilterFooter.Name = global::ResourceStrings.a(25271);
        this.pnlUnfolderiseFilterFooter.Size = new System.Drawing.Size(195, 21);
        this.pnlUnfolderiseFilterFooter.TabIndex = 9;
        this.picUnfolderiseFilterFooter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picUnfolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Right;
        this.picUnfolderiseFilterFooter.Image = global::FTF.Properties.Resources.ResourceImage05;
        this.picUnfolderiseFilterFooter.Location = new System.Drawing.Point(177, 0);
        this.picUnfolderiseFilterFooter.Name = global::ResourceStrings.a(25278);
        this.picUnfolderiseFilterFooter.Size = new System.Drawing.Size(18, 21);
        this.picUnfolderiseFilterFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picUnfolderiseFilterFooter.TabIndex = 7;
        this.picUnfolderiseFilterFooter.TabStop = false;
        this.picUnfolderiseFilterFooter.Visible = false;
        this.lblUnfolderiseFilterFooter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblUnfolderiseFilterFooter.Font = new System.Drawing.Font(global::ResourceStrings.a(24770), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnfolderiseFilterFooter.ForeColor = System.Drawing.Color.Gray;
        this.lblUnfolderiseFilterFooter.Location = new System.Drawing.Point(0, 0);
        this.lblUnfolderiseFilterFooter.Name = global::ResourceStrings.a(25258);
        this.lblUnfolderiseFilterFooter.Size = new System.Drawing.Size(195, 21);
        this.lblUnfolderiseFilterFooter.TabIndex = 5;
        this.lblUnfolderiseFilterFooter.Text = global::ResourceStrings.a(24881);
        this.lblUnfolderiseFilterFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.picUnfolderiseFilterSeparator.Dock = System.Windows.Forms.DockStyle.Right;
        this.picUnfolderiseFilterSeparator.Image = global::FTF.Properties.Resources.ResourceImage16;
        this.picUnfolderiseFilterSeparator.Location = new System.Drawing.Point(195, 0);
        this.picUnfolderiseFilterSeparator.Name = global::ResourceStrings.a(25233);
        this.picUnfolderiseFilterSeparator.Size = new System.Drawing.Size(2, 126);
        this.picUnfolderiseFilterSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picUnfolderiseFilterSeparator.TabIndex = 6;
        this.picUnfolderiseFilterSeparator.TabStop = false;
        this.lblUnfolderiseFilter.AutoSize = true;
        this.lblUnfolderiseFilter.Location = new System.Drawing.Point(12, 29);
        this.lblUnfolderiseFilter.Name = global::ResourceStrings.a(25245);
        this.lblUnfolderiseFilter.Size = new System.Drawing.Size(29, 13);
        this.lblUnfolderiseFilter.TabIndex = 5;
        this.lblUnfolderiseFilter.Text = global::ResourceStrings.a(24875);
        this.modeTimer.Tick += new System.EventHandler(this.ModeTimer_Tick);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.Controls.Add(this.pnlMain);
        this.Name = global::ResourceStrings.a(25220);
        this.Size = new System.Drawing.Size(1293, 606);
        ((System.ComponentModel.ISupportInitialize)(this.actionList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picExtensionsEditor)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picSettingsEditor)).EndInit();
        this.pnlMain.ResumeLayout(false);
        this.pnlBottom.ResumeLayout(false);
        this.pnlResults.ResumeLayout(false);
        this.pnlFiles.ResumeLayout(false);
        this.pnlResultsHeader.ResumeLayout(false);
        this.pnlResultsHeader.PerformLayout();
        this.pnlTools.ResumeLayout(false);
        this.pnlTools.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.pnlPath.ResumeLayout(false);
        this.pnlPathRow.ResumeLayout(false);
        this.pnlPathRow.PerformLayout();
        this.pnlSelectFolder.ResumeLayout(false);
        this.pnlTabs.ResumeLayout(false);
        this.tabModes.ResumeLayout(false);
        this.tabFolderise.ResumeLayout(false);
        this.pnlFolderiseOptions.ResumeLayout(false);
        this.pnlFolderiseOptions.PerformLayout();
        this.pnlFolderiseOptionsFooter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseOptionsFooter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseOptionsSeparator)).EndInit();
        this.pnlFolderiseMode.ResumeLayout(false);
        this.pnlFolderiseMode.PerformLayout();
        this.pnlFolderiseModeFooter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseModeSeparator)).EndInit();
        this.pnlFolderiseFilter.ResumeLayout(false);
        this.pnlFolderiseFilter.PerformLayout();
        this.pnlFolderiseFilterFooter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseFilterFooter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFolderiseFilterSeparator)).EndInit();
        this.tabUnfolderise.ResumeLayout(false);
        this.pnlUnfolderiseDelete.ResumeLayout(false);
        this.pnlUnfolderiseDelete.PerformLayout();
        this.pnlUnfolderiseDeleteFooter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseDeleteFooter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseDeleteSeparator)).EndInit();
        this.pnlUnfolderiseFilter.ResumeLayout(false);
        this.pnlUnfolderiseFilter.PerformLayout();
        this.pnlUnfolderiseFilterFooter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseFilterFooter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picUnfolderiseFilterSeparator)).EndInit();
        this.ResumeLayout(false);

    }

}
