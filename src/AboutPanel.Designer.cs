using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using Alphaleonis.Win32;
using Alphaleonis.Win32.Filesystem;
using FenriVo.Updater;

/// <summary>
/// About
/// </summary>

partial class AboutPanel : BaseUserControl
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel contentPanel;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.Panel aboutPanel;
	private System.Windows.Forms.Label versionLabel;
	private System.Windows.Forms.Panel topLinePanel;
	private System.Windows.Forms.Label websiteLabel;
	private System.Windows.Forms.PictureBox productIconPictureBox;
	private System.Windows.Forms.Panel headerPanel;
	private System.Windows.Forms.PictureBox logoPictureBox;
	private System.Windows.Forms.Panel headerLinePanel;
	private System.Windows.Forms.Panel bottomLinePanel;
	private System.Windows.Forms.MenuStrip linksMenuStrip;
	private System.Windows.Forms.ToolStripMenuItem companyMenuItem;
	private System.Windows.Forms.ToolStripMenuItem licenceMenuItem;
	private System.Windows.Forms.ToolStripMenuItem backupLogMenuItem;
	private System.Windows.Forms.ToolStripMenuItem linksMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
	private System.Windows.Forms.ToolStripMenuItem documentationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem technicalHelpMenuItem;
	private System.Windows.Forms.Panel infoPanel;
	private System.Windows.Forms.LinkLabel unlicenseLinkLabel;
	private System.Windows.Forms.LinkLabel copyrightLinkLabel;
	private System.Windows.Forms.Label productLabel;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Timer refreshTimer;

	/// <summary>
	/// Verwendete Ressourcen bereinigen.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		// Detaching the handler keeps the static notifier from holding this control alive after
		// disposal and from calling into a disposed control.
		FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged -= new FTF.dTheme(this.OnSettingsChanged);
		base.Dispose(disposing);
	}

	/// <summary>
	/// Shows message boxes on failure, so it should be called from the UI thread.
	/// </summary>
	internal void UpdateVersionLabel() {
		versionLabel.Text = this.GetVersionText();
	}

	private string GetVersionText() {
		
		UpdaterManager updaterManager = new UpdaterManager();
		// The resource string is appended directly to the directory name with no separator, so it
		// must supply its own leading separator, and the version file name is appended to the
		// result the same way.
		string appFolder = Path.GetDirectoryName(Application.ExecutablePath) + ResourceStrings.Get(21450);
		if (File.Exists(appFolder + updaterManager.VersionXMLFilename)) {
			// A file that exists but cannot be read yields null here; the updater's error text is
			// then shown and the fallback string is returned instead of a version.
			ProductVersionInfo versionInfo = updaterManager.GetProductVersionDetailFromLocalInstalledAppXML(appFolder);
			if (versionInfo == null) {
				MessageBox.Show(updaterManager.ErrorMessage1);
				return ResourceStrings.Get(21452);
			}
			return versionInfo.VersionAsString(versionInfo.ProductVersion);
		}
		// Reached only when the version file is absent; the user sees a message box every time the
		// label is refreshed in this state.
		MessageBox.Show(ResourceStrings.Get(21426));
		return ResourceStrings.Get(21452);
	}

    // Zugriff auf die About User- und MachineName
    // Username
    public string GetUserName() {
		return Environment.UserName;
	}

    // Machinename
    public string GetMachineName() {
		return Environment.MachineName;
	}

    #region Assemblyattributzugriff

    /// <summary>
    /// Ruft den Titel des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyTitle {
		get
		{
			// Abrufen aller Titelattribute für dieses Assembly
			object[] ai = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			// Wenn mindestens ein Titelattribut vorhanden ist, das Titelattribut aber nicht leer ist, den ersten
			//	zurückgeben.  Wenn der Titel eine leere Zeichenfolge ist, Titel mit vorhandenem Dateinamen zurückgeben.
			if (ai.Length > 0)
			{
				AssemblyTitleAttribute aj = ((AssemblyTitleAttribute)ai[0]);
				// An empty title falls through to the file name, so a title attribute set to an
				// empty string behaves like a missing one.
				if (aj.Title != "")
					return aj.Title;
			}
			return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
		}
	}

    /// <summary>
    /// Ruft die Version des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyVersion {
		get
		{
			// Returns the assembly identity version, which can differ from the product version
			// read from the local version file.
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}

    /// <summary>
    /// Ruft die Beschreibung des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyDescription {
		get
		{
			// Abrufen aller Beschreibungsattribute für dieses Assembly
			object[] ai = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			// Wenn keine Beschreibungsattribute vorhanden sind, die leere Zeichenfolge zurückgeben.
			if (ai.Length == 0)
				return "";
			// Andernfalls den Wert des ersten Attributs zurückgeben.
			return ((AssemblyDescriptionAttribute)(ai[0])).Description;
		}
	}

    /// <summary>
    /// Ruft das Produkt des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyProduct {
		get
		{
			// Abrufen aller Produktattribute für dieses Assembly.
			object[] ai = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			// Wenn keine Produktattribute vorhanden sind, die leere Zeichenfolge zurückgeben.
			if (ai.Length == 0)
				return "";
			// Andernfalls den Wert des ersten Attributs zurückgeben.
			return ((AssemblyProductAttribute)(ai[0])).Product;
		}
	}

    /// <summary>
    /// Ruft das Copyright des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyCopyright {
		get
		{
			// Abrufen aller Copyrightattribute für dieses Assembly
			object[] ai = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			// Wenn keine Copyrightattribute vorhanden sind, die leere Zeichenfolge zurückgeben.
			if (ai.Length == 0)
				return "";
			// Andernfalls den Wert des ersten Attributs zurückgeben.
			return ((AssemblyCopyrightAttribute)(ai[0])).Copyright;
		}
	}

    /// <summary>
    /// Ruft den Firmennamen des aktuellen Assemblys ab.
    /// </summary>
    public string AssemblyCompany {
		get
		{
			// Abrufen aller Firmenattribute für dieses Assembly
			object[] ai = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			// Wenn keine Firmenattribute vorhanden sind, die leere Zeichenfolge zurückgeben.
			if (ai.Length == 0)
				return "";
			// Andernfalls den Wert des ersten Attributs zurückgeben.
			return ((AssemblyCompanyAttribute)(ai[0])).Company;
		}
	}

    #endregion

	/// <summary>
	/// The shell opens the URL in the user's default browser; Process.Start throws if no handler is
	/// registered.
	/// </summary>
	private void OnLogoClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://www.vendor.example";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnCopyrightLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		AppController.ShowCopyright(true);
	}

	private void OnUnlicenseLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://unlicense.org";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnCompanyMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://www.vendor.example/family/";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnLicenceMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		// Beside the program, whatever the current working directory is.
		startInfo.FileName = System.IO.Path.Combine(FTF.Globals.AppPath(), "en/software/opensourcelicences.htm");
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnBackupLogMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://www.vendor.example/zd/zdN17.htm";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnLinksMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://www.vendor.example/mailto/";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnHelpMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		// Beside the program, like the licence page.
		startInfo.FileName = System.IO.Path.Combine(FTF.Globals.AppPath(), "Help/index.htm");
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	private void OnTechnicalHelpMenuClick(object sender, System.EventArgs e) {
		ProcessStartInfo startInfo = new ProcessStartInfo();
		startInfo.FileName = "https://www.vendor.example/links/";
		startInfo.UseShellExecute = true;
		Process.Start(startInfo);
	}

	/// <summary>
	/// Layout is suspended before children are added and resumed afterwards so docking is computed
	/// once; control add order decides dock order, and the last added docks first.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutPanel));
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.contentPanel = new System.Windows.Forms.Panel();
		this.topLinePanel = new System.Windows.Forms.Panel();
		this.aboutPanel = new System.Windows.Forms.Panel();
		this.infoPanel = new System.Windows.Forms.Panel();
		this.productIconPictureBox = new System.Windows.Forms.PictureBox();
		this.websiteLabel = new System.Windows.Forms.Label();
		this.versionLabel = new System.Windows.Forms.Label();
		this.unlicenseLinkLabel = new System.Windows.Forms.LinkLabel();
		this.copyrightLinkLabel = new System.Windows.Forms.LinkLabel();
		this.productLabel = new System.Windows.Forms.Label();
		this.titleLabel = new System.Windows.Forms.Label();
		this.bottomLinePanel = new System.Windows.Forms.Panel();
		this.linksMenuStrip = new System.Windows.Forms.MenuStrip();
		this.companyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.backupLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.licenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.linksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.documentationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.technicalHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.cancelButton = new System.Windows.Forms.Button();
		this.headerPanel = new System.Windows.Forms.Panel();
		this.logoPictureBox = new System.Windows.Forms.PictureBox();
		this.headerLinePanel = new System.Windows.Forms.Panel();
		this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		this.contentPanel.SuspendLayout();
		this.aboutPanel.SuspendLayout();
		this.infoPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.productIconPictureBox)).BeginInit();
		this.linksMenuStrip.SuspendLayout();
		this.headerPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
		this.SuspendLayout();
		//
		// contentPanel
		//
		this.contentPanel.BackColor = System.Drawing.Color.Transparent;
		this.contentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.contentPanel.Controls.Add(this.topLinePanel);
		this.contentPanel.Controls.Add(this.aboutPanel);
		this.contentPanel.Controls.Add(this.cancelButton);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.contentPanel.Location = new System.Drawing.Point(0, 80);
		this.contentPanel.Name = "contentPanel";
		this.contentPanel.Size = new System.Drawing.Size(1318, 524);
		this.contentPanel.TabIndex = 0;
		//
		// topLinePanel
		//
		this.topLinePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topLinePanel.BackgroundImage")));
		this.topLinePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.topLinePanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.topLinePanel.Location = new System.Drawing.Point(0, 0);
		this.topLinePanel.Name = "topLinePanel";
		this.topLinePanel.Size = new System.Drawing.Size(1318, 5);
		this.topLinePanel.TabIndex = 64;
		//
		// aboutPanel
		//
		this.aboutPanel.BackColor = System.Drawing.Color.Transparent;
		this.aboutPanel.Controls.Add(this.infoPanel);
		this.aboutPanel.Controls.Add(this.bottomLinePanel);
		this.aboutPanel.Controls.Add(this.linksMenuStrip);
		this.aboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.aboutPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.aboutPanel.Location = new System.Drawing.Point(0, 0);
		this.aboutPanel.Name = "aboutPanel";
		this.aboutPanel.Padding = new System.Windows.Forms.Padding(10);
		this.aboutPanel.Size = new System.Drawing.Size(1318, 524);
		this.aboutPanel.TabIndex = 34;
		//
		// infoPanel
		//
		this.infoPanel.BackColor = System.Drawing.Color.Transparent;
		this.infoPanel.Controls.Add(this.productIconPictureBox);
		this.infoPanel.Controls.Add(this.websiteLabel);
		this.infoPanel.Controls.Add(this.versionLabel);
		this.infoPanel.Controls.Add(this.unlicenseLinkLabel);
		this.infoPanel.Controls.Add(this.copyrightLinkLabel);
		this.infoPanel.Controls.Add(this.productLabel);
		this.infoPanel.Controls.Add(this.titleLabel);
		this.infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.infoPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.infoPanel.Location = new System.Drawing.Point(10, 10);
		this.infoPanel.Name = "infoPanel";
		this.infoPanel.Padding = new System.Windows.Forms.Padding(10);
		this.infoPanel.Size = new System.Drawing.Size(1298, 475);
		this.infoPanel.TabIndex = 93;
		//
		// productIconPictureBox
		//
		this.productIconPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.productIconPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.productIconPictureBox.Image = global::FTF.Properties.Resources.ResourceImage19;
		this.productIconPictureBox.Location = new System.Drawing.Point(12, 39);
		this.productIconPictureBox.Name = "productIconPictureBox";
		this.productIconPictureBox.Size = new System.Drawing.Size(24, 24);
		this.productIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.productIconPictureBox.TabIndex = 40;
		this.productIconPictureBox.TabStop = false;
		//
		// websiteLabel
		//
		this.websiteLabel.AutoSize = true;
		this.websiteLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.websiteLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.websiteLabel.Location = new System.Drawing.Point(198, 43);
		this.websiteLabel.Name = "websiteLabel";
		this.websiteLabel.Size = new System.Drawing.Size(114, 16);
		this.websiteLabel.TabIndex = 58;
		this.websiteLabel.Text = "www.vendor.example";
		//
		// versionLabel
		//
		this.versionLabel.AutoSize = true;
		this.versionLabel.Location = new System.Drawing.Point(147, 43);
		this.versionLabel.Name = "versionLabel";
		this.versionLabel.Size = new System.Drawing.Size(45, 16);
		this.versionLabel.TabIndex = 77;
		this.versionLabel.Text = "Version";
		//
		// unlicenseLinkLabel
		//
		this.unlicenseLinkLabel.AutoSize = true;
		this.unlicenseLinkLabel.LinkColor = System.Drawing.Color.Navy;
		this.unlicenseLinkLabel.Location = new System.Drawing.Point(473, 43);
		this.unlicenseLinkLabel.Name = "unlicenseLinkLabel";
		this.unlicenseLinkLabel.Size = new System.Drawing.Size(37, 16);
		this.unlicenseLinkLabel.TabIndex = 66;
		this.unlicenseLinkLabel.TabStop = true;
		this.unlicenseLinkLabel.Text = "Unlicense";
		this.unlicenseLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.unlicenseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnUnlicenseLinkClicked);
		//
		// copyrightLinkLabel
		//
		this.copyrightLinkLabel.AutoSize = true;
		this.copyrightLinkLabel.LinkColor = System.Drawing.Color.Navy;
		this.copyrightLinkLabel.Location = new System.Drawing.Point(328, 43);
		this.copyrightLinkLabel.Name = "copyrightLinkLabel";
		this.copyrightLinkLabel.Size = new System.Drawing.Size(124, 16);
		this.copyrightLinkLabel.TabIndex = 65;
		this.copyrightLinkLabel.TabStop = true;
		this.copyrightLinkLabel.Text = "Copyright (C) 2009-2023 ";
		this.copyrightLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.copyrightLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCopyrightLinkClicked);
		//
		// productLabel
		//
		this.productLabel.AutoSize = true;
		this.productLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.productLabel.Location = new System.Drawing.Point(42, 43);
		this.productLabel.Name = "productLabel";
		this.productLabel.Size = new System.Drawing.Size(98, 16);
		this.productLabel.TabIndex = 39;
		this.productLabel.Text = "File-To-Folder";
		//
		// titleLabel
		//
		this.titleLabel.AutoSize = true;
		this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.Location = new System.Drawing.Point(9, 10);
		this.titleLabel.Name = "titleLabel";
		this.titleLabel.Size = new System.Drawing.Size(132, 20);
		this.titleLabel.TabIndex = 38;
		this.titleLabel.Text = "About App-Data:";
		//
		// bottomLinePanel
		//
		this.bottomLinePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomLinePanel.BackgroundImage")));
		this.bottomLinePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.bottomLinePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bottomLinePanel.Location = new System.Drawing.Point(10, 485);
		this.bottomLinePanel.Name = "bottomLinePanel";
		this.bottomLinePanel.Size = new System.Drawing.Size(1298, 5);
		this.bottomLinePanel.TabIndex = 88;
		//
		// linksMenuStrip
		//
		this.linksMenuStrip.BackColor = System.Drawing.Color.Transparent;
		this.linksMenuStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.linksMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyMenuItem,
            this.backupLogMenuItem,
            this.licenceMenuItem,
            this.linksMenuItem,
            this.documentationMenuItem,
            this.technicalHelpMenuItem,
            this.helpMenuItem});
		this.linksMenuStrip.Location = new System.Drawing.Point(10, 490);
		this.linksMenuStrip.Name = "linksMenuStrip";
		this.linksMenuStrip.Size = new System.Drawing.Size(1298, 24);
		this.linksMenuStrip.TabIndex = 92;
		this.linksMenuStrip.Text = "menuStrip1";
		//
		// companyMenuItem
		//
		this.companyMenuItem.Name = "companyMenuItem";
		this.companyMenuItem.Size = new System.Drawing.Size(93, 20);
		this.companyMenuItem.Text = "FenriVo-AG";
		this.companyMenuItem.Click += new System.EventHandler(this.OnCompanyMenuClick);
		//
		// backupLogMenuItem
		//
		this.backupLogMenuItem.Name = "backupLogMenuItem";
		this.backupLogMenuItem.Size = new System.Drawing.Size(70, 20);
		this.backupLogMenuItem.Text = "Backuplog";
		this.backupLogMenuItem.Visible = false;
		this.backupLogMenuItem.Click += new System.EventHandler(this.OnBackupLogMenuClick);
		//
		// licenceMenuItem
		//
		this.licenceMenuItem.Name = "licenceMenuItem";
		this.licenceMenuItem.Size = new System.Drawing.Size(55, 20);
		this.licenceMenuItem.Text = "Licence";
		this.licenceMenuItem.Visible = false;
		this.licenceMenuItem.Click += new System.EventHandler(this.OnLicenceMenuClick);
		//
		// linksMenuItem
		//
		this.linksMenuItem.Name = "linksMenuItem";
		this.linksMenuItem.Size = new System.Drawing.Size(38, 20);
		this.linksMenuItem.Text = "Links";
		this.linksMenuItem.Visible = false;
		this.linksMenuItem.Click += new System.EventHandler(this.OnLinksMenuClick);
		//
		// documentationMenuItem
		//
		this.documentationMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.documentationMenuItem.Name = "documentationMenuItem";
		this.documentationMenuItem.Size = new System.Drawing.Size(87, 20);
		this.documentationMenuItem.Text = "Dokumentation";
		this.documentationMenuItem.Click += new System.EventHandler(this.OnDocumentationMenuClick);
		//
		// technicalHelpMenuItem
		//
		this.technicalHelpMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.technicalHelpMenuItem.Name = "technicalHelpMenuItem";
		this.technicalHelpMenuItem.Size = new System.Drawing.Size(91, 20);
		this.technicalHelpMenuItem.Text = "Technical-Help";
		this.technicalHelpMenuItem.Click += new System.EventHandler(this.OnTechnicalHelpMenuClick);
		//
		// helpMenuItem
		//
		this.helpMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.helpMenuItem.Name = "helpMenuItem";
		this.helpMenuItem.Size = new System.Drawing.Size(47, 20);
		this.helpMenuItem.Text = "Help";
		this.helpMenuItem.Click += new System.EventHandler(this.OnHelpMenuClick);
		//
		// cancelButton
		//
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(151, 394);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 20);
		this.cancelButton.TabIndex = 31;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		//
		// headerPanel
		//
		this.headerPanel.BackColor = System.Drawing.Color.Transparent;
		this.headerPanel.Controls.Add(this.logoPictureBox);
		this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerPanel.Location = new System.Drawing.Point(0, 0);
		this.headerPanel.Name = "headerPanel";
		this.headerPanel.Size = new System.Drawing.Size(1318, 80);
		this.headerPanel.TabIndex = 31;
		//
		// logoPictureBox
		//
		this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.logoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
		this.logoPictureBox.Image = global::FTF.Properties.Resources.ResourceImage04;
		this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
		this.logoPictureBox.Name = "logoPictureBox";
		this.logoPictureBox.Size = new System.Drawing.Size(243, 80);
		this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.logoPictureBox.TabIndex = 0;
		this.logoPictureBox.TabStop = false;
		this.logoPictureBox.Click += new System.EventHandler(this.OnLogoClick);
		//
		// headerLinePanel
		//
		this.headerLinePanel.BackColor = System.Drawing.Color.Transparent;
		this.headerLinePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLinePanel.BackgroundImage")));
		this.headerLinePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.headerLinePanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerLinePanel.Location = new System.Drawing.Point(0, 80);
		this.headerLinePanel.Name = "headerLinePanel";
		this.headerLinePanel.Size = new System.Drawing.Size(1318, 5);
		this.headerLinePanel.TabIndex = 65;
		//
		// refreshTimer
		//
		this.refreshTimer.Interval = 250;
		this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
		//
		// AboutPanel
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.BackColor = System.Drawing.Color.DarkGray;
		this.Controls.Add(this.headerLinePanel);
		this.Controls.Add(this.contentPanel);
		this.Controls.Add(this.headerPanel);
		this.Name = "AboutPanel";
		this.Size = new System.Drawing.Size(1318, 604);
		this.contentPanel.ResumeLayout(false);
		this.aboutPanel.ResumeLayout(false);
		this.aboutPanel.PerformLayout();
		this.infoPanel.ResumeLayout(false);
		this.infoPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.productIconPictureBox)).EndInit();
		this.linksMenuStrip.ResumeLayout(false);
		this.linksMenuStrip.PerformLayout();
		this.headerPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
		this.ResumeLayout(false);
	}
}
