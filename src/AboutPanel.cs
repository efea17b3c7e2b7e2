/// <summary>
/// The About page.
/// </summary>
partial class AboutPanel
{
	internal AboutPanel()
	{
		this.InitializeComponent();
		// Applies the current background once here, since the ThemeChanged handler only runs on
		// later theme changes.
		this.OnSettingsChanged();
		FenriVo.CommonClasses.CommonClassesAppAction.ThemeChanged += new FTF.dTheme(this.OnSettingsChanged);
	}

	private void OnSettingsChanged()
	{
		this.BackColor = FenriVo.Theme.LHSTheme.UCBackground;
	}

	private void OnDocumentationMenuClick(object sender, System.EventArgs e)
	{
		new FTF.FTFHelp(this.FindForm(), FTF.HelpSection.Contents);
	}

	private void OnRefreshTimerTick(object sender, System.EventArgs e)
	{
		// Turned off first so each start gives one refresh; the timer stays off until it is
		// enabled again.
		this.refreshTimer.Enabled = false;
		this.UpdateVersionLabel();
	}
}
