/*
 * Moves the options page's values between the controls and the stored settings. The constructor
 * builds the updater manager, lays out the controls and subscribes to theme changes; the
 * designer's Dispose removes that subscription. LoadSettings fills the controls from
 * Settings.Default and from the updater manager's proxy details, and SaveAllButProxy writes the
 * non-proxy values back. Proxy edits are saved only through SaveProxySettings. It checks the
 * scheme and server first and reports problems on the save button through errorProvider.
 */
using System;
using System.Windows.Forms;

partial class OptionsPanel : BaseUserControl
{
    /// <summary>
    /// Created in the constructor; it is the only source and sink of proxy details here.
    /// </summary>
    private FenriVo.Updater.UpdaterManager updaterManager;
    /// <summary>
    /// Created on the first LoadSettings and reused on later calls, hosted inside the advSetup
    /// panel.
    /// </summary>
    private TransformOptionsForm advancedSetup;

    internal OptionsPanel()
    {
        updaterManager = new FenriVo.Updater.UpdaterManager();

        // This call is required by the Windows Form Designer.
        InitializeComponent();
        // Must follow InitializeComponent, which is where tabControl is created.
        RemoveTabAndBorder();

        // Add any initialization after the InitializeComponent() call
        FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged += new FTF.dTheme(SettingsNotifier_OptionConfigChanged);
    }

    /// <summary>
    /// Each control is set from stored values. Assigning a new themeComboBox.SelectedIndex fires
    /// themeComboBox_SelectedIndexChanged, so loading also applies the stored theme. The combo has
    /// two items, so the stored Theme must be 0 or 1, or -1 for no selection.
    /// </summary>
    internal void LoadSettings()
    {
        if (advancedSetup == null)
        {
            advancedSetup = new TransformOptionsForm();
        }

        advSetup.Controls.Add(this.advancedSetup);

        this.advancedSetup.LoadRules(new FilterSource(StartupMode.Enabled));

        chkIncludeSubFolders.Checked = FTF.Properties.Settings.Default.Unfolderise_IncludeSubFolders_cm;
        chkDeleteParentFolder.Checked = FTF.Properties.Settings.Default.Unfolderise_DeleteFolder_cm;
        chkDeleteEmptyFolders.Checked = FTF.Properties.Settings.Default.Unfolderise_DeleteAllEmptyFolders_cm;
        this.txtFileTypeToFilter.Text = FTF.Properties.Settings.Default.FileFilter_UnFolderise_cm;

        // Appearance Set Up
        this.themeComboBox.SelectedIndex = FTF.Properties.Settings.Default.Theme;

        // Check for updates
        checkforUpdates.Checked = FTF.Properties.Settings.Default.CheckForUpdates;

        // Clear for startup - we will find a proxy or validate at a later date
        errorProvider.SetError(btProxySave, "");


        // display the current proxy details if any
        FenriVo.Updater.WebProxyDetails webProxyDetails = updaterManager.GetProxySettings();

        this.cboUseProxy.Checked = webProxyDetails.Enabled;
        ProxyToolstrip(cboUseProxy.Checked);

        // With no stored address, the checkbox is forced off and the fields cleared, so the proxy
        // never shows as enabled without an address.
        if (webProxyDetails.uri != null)
        {
            txtProxyScheme.Text = webProxyDetails.uri.Scheme;
            txtProxyServer.Text = webProxyDetails.uri.Host;
            txtProxyPort.Text = webProxyDetails.uri.Port.ToString();
        }
        else
        {
            cboUseProxy.Checked = false;
            ProxyToolstrip(false);
            txtProxyScheme.Text = "";
            txtProxyServer.Text = "";
            txtProxyPort.Text = "";
        }
    }

    private void btResetWarnings_Click(object sender, EventArgs e)
    {
        // The flag changes only if the user confirms, and it is saved at once rather than waiting
        // for SaveAllButProxy.
        if (new DamageWarningCheck().Confirm())
        {
            FTF.Properties.Settings.Default.HideSystemDamageWarning = false;
            FTF.Properties.Settings.Default.Save();
        }
    }

    /// <summary>
    /// Returns true while the proxy is off. Both validators write to the same error slot on
    /// btProxySave, so each success clears the other's message; with scheme "http" and a blank
    /// server, the scheme check clears it and the server check sets it again.
    /// </summary>
    private bool ValidateProxyScheme()
    {
        if (!cboUseProxy.Checked)
        {
            return true;
        }

        if (string.IsNullOrWhiteSpace(txtProxyScheme.Text))
        {
            errorProvider.SetError(btProxySave, ResourceStrings.Get(25584));
            return false;
        }

        errorProvider.SetError(btProxySave, "");
        return true;
    }

    private bool ValidateProxyServer()
    {
        if (!cboUseProxy.Checked)
        {
            return true;
        }

        if (string.IsNullOrWhiteSpace(txtProxyServer.Text))
        {
            errorProvider.SetError(btProxySave, ResourceStrings.Get(25571));
            return false;
        }

        errorProvider.SetError(btProxySave, "");
        return true;
    }

