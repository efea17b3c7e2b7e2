partial class OptionsPanel
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabGeneral;
    private System.Windows.Forms.Panel panelUpdates;
    private System.Windows.Forms.Panel panelAppearance;
    private System.Windows.Forms.TabPage tabProxy;
    private System.Windows.Forms.Button btProxySave;
    private System.Windows.Forms.Button btProxyReset;
    private System.Windows.Forms.Label lblProxyScheme;
    private System.Windows.Forms.CheckBox cboUseProxy;
    private System.Windows.Forms.TextBox txtProxyScheme;
    private System.Windows.Forms.TextBox txtProxyServer;
    private System.Windows.Forms.Label lblProxyServer;
    private System.Windows.Forms.Label lblProxyPort;
    private System.Windows.Forms.TextBox txtProxyPort;
    private System.Windows.Forms.TabPage tabUnfolderise;
    private System.Windows.Forms.CheckBox chkDeleteEmptyFolders;
    private System.Windows.Forms.Label lblUnfolderiseDescription;
    private System.Windows.Forms.CheckBox chkDeleteParentFolder;
    private System.Windows.Forms.CheckBox chkIncludeSubFolders;
    private System.Windows.Forms.Label lblOptions;
    private System.Windows.Forms.Label lblRules;
    private System.Windows.Forms.Button btResetWarnings;
    private System.Windows.Forms.Label lblTheme;
    private System.Windows.Forms.Button btCheckForUpdates;
    private System.Windows.Forms.CheckBox checkforUpdates;
    private System.Windows.Forms.Panel panelUnfolderise;
    private System.Windows.Forms.Button btChangeAppearance;
    private System.Windows.Forms.PictureBox pbFooterGeneral;
    private System.Windows.Forms.PictureBox pbFooterUnfolderise;
    private System.Windows.Forms.PictureBox pbFooterProxy;
    private System.Windows.Forms.Panel panelUpdateInfo;
    private System.Windows.Forms.Label lblUpdateInfoHeader;
    private System.Windows.Forms.PictureBox pbUpdateInfoSeparator;
    private System.Windows.Forms.LinkLabel updateLinkEvent;
    private System.Windows.Forms.TextBox txtUpdateInfo;
    private System.Windows.Forms.Label lblUpdateInfo;
    private System.Windows.Forms.PictureBox pbUnfolderiseSeparator;
    private System.Windows.Forms.Label lblUnfolderiseHeader;
    private System.Windows.Forms.Label lblAppearanceHeader;
    private System.Windows.Forms.Label lblWarnings;
    private System.Windows.Forms.PictureBox pbAppearanceSeparator;
    private System.Windows.Forms.Label lblUpdatesHeader;
    private System.Windows.Forms.PictureBox pbUpdatesSeparator;
    private System.Windows.Forms.ComboBox themeComboBox;
    private System.Windows.Forms.PictureBox pbThemeInfo;
    private System.Windows.Forms.Label lblAppearance;
    private System.Windows.Forms.PictureBox pbProxySeparator;
    private System.Windows.Forms.Label lblProxyHeader;
    private System.Windows.Forms.Label lblFilter;
    private System.Windows.Forms.TextBox txtFileTypeToFilter;
    private System.Windows.Forms.Label lblTransformRules;
    private System.Windows.Forms.Timer timer;
    private System.Windows.Forms.Panel advSetup;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged -= new FTF.dTheme(SettingsNotifier_OptionConfigChanged);
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsPanel));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.txtFileTypeToFilter = new System.Windows.Forms.TextBox();
        this.pbThemeInfo = new System.Windows.Forms.PictureBox();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabGeneral = new System.Windows.Forms.TabPage();
        this.pbFooterGeneral = new System.Windows.Forms.PictureBox();
        this.panelUpdates = new System.Windows.Forms.Panel();
        this.btCheckForUpdates = new System.Windows.Forms.Button();
        this.checkforUpdates = new System.Windows.Forms.CheckBox();
        this.pbUpdatesSeparator = new System.Windows.Forms.PictureBox();
        this.lblUpdatesHeader = new System.Windows.Forms.Label();
        this.panelAppearance = new System.Windows.Forms.Panel();
        this.lblAppearance = new System.Windows.Forms.Label();
        this.themeComboBox = new System.Windows.Forms.ComboBox();
        this.btChangeAppearance = new System.Windows.Forms.Button();
        this.lblWarnings = new System.Windows.Forms.Label();
        this.btResetWarnings = new System.Windows.Forms.Button();
        this.lblTheme = new System.Windows.Forms.Label();
        this.pbAppearanceSeparator = new System.Windows.Forms.PictureBox();
        this.lblAppearanceHeader = new System.Windows.Forms.Label();
        this.tabUnfolderise = new System.Windows.Forms.TabPage();
        this.panelUpdateInfo = new System.Windows.Forms.Panel();
        this.updateLinkEvent = new System.Windows.Forms.LinkLabel();
        this.pbUpdateInfoSeparator = new System.Windows.Forms.PictureBox();
        this.txtUpdateInfo = new System.Windows.Forms.TextBox();
        this.lblUpdateInfoHeader = new System.Windows.Forms.Label();
        this.lblUpdateInfo = new System.Windows.Forms.Label();
        this.pbFooterUnfolderise = new System.Windows.Forms.PictureBox();
        this.panelUnfolderise = new System.Windows.Forms.Panel();
        this.advSetup = new System.Windows.Forms.Panel();
        this.lblTransformRules = new System.Windows.Forms.Label();
        this.lblFilter = new System.Windows.Forms.Label();
        this.pbUnfolderiseSeparator = new System.Windows.Forms.PictureBox();
        this.lblUnfolderiseHeader = new System.Windows.Forms.Label();
        this.chkDeleteEmptyFolders = new System.Windows.Forms.CheckBox();
        this.lblUnfolderiseDescription = new System.Windows.Forms.Label();
        this.lblRules = new System.Windows.Forms.Label();
        this.chkDeleteParentFolder = new System.Windows.Forms.CheckBox();
        this.lblOptions = new System.Windows.Forms.Label();
        this.chkIncludeSubFolders = new System.Windows.Forms.CheckBox();
        this.tabProxy = new System.Windows.Forms.TabPage();
        this.pbProxySeparator = new System.Windows.Forms.PictureBox();
        this.lblProxyHeader = new System.Windows.Forms.Label();
        this.btProxySave = new System.Windows.Forms.Button();
        this.btProxyReset = new System.Windows.Forms.Button();
        this.lblProxyScheme = new System.Windows.Forms.Label();
        this.cboUseProxy = new System.Windows.Forms.CheckBox();
        this.txtProxyPort = new System.Windows.Forms.TextBox();
        this.txtProxyScheme = new System.Windows.Forms.TextBox();
        this.lblProxyPort = new System.Windows.Forms.Label();
        this.txtProxyServer = new System.Windows.Forms.TextBox();
        this.lblProxyServer = new System.Windows.Forms.Label();
        this.pbFooterProxy = new System.Windows.Forms.PictureBox();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.pbThemeInfo)).BeginInit();
        this.tabControl.SuspendLayout();
        this.tabGeneral.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterGeneral)).BeginInit();
        this.panelUpdates.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUpdatesSeparator)).BeginInit();
        this.panelAppearance.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbAppearanceSeparator)).BeginInit();
        this.tabUnfolderise.SuspendLayout();
        this.panelUpdateInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUpdateInfoSeparator)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterUnfolderise)).BeginInit();
        this.panelUnfolderise.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUnfolderiseSeparator)).BeginInit();
        this.tabProxy.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbProxySeparator)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterProxy)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // txtFileTypeToFilter
        // 
        this.txtFileTypeToFilter.Font = new System.Drawing.Font(ResourceStrings.Get(25447), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFileTypeToFilter.Location = new System.Drawing.Point(88, 225);
        this.txtFileTypeToFilter.MaxLength = 100;
        this.txtFileTypeToFilter.Name = ResourceStrings.Get(25427);
        this.txtFileTypeToFilter.Size = new System.Drawing.Size(162, 22);
        this.txtFileTypeToFilter.TabIndex = 76;
        this.toolTip.SetToolTip(this.txtFileTypeToFilter, ResourceStrings.Get(25393));
        // 
        // pbThemeInfo
        // 
        this.pbThemeInfo.Image = FTF.Properties.Resources.ResourceImage14;
        this.pbThemeInfo.Location = new System.Drawing.Point(220, 1);
        this.pbThemeInfo.Name = ResourceStrings.Get(25349);
        this.pbThemeInfo.Size = new System.Drawing.Size(24, 29);
        this.pbThemeInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pbThemeInfo.TabIndex = 87;
        this.pbThemeInfo.TabStop = false;
        this.toolTip.SetToolTip(this.pbThemeInfo, ResourceStrings.Get(25842));
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabGeneral);
        this.tabControl.Controls.Add(this.tabUnfolderise);
        this.tabControl.Controls.Add(this.tabProxy);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl.Location = new System.Drawing.Point(0, 0);
        this.tabControl.Name = ResourceStrings.Get(25805);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(1293, 604);
        this.tabControl.TabIndex = 8;
        // 
        // tabGeneral
        // 
        this.tabGeneral.BackColor = System.Drawing.Color.DarkGray;
        this.tabGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tabGeneral.Controls.Add(this.pbFooterGeneral);
        this.tabGeneral.Controls.Add(this.panelUpdates);
        this.tabGeneral.Controls.Add(this.pbUpdatesSeparator);
        this.tabGeneral.Controls.Add(this.lblUpdatesHeader);
        this.tabGeneral.Controls.Add(this.panelAppearance);
        this.tabGeneral.Controls.Add(this.pbAppearanceSeparator);
        this.tabGeneral.Controls.Add(this.lblAppearanceHeader);
        this.tabGeneral.Location = new System.Drawing.Point(4, 22);
        this.tabGeneral.Name = ResourceStrings.Get(25760);
        this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
        this.tabGeneral.Size = new System.Drawing.Size(1285, 578);
        this.tabGeneral.TabIndex = 0;
        this.tabGeneral.Text = ResourceStrings.Get(25747);
        // 
        // pbFooterGeneral
        // 
        this.pbFooterGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbFooterGeneral.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pbFooterGeneral.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(25759))));
        this.pbFooterGeneral.Location = new System.Drawing.Point(3, 551);
        this.pbFooterGeneral.Name = ResourceStrings.Get(25715);
        this.pbFooterGeneral.Size = new System.Drawing.Size(1279, 24);
        this.pbFooterGeneral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbFooterGeneral.TabIndex = 68;
        this.pbFooterGeneral.TabStop = false;
        this.pbFooterGeneral.Click += new System.EventHandler(this.bPaypal_Click);
        // 
        // panelUpdates
        // 
        this.panelUpdates.BackColor = System.Drawing.Color.Transparent;
        this.panelUpdates.Controls.Add(this.btCheckForUpdates);
        this.panelUpdates.Controls.Add(this.checkforUpdates);
        this.panelUpdates.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelUpdates.Location = new System.Drawing.Point(3, 180);
        this.panelUpdates.Name = ResourceStrings.Get(25697);
        this.panelUpdates.Size = new System.Drawing.Size(1279, 53);
        this.panelUpdates.TabIndex = 63;
        // 
        // btCheckForUpdates
        // 
        this.btCheckForUpdates.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btCheckForUpdates.Location = new System.Drawing.Point(193, 3);
        this.btCheckForUpdates.Name = ResourceStrings.Get(25693);
        this.btCheckForUpdates.Size = new System.Drawing.Size(90, 23);
        this.btCheckForUpdates.TabIndex = 41;
        this.btCheckForUpdates.Text = ResourceStrings.Get(25679);
        this.btCheckForUpdates.Click += new System.EventHandler(this.btCheckForUpdates_Click);
        // 
        // checkforUpdates
        // 
        this.checkforUpdates.AutoSize = true;
        this.checkforUpdates.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkforUpdates.Location = new System.Drawing.Point(20, 6);
        this.checkforUpdates.Name = ResourceStrings.Get(25657);
        this.checkforUpdates.Size = new System.Drawing.Size(167, 17);
        this.checkforUpdates.TabIndex = 40;
        this.checkforUpdates.Text = ResourceStrings.Get(25643);
        this.checkforUpdates.UseVisualStyleBackColor = true;
        // 
        // pbUpdatesSeparator
        // 
        this.pbUpdatesSeparator.BackColor = System.Drawing.Color.Transparent;
        this.pbUpdatesSeparator.Dock = System.Windows.Forms.DockStyle.Top;
        this.pbUpdatesSeparator.Image = FTF.Properties.Resources.ResourceImage13;
        this.pbUpdatesSeparator.Location = new System.Drawing.Point(3, 170);
        this.pbUpdatesSeparator.Name = ResourceStrings.Get(25608);
        this.pbUpdatesSeparator.Size = new System.Drawing.Size(1279, 10);
        this.pbUpdatesSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbUpdatesSeparator.TabIndex = 79;
        this.pbUpdatesSeparator.TabStop = false;
        // 
        // lblUpdatesHeader
        // 
        this.lblUpdatesHeader.BackColor = System.Drawing.Color.Transparent;
        this.lblUpdatesHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUpdatesHeader.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUpdatesHeader.Location = new System.Drawing.Point(3, 147);
        this.lblUpdatesHeader.Name = ResourceStrings.Get(26100);
        this.lblUpdatesHeader.Size = new System.Drawing.Size(1279, 23);
        this.lblUpdatesHeader.TabIndex = 78;
        this.lblUpdatesHeader.Text = ResourceStrings.Get(26108);
        this.lblUpdatesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panelAppearance
        // 
        this.panelAppearance.BackColor = System.Drawing.Color.Transparent;
        this.panelAppearance.Controls.Add(this.pbThemeInfo);
        this.panelAppearance.Controls.Add(this.lblAppearance);
        this.panelAppearance.Controls.Add(this.themeComboBox);
        this.panelAppearance.Controls.Add(this.btChangeAppearance);
        this.panelAppearance.Controls.Add(this.lblWarnings);
        this.panelAppearance.Controls.Add(this.btResetWarnings);
        this.panelAppearance.Controls.Add(this.lblTheme);
        this.panelAppearance.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelAppearance.Location = new System.Drawing.Point(3, 36);
        this.panelAppearance.Name = ResourceStrings.Get(26084);
        this.panelAppearance.Size = new System.Drawing.Size(1279, 111);
        this.panelAppearance.TabIndex = 61;
        // 
        // lblAppearance
        // 
        this.lblAppearance.AutoSize = true;
        this.lblAppearance.Location = new System.Drawing.Point(17, 9);
        this.lblAppearance.Name = ResourceStrings.Get(26092);
        this.lblAppearance.Size = new System.Drawing.Size(87, 13);
        this.lblAppearance.TabIndex = 86;
        this.lblAppearance.Text = ResourceStrings.Get(26068);
        // 
        // themeComboBox
        // 
        this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.themeComboBox.FormattingEnabled = true;
        this.themeComboBox.Items.AddRange(new object[] {
        ResourceStrings.Get(26051),
        ResourceStrings.Get(26056)});
        this.themeComboBox.Location = new System.Drawing.Point(124, 63);
        this.themeComboBox.Name = ResourceStrings.Get(26061);
        this.themeComboBox.Size = new System.Drawing.Size(50, 21);
        this.themeComboBox.TabIndex = 85;
        this.themeComboBox.SelectedIndexChanged += new System.EventHandler(this.themeComboBox_SelectedIndexChanged);
        // 
        // btChangeAppearance
        // 
        this.btChangeAppearance.Location = new System.Drawing.Point(124, 4);
        this.btChangeAppearance.Name = ResourceStrings.Get(26037);
        this.btChangeAppearance.Size = new System.Drawing.Size(90, 23);
        this.btChangeAppearance.TabIndex = 83;
        this.btChangeAppearance.Text = ResourceStrings.Get(26016);
        this.btChangeAppearance.Click += new System.EventHandler(this.cboChangeAppearance_Click);
        // 
        // lblWarnings
        // 
        this.lblWarnings.AutoSize = true;
        this.lblWarnings.Location = new System.Drawing.Point(17, 38);
        this.lblWarnings.Name = ResourceStrings.Get(26021);
        this.lblWarnings.Size = new System.Drawing.Size(100, 13);
        this.lblWarnings.TabIndex = 83;
        this.lblWarnings.Text = ResourceStrings.Get(26029);
        // 
        // btResetWarnings
        // 
        this.btResetWarnings.Location = new System.Drawing.Point(124, 33);
        this.btResetWarnings.Name = ResourceStrings.Get(25984);
        this.btResetWarnings.Size = new System.Drawing.Size(90, 23);
        this.btResetWarnings.TabIndex = 82;
        this.btResetWarnings.Text = ResourceStrings.Get(25997);
        this.btResetWarnings.UseVisualStyleBackColor = false;
        this.btResetWarnings.Click += new System.EventHandler(this.btResetWarnings_Click);
        // 
        // lblTheme
        // 
        this.lblTheme.AutoSize = true;
        this.lblTheme.BackColor = System.Drawing.Color.Transparent;
        this.lblTheme.ForeColor = System.Drawing.Color.Black;
        this.lblTheme.Location = new System.Drawing.Point(17, 67);
        this.lblTheme.Name = ResourceStrings.Get(25971);
        this.lblTheme.Size = new System.Drawing.Size(40, 13);
        this.lblTheme.TabIndex = 77;
        this.lblTheme.Text = ResourceStrings.Get(25978);
        this.lblTheme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pbAppearanceSeparator
        // 
        this.pbAppearanceSeparator.BackColor = System.Drawing.Color.Transparent;
        this.pbAppearanceSeparator.Dock = System.Windows.Forms.DockStyle.Top;
        this.pbAppearanceSeparator.Image = FTF.Properties.Resources.ResourceImage13;
        this.pbAppearanceSeparator.Location = new System.Drawing.Point(3, 26);
        this.pbAppearanceSeparator.Name = ResourceStrings.Get(25952);
        this.pbAppearanceSeparator.Size = new System.Drawing.Size(1279, 10);
        this.pbAppearanceSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbAppearanceSeparator.TabIndex = 76;
        this.pbAppearanceSeparator.TabStop = false;
        // 
        // lblAppearanceHeader
        // 
        this.lblAppearanceHeader.BackColor = System.Drawing.Color.Transparent;
        this.lblAppearanceHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblAppearanceHeader.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAppearanceHeader.Location = new System.Drawing.Point(3, 3);
        this.lblAppearanceHeader.Name = ResourceStrings.Get(25964);
        this.lblAppearanceHeader.Size = new System.Drawing.Size(1279, 23);
        this.lblAppearanceHeader.TabIndex = 75;
        this.lblAppearanceHeader.Text = ResourceStrings.Get(25940);
        this.lblAppearanceHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tabUnfolderise
        // 
        this.tabUnfolderise.BackColor = System.Drawing.Color.DarkGray;
        this.tabUnfolderise.Controls.Add(this.panelUpdateInfo);
        this.tabUnfolderise.Controls.Add(this.pbFooterUnfolderise);
        this.tabUnfolderise.Controls.Add(this.panelUnfolderise);
        this.tabUnfolderise.Location = new System.Drawing.Point(4, 22);
        this.tabUnfolderise.Name = ResourceStrings.Get(25929);
        this.tabUnfolderise.Padding = new System.Windows.Forms.Padding(3);
        this.tabUnfolderise.Size = new System.Drawing.Size(1285, 578);
        this.tabUnfolderise.TabIndex = 2;
        this.tabUnfolderise.Text = ResourceStrings.Get(25916);
        // 
        // panelUpdateInfo
        // 
        this.panelUpdateInfo.Controls.Add(this.updateLinkEvent);
        this.panelUpdateInfo.Controls.Add(this.pbUpdateInfoSeparator);
        this.panelUpdateInfo.Controls.Add(this.txtUpdateInfo);
        this.panelUpdateInfo.Controls.Add(this.lblUpdateInfoHeader);
        this.panelUpdateInfo.Controls.Add(this.lblUpdateInfo);
        this.panelUpdateInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelUpdateInfo.Location = new System.Drawing.Point(3, 307);
        this.panelUpdateInfo.Name = ResourceStrings.Get(25897);
        this.panelUpdateInfo.Size = new System.Drawing.Size(1279, 72);
        this.panelUpdateInfo.TabIndex = 73;
        // 
        // updateLinkEvent
        // 
        this.updateLinkEvent.AutoSize = true;
        this.updateLinkEvent.Cursor = System.Windows.Forms.Cursors.Hand;
        this.updateLinkEvent.Location = new System.Drawing.Point(329, 36);
        this.updateLinkEvent.Name = ResourceStrings.Get(25872);
        this.updateLinkEvent.Size = new System.Drawing.Size(66, 13);
        this.updateLinkEvent.TabIndex = 91;
        this.updateLinkEvent.TabStop = true;
        this.updateLinkEvent.Text = ResourceStrings.Get(25863);
        this.updateLinkEvent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.updateLinkEvent_LinkClicked);
        // 
        // pbUpdateInfoSeparator
        // 
        this.pbUpdateInfoSeparator.BackColor = System.Drawing.Color.Transparent;
        this.pbUpdateInfoSeparator.Dock = System.Windows.Forms.DockStyle.Top;
        this.pbUpdateInfoSeparator.Image = FTF.Properties.Resources.ResourceImage13;
        this.pbUpdateInfoSeparator.Location = new System.Drawing.Point(0, 23);
        this.pbUpdateInfoSeparator.Name = ResourceStrings.Get(26354);
        this.pbUpdateInfoSeparator.Size = new System.Drawing.Size(1279, 10);
        this.pbUpdateInfoSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbUpdateInfoSeparator.TabIndex = 72;
        this.pbUpdateInfoSeparator.TabStop = false;
        // 
        // txtUpdateInfo
        // 
        this.txtUpdateInfo.Enabled = false;
        this.txtUpdateInfo.Location = new System.Drawing.Point(298, 33);
        this.txtUpdateInfo.Name = ResourceStrings.Get(26366);
        this.txtUpdateInfo.ReadOnly = true;
        this.txtUpdateInfo.Size = new System.Drawing.Size(25, 20);
        this.txtUpdateInfo.TabIndex = 90;
        this.txtUpdateInfo.Text = ResourceStrings.Get(26343);
        // 
        // lblUpdateInfoHeader
        // 
        this.lblUpdateInfoHeader.BackColor = System.Drawing.Color.Transparent;
        this.lblUpdateInfoHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUpdateInfoHeader.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUpdateInfoHeader.Location = new System.Drawing.Point(0, 0);
        this.lblUpdateInfoHeader.Name = ResourceStrings.Get(26346);
        this.lblUpdateInfoHeader.Size = new System.Drawing.Size(1279, 23);
        this.lblUpdateInfoHeader.TabIndex = 73;
        this.lblUpdateInfoHeader.Text = ResourceStrings.Get(26321);
        this.lblUpdateInfoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblUpdateInfo
        // 
        this.lblUpdateInfo.AutoSize = true;
        this.lblUpdateInfo.Location = new System.Drawing.Point(17, 36);
        this.lblUpdateInfo.Name = ResourceStrings.Get(26312);
        this.lblUpdateInfo.Size = new System.Drawing.Size(275, 13);
        this.lblUpdateInfo.TabIndex = 89;
        this.lblUpdateInfo.Text = ResourceStrings.Get(26288);
        // 
        // pbFooterUnfolderise
        // 
        this.pbFooterUnfolderise.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbFooterUnfolderise.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pbFooterUnfolderise.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(26245))));
        this.pbFooterUnfolderise.Location = new System.Drawing.Point(3, 551);
        this.pbFooterUnfolderise.Name = ResourceStrings.Get(26231);
        this.pbFooterUnfolderise.Size = new System.Drawing.Size(1279, 24);
        this.pbFooterUnfolderise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbFooterUnfolderise.TabIndex = 69;
        this.pbFooterUnfolderise.TabStop = false;
        this.pbFooterUnfolderise.Click += new System.EventHandler(this.bPaypal_Click);
        // 
        // panelUnfolderise
        // 
        this.panelUnfolderise.BackColor = System.Drawing.Color.Transparent;
        this.panelUnfolderise.Controls.Add(this.advSetup);
        this.panelUnfolderise.Controls.Add(this.lblTransformRules);
        this.panelUnfolderise.Controls.Add(this.lblFilter);
        this.panelUnfolderise.Controls.Add(this.txtFileTypeToFilter);
        this.panelUnfolderise.Controls.Add(this.pbUnfolderiseSeparator);
        this.panelUnfolderise.Controls.Add(this.lblUnfolderiseHeader);
        this.panelUnfolderise.Controls.Add(this.chkDeleteEmptyFolders);
        this.panelUnfolderise.Controls.Add(this.lblUnfolderiseDescription);
        this.panelUnfolderise.Controls.Add(this.lblRules);
        this.panelUnfolderise.Controls.Add(this.chkDeleteParentFolder);
        this.panelUnfolderise.Controls.Add(this.lblOptions);
        this.panelUnfolderise.Controls.Add(this.chkIncludeSubFolders);
        this.panelUnfolderise.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelUnfolderise.Location = new System.Drawing.Point(3, 3);
        this.panelUnfolderise.Name = ResourceStrings.Get(26211);
        this.panelUnfolderise.Size = new System.Drawing.Size(1279, 304);
        this.panelUnfolderise.TabIndex = 62;
        // 
        // advSetup
        // 
        this.advSetup.Location = new System.Drawing.Point(56, 83);
        this.advSetup.Name = ResourceStrings.Get(26218);
        this.advSetup.Size = new System.Drawing.Size(638, 102);
        this.advSetup.TabIndex = 83;
        // 
        // lblTransformRules
        // 
        this.lblTransformRules.AutoSize = true;
        this.lblTransformRules.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTransformRules.Location = new System.Drawing.Point(42, 70);
        this.lblTransformRules.Name = ResourceStrings.Get(26203);
        this.lblTransformRules.Size = new System.Drawing.Size(69, 13);
        this.lblTransformRules.TabIndex = 82;
        this.lblTransformRules.Text = ResourceStrings.Get(26178);
        // 
        // lblFilter
        // 
        this.lblFilter.AutoSize = true;
        this.lblFilter.Location = new System.Drawing.Point(53, 229);
        this.lblFilter.Name = ResourceStrings.Get(26189);
        this.lblFilter.Size = new System.Drawing.Size(29, 13);
        this.lblFilter.TabIndex = 77;
        this.lblFilter.Text = ResourceStrings.Get(26165);
        // 
        // pbUnfolderiseSeparator
        // 
        this.pbUnfolderiseSeparator.BackColor = System.Drawing.Color.Transparent;
        this.pbUnfolderiseSeparator.Dock = System.Windows.Forms.DockStyle.Top;
        this.pbUnfolderiseSeparator.Image = FTF.Properties.Resources.ResourceImage13;
        this.pbUnfolderiseSeparator.Location = new System.Drawing.Point(0, 23);
        this.pbUnfolderiseSeparator.Name = ResourceStrings.Get(26172);
        this.pbUnfolderiseSeparator.Size = new System.Drawing.Size(1279, 10);
        this.pbUnfolderiseSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbUnfolderiseSeparator.TabIndex = 75;
        this.pbUnfolderiseSeparator.TabStop = false;
        // 
        // lblUnfolderiseHeader
        // 
        this.lblUnfolderiseHeader.BackColor = System.Drawing.Color.Transparent;
        this.lblUnfolderiseHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUnfolderiseHeader.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnfolderiseHeader.Location = new System.Drawing.Point(0, 0);
        this.lblUnfolderiseHeader.Name = ResourceStrings.Get(26152);
        this.lblUnfolderiseHeader.Size = new System.Drawing.Size(1279, 23);
        this.lblUnfolderiseHeader.TabIndex = 74;
        this.lblUnfolderiseHeader.Text = ResourceStrings.Get(26128);
        this.lblUnfolderiseHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // chkDeleteEmptyFolders
        // 
        this.chkDeleteEmptyFolders.AutoSize = true;
        this.chkDeleteEmptyFolders.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkDeleteEmptyFolders.ForeColor = System.Drawing.Color.Black;
        this.chkDeleteEmptyFolders.Location = new System.Drawing.Point(56, 270);
        this.chkDeleteEmptyFolders.Name = ResourceStrings.Get(26118);
        this.chkDeleteEmptyFolders.Size = new System.Drawing.Size(330, 17);
        this.chkDeleteEmptyFolders.TabIndex = 16;
        this.chkDeleteEmptyFolders.Text = ResourceStrings.Get(26594);
        this.chkDeleteEmptyFolders.UseVisualStyleBackColor = true;
        // 
        // lblUnfolderiseDescription
        // 
        this.lblUnfolderiseDescription.AutoSize = true;
        this.lblUnfolderiseDescription.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnfolderiseDescription.ForeColor = System.Drawing.Color.Black;
        this.lblUnfolderiseDescription.Location = new System.Drawing.Point(17, 36);
        this.lblUnfolderiseDescription.Name = ResourceStrings.Get(26530);
        this.lblUnfolderiseDescription.Size = new System.Drawing.Size(624, 13);
        this.lblUnfolderiseDescription.TabIndex = 15;
        this.lblUnfolderiseDescription.Text = ResourceStrings.Get(26537);
        // 
        // lblRules
        // 
        this.lblRules.BackColor = System.Drawing.Color.Transparent;
        this.lblRules.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRules.ForeColor = System.Drawing.Color.MidnightBlue;
        this.lblRules.Location = new System.Drawing.Point(31, 49);
        this.lblRules.Name = ResourceStrings.Get(26385);
        this.lblRules.Size = new System.Drawing.Size(137, 21);
        this.lblRules.TabIndex = 4;
        this.lblRules.Text = ResourceStrings.Get(26392);
        this.lblRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // chkDeleteParentFolder
        // 
        this.chkDeleteParentFolder.AutoSize = true;
        this.chkDeleteParentFolder.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkDeleteParentFolder.ForeColor = System.Drawing.Color.Black;
        this.chkDeleteParentFolder.Location = new System.Drawing.Point(56, 253);
        this.chkDeleteParentFolder.Name = ResourceStrings.Get(26372);
        this.chkDeleteParentFolder.Size = new System.Drawing.Size(252, 17);
        this.chkDeleteParentFolder.TabIndex = 14;
        this.chkDeleteParentFolder.Text = ResourceStrings.Get(26876);
        this.chkDeleteParentFolder.UseVisualStyleBackColor = true;
        // 
        // lblOptions
        // 
        this.lblOptions.BackColor = System.Drawing.Color.Transparent;
        this.lblOptions.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOptions.ForeColor = System.Drawing.Color.MidnightBlue;
        this.lblOptions.Location = new System.Drawing.Point(31, 182);
        this.lblOptions.Name = ResourceStrings.Get(26831);
        this.lblOptions.Size = new System.Drawing.Size(137, 21);
        this.lblOptions.TabIndex = 10;
        this.lblOptions.Text = ResourceStrings.Get(26806);
        this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // chkIncludeSubFolders
        // 
        this.chkIncludeSubFolders.AutoSize = true;
        this.chkIncludeSubFolders.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkIncludeSubFolders.ForeColor = System.Drawing.Color.Black;
        this.chkIncludeSubFolders.Location = new System.Drawing.Point(56, 206);
        this.chkIncludeSubFolders.Name = ResourceStrings.Get(26788);
        this.chkIncludeSubFolders.Size = new System.Drawing.Size(114, 17);
        this.chkIncludeSubFolders.TabIndex = 12;
        this.chkIncludeSubFolders.Text = ResourceStrings.Get(26756);
        this.chkIncludeSubFolders.UseVisualStyleBackColor = true;
        // 
        // tabProxy
        // 
        this.tabProxy.BackColor = System.Drawing.Color.DarkGray;
        this.tabProxy.Controls.Add(this.pbProxySeparator);
        this.tabProxy.Controls.Add(this.lblProxyHeader);
        this.tabProxy.Controls.Add(this.btProxySave);
        this.tabProxy.Controls.Add(this.btProxyReset);
        this.tabProxy.Controls.Add(this.lblProxyScheme);
        this.tabProxy.Controls.Add(this.cboUseProxy);
        this.tabProxy.Controls.Add(this.txtProxyPort);
        this.tabProxy.Controls.Add(this.txtProxyScheme);
        this.tabProxy.Controls.Add(this.lblProxyPort);
        this.tabProxy.Controls.Add(this.txtProxyServer);
        this.tabProxy.Controls.Add(this.lblProxyServer);
        this.tabProxy.Controls.Add(this.pbFooterProxy);
        this.tabProxy.Location = new System.Drawing.Point(4, 22);
        this.tabProxy.Name = ResourceStrings.Get(26743);
        this.tabProxy.Padding = new System.Windows.Forms.Padding(3);
        this.tabProxy.Size = new System.Drawing.Size(1285, 578);
        this.tabProxy.TabIndex = 1;
        this.tabProxy.Text = ResourceStrings.Get(26731);
        // 
        // pbProxySeparator
        // 
        this.pbProxySeparator.BackColor = System.Drawing.Color.Transparent;
        this.pbProxySeparator.Dock = System.Windows.Forms.DockStyle.Top;
        this.pbProxySeparator.Image = FTF.Properties.Resources.ResourceImage13;
        this.pbProxySeparator.Location = new System.Drawing.Point(3, 26);
        this.pbProxySeparator.Name = ResourceStrings.Get(26712);
        this.pbProxySeparator.Size = new System.Drawing.Size(1279, 10);
        this.pbProxySeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbProxySeparator.TabIndex = 77;
        this.pbProxySeparator.TabStop = false;
        // 
        // lblProxyHeader
        // 
        this.lblProxyHeader.BackColor = System.Drawing.Color.Transparent;
        this.lblProxyHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblProxyHeader.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProxyHeader.Location = new System.Drawing.Point(3, 3);
        this.lblProxyHeader.Name = ResourceStrings.Get(26692);
        this.lblProxyHeader.Size = new System.Drawing.Size(1279, 23);
        this.lblProxyHeader.TabIndex = 76;
        this.lblProxyHeader.Text = ResourceStrings.Get(26731);
        this.lblProxyHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // btProxySave
        // 
        this.btProxySave.BackColor = System.Drawing.Color.Transparent;
        this.btProxySave.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btProxySave.Location = new System.Drawing.Point(24, 130);
        this.btProxySave.Name = ResourceStrings.Get(26700);
        this.btProxySave.Size = new System.Drawing.Size(264, 23);
        this.btProxySave.TabIndex = 40;
        this.btProxySave.Text = ResourceStrings.Get(26684);
        this.btProxySave.UseVisualStyleBackColor = false;
        this.btProxySave.Click += new System.EventHandler(this.btProxySave_Click);
        // 
        // btProxyReset
        // 
        this.btProxyReset.BackColor = System.Drawing.Color.Transparent;
        this.btProxyReset.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btProxyReset.Location = new System.Drawing.Point(24, 60);
        this.btProxyReset.Name = ResourceStrings.Get(26640);
        this.btProxyReset.Size = new System.Drawing.Size(264, 23);
        this.btProxyReset.TabIndex = 2;
        this.btProxyReset.Text = ResourceStrings.Get(26631);
        this.btProxyReset.UseVisualStyleBackColor = false;
        this.btProxyReset.Click += new System.EventHandler(this.btProxyReset_Click);
        // 
        // lblProxyScheme
        // 
        this.lblProxyScheme.AutoSize = true;
        this.lblProxyScheme.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProxyScheme.Location = new System.Drawing.Point(21, 86);
        this.lblProxyScheme.Name = ResourceStrings.Get(27108);
        this.lblProxyScheme.Size = new System.Drawing.Size(31, 13);
        this.lblProxyScheme.TabIndex = 35;
        this.lblProxyScheme.Text = ResourceStrings.Get(27115);
        // 
        // cboUseProxy
        // 
        this.cboUseProxy.AutoSize = true;
        this.cboUseProxy.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboUseProxy.Location = new System.Drawing.Point(24, 37);
        this.cboUseProxy.Name = ResourceStrings.Get(27088);
        this.cboUseProxy.Size = new System.Drawing.Size(74, 17);
        this.cboUseProxy.TabIndex = 1;
        this.cboUseProxy.Text = ResourceStrings.Get(27099);
        this.cboUseProxy.UseVisualStyleBackColor = true;
        this.cboUseProxy.Click += new System.EventHandler(this.cboUseProxy_Click);
        // 
        // txtProxyPort
        // 
        this.txtProxyPort.BackColor = System.Drawing.Color.LightGray;
        this.txtProxyPort.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtProxyPort.ForeColor = System.Drawing.Color.Black;
        this.txtProxyPort.Location = new System.Drawing.Point(237, 102);
        this.txtProxyPort.Name = ResourceStrings.Get(27077);
        this.txtProxyPort.Size = new System.Drawing.Size(51, 20);
        this.txtProxyPort.TabIndex = 5;
        // 
        // txtProxyScheme
        // 
        this.txtProxyScheme.BackColor = System.Drawing.Color.LightGray;
        this.txtProxyScheme.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtProxyScheme.ForeColor = System.Drawing.Color.Black;
        this.txtProxyScheme.Location = new System.Drawing.Point(24, 102);
        this.txtProxyScheme.Name = ResourceStrings.Get(27057);
        this.txtProxyScheme.Size = new System.Drawing.Size(56, 20);
        this.txtProxyScheme.TabIndex = 3;
        // 
        // lblProxyPort
        // 
        this.lblProxyPort.AutoSize = true;
        this.lblProxyPort.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProxyPort.Location = new System.Drawing.Point(234, 86);
        this.lblProxyPort.Name = ResourceStrings.Get(27071);
        this.lblProxyPort.Size = new System.Drawing.Size(26, 13);
        this.lblProxyPort.TabIndex = 38;
        this.lblProxyPort.Text = ResourceStrings.Get(27046);
        // 
        // txtProxyServer
        // 
        this.txtProxyServer.BackColor = System.Drawing.Color.LightGray;
        this.txtProxyServer.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtProxyServer.ForeColor = System.Drawing.Color.Black;
        this.txtProxyServer.Location = new System.Drawing.Point(86, 102);
        this.txtProxyServer.Name = ResourceStrings.Get(27051);
        this.txtProxyServer.Size = new System.Drawing.Size(145, 20);
        this.txtProxyServer.TabIndex = 4;
        // 
        // lblProxyServer
        // 
        this.lblProxyServer.AutoSize = true;
        this.lblProxyServer.Font = new System.Drawing.Font(ResourceStrings.Get(25704), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProxyServer.Location = new System.Drawing.Point(83, 86);
        this.lblProxyServer.Name = ResourceStrings.Get(27031);
        this.lblProxyServer.Size = new System.Drawing.Size(45, 13);
        this.lblProxyServer.TabIndex = 36;
        this.lblProxyServer.Text = ResourceStrings.Get(27038);
        // 
        // pbFooterProxy
        // 
        this.pbFooterProxy.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbFooterProxy.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pbFooterProxy.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(27014))));
        this.pbFooterProxy.Location = new System.Drawing.Point(3, 551);
        this.pbFooterProxy.Name = ResourceStrings.Get(27000);
        this.pbFooterProxy.Size = new System.Drawing.Size(1279, 24);
        this.pbFooterProxy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbFooterProxy.TabIndex = 69;
        this.pbFooterProxy.TabStop = false;
        this.pbFooterProxy.Click += new System.EventHandler(this.bPaypal_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // OptionsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.tabControl);
        this.Name = ResourceStrings.Get(26980);
        this.Size = new System.Drawing.Size(1293, 604);
        ((System.ComponentModel.ISupportInitialize)(this.pbThemeInfo)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.tabGeneral.ResumeLayout(false);
        this.tabGeneral.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterGeneral)).EndInit();
        this.panelUpdates.ResumeLayout(false);
        this.panelUpdates.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUpdatesSeparator)).EndInit();
        this.panelAppearance.ResumeLayout(false);
        this.panelAppearance.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbAppearanceSeparator)).EndInit();
        this.tabUnfolderise.ResumeLayout(false);
        this.tabUnfolderise.PerformLayout();
        this.panelUpdateInfo.ResumeLayout(false);
        this.panelUpdateInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUpdateInfoSeparator)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterUnfolderise)).EndInit();
        this.panelUnfolderise.ResumeLayout(false);
        this.panelUnfolderise.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbUnfolderiseSeparator)).EndInit();
        this.tabProxy.ResumeLayout(false);
        this.tabProxy.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbProxySeparator)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbFooterProxy)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
    }
}
