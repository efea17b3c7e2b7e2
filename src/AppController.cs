internal static class AppController
{
	internal static event FenriVo.Updater.dUpdateRequest UpdateRequested;

	internal static event PopUpHandler PopUpRequested;

	internal static event MinimiseSettingsHandler SettingsChanged;

	internal static event StatusTextHandler LogMessage;

	internal static void RaisePopUpRequested(string PopUpMessage, bool ShowEvenIfNOTMinimised)
	{
		// Copying the delegate to a local first means a subscriber removed between the null check
		// and the call cannot cause a null reference; every Raise method uses this pattern.
		PopUpHandler handler = AppController.PopUpRequested;
		handler?.Invoke(PopUpMessage, ShowEvenIfNOTMinimised);
	}

	internal static void RaiseLogMessage(string LogString)
	{
		StatusTextHandler handler = AppController.LogMessage;
		handler?.Invoke(LogString);
	}

	internal static void RaiseUpdateRequested(bool ManualUpdateRequested)
	{
		FenriVo.Updater.dUpdateRequest handler = AppController.UpdateRequested;
		handler?.Invoke(ManualUpdateRequested);
	}

	internal static void RaiseSettingsChanged(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun, bool RunAtStartup)
	{
		MinimiseSettingsHandler handler = AppController.SettingsChanged;
		handler?.Invoke(MinimiseToTray, MinimiseOnClose, MinimiseOnRun, RunAtStartup);
	}

	/// <summary>
	/// Shows the assembly's copyright, and its version too when WithVersion is set.
	/// </summary>
	internal static void ShowCopyright(bool WithVersion)
	{
		System.Reflection.Assembly assembly = typeof(AppController).Assembly;
		object[] copyright = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
		string text = copyright.Length == 0 ? string.Empty : ((System.Reflection.AssemblyCopyrightAttribute)copyright[0]).Copyright;
		// The second argument is the assembly's version string when WithVersion is set, otherwise
		// an empty string.
		FenriVo.Messaging.StaticMessages.ShortMessages.Info_OK(text, WithVersion ? assembly.GetName().Version.ToString() : string.Empty);
	}
}