    /// <summary>
    /// Also disables the save and reset buttons, so with the proxy off only the checkbox is usable.
    /// </summary>
    private void ProxyToolstrip(bool Enabled)
    {
        txtProxyScheme.Enabled = Enabled;
        txtProxyServer.Enabled = Enabled;
        txtProxyPort.Enabled = Enabled;
        btProxySave.Enabled = Enabled;
        btProxyReset.Enabled = Enabled;
    }

    /// <summary>
    /// Checked has already toggled when Click fires. Unticking saves straight away, and the
    /// validators pass because the box is off. Ticking only unlocks the fields; nothing is stored
    /// until the save button.
    /// </summary>
    private void cboUseProxy_Click(object sender, EventArgs e)
    {
        if (!cboUseProxy.Checked)
        {
            errorProvider.SetError(btProxySave, "");
            this.ProxyToolstrip(false);
            SaveProxySettings();
        }
        else
        {
            this.ProxyToolstrip(true);
            txtProxyScheme.Focus();
        }
    }

    private void btCheckForUpdates_Click(object sender, EventArgs e)
    {
        FTF.AppAction.CheckForUpdates(true);
    }

    private void btProxySave_Click(object sender, EventArgs e)
    {
        SaveProxySettings();
    }

    private void updateLinkEvent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        System.Diagnostics.Process.Start(ResourceStrings.Get(25502));
    }

    private void themeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        FenriVo.CommonClasses.CommonClassesAppAction.ChangeTheme(themeComboBox.SelectedIndex);
    }

    /// <summary>
    /// Shows the tab headers as flat buttons instead of tabs with a border; every page stays
    /// reachable through them.
    /// </summary>
    private void RemoveTabAndBorder()
    {
        tabControl.Appearance = TabAppearance.FlatButtons;
    }

    private void SettingsNotifier_OptionConfigChanged()
    {
        // Runs on every ThemeChanged event and gives the three tab pages the theme's background in
        // one chained assignment.
        tabGeneral.BackColor = tabUnfolderise.BackColor = tabProxy.BackColor = FenriVo.Theme.LHSTheme.UCBackground;
    }

    /// <summary>
    /// Saves the proxy unless it is enabled without a scheme or a server; the validators then leave
    /// their message on the save button.
    /// </summary>
    private void SaveProxySettings()
    {
        if (!(ValidateProxyScheme() && ValidateProxyServer()))
        {
            return;
        }

        FenriVo.Updater.WebProxyDetails webProxyDetails = new FenriVo.Updater.WebProxyDetails();
        webProxyDetails.Enabled = cboUseProxy.Checked;
        // Each part is trimmed so spaces typed around the input do not reach the combined uri.
        webProxyDetails.uri = webProxyDetails.CombinePartsIntoUri(txtProxyScheme.Text.Trim(), txtProxyServer.Text.Trim(), txtProxyPort.Text.Trim());
        updaterManager.SaveProxySettings(webProxyDetails);
    }

    private void btProxyReset_Click(object sender, EventArgs e)
    {
        // Stores a disabled, empty proxy; the validators pass because the box is now unchecked.
        cboUseProxy.Checked = false;
        txtProxyScheme.Text = txtProxyServer.Text = txtProxyPort.Text = "";
        errorProvider.SetError(btProxySave, "");
        ProxyToolstrip(false);
        SaveProxySettings();
    }

    /// <summary>
    /// With two items, index 1 becomes (1 + 1) % 2 = 0, and index -1 becomes 0.
    /// </summary>
    private void cboChangeAppearance_Click(object sender, EventArgs e)
    {
        // Moves to the next theme; the index change applies it.
        themeComboBox.SelectedIndex = (themeComboBox.SelectedIndex + 1) % themeComboBox.Items.Count;
    }

    private void bPaypal_Click(object sender, EventArgs e)
    {
        // Passes the click and its arguments to a new AppUI built for eProduct.FileToFolder with
        // two null arguments.
        new FenriVoKey.External.AppClasses.AppUI(FenriVoKey.Unsafe.eProduct.FileToFolder, null, null).labelGoPro_Click(sender, e);
    }

    /// <summary>
    /// Writes the page's Unfolderise options, theme and update choice back; the proxy is saved by
    /// its own button.
    /// </summary>
    internal bool SaveAllButProxy()
    {
        // These assignments stay in memory until Save below persists them.
        FTF.Properties.Settings.Default.Unfolderise_IncludeSubFolders_cm = chkIncludeSubFolders.Checked;
        FTF.Properties.Settings.Default.Unfolderise_DeleteFolder_cm = chkDeleteParentFolder.Checked;
        FTF.Properties.Settings.Default.Unfolderise_DeleteAllEmptyFolders_cm = chkDeleteEmptyFolders.Checked;
        FTF.Properties.Settings.Default.FileFilter_UnFolderise_cm = txtFileTypeToFilter.Text;
        FTF.Properties.Settings.Default.Theme = themeComboBox.SelectedIndex;
        FTF.Properties.Settings.Default.CheckForUpdates = checkforUpdates.Checked;
        FTF.Properties.Settings.Default.Save();
        // The method always returns true; an exception from Save propagates to the caller instead.
        return true;
    }
}
