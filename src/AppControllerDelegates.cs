#region Event delegates

/// <summary>
/// All four window and startup settings travel together in one call.
/// </summary>
internal delegate void MinimiseSettingsHandler(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun, bool RunAtStartup);

/// <summary>
/// Passing true shows the pop-up even while the window is not minimised.
/// </summary>
internal delegate void PopUpHandler(string PopUpMessage, bool ShowEvenIfNOTMinimised);

/// <summary>
/// Used to call the function that sets the status bar message in Form1 from anywhere
/// </summary>
/// <param name="stdstring">string - This is the text to display</param>
internal delegate void StatusTextHandler(string stdstring);

/// <summary>
/// Use to call the function to update the count of files
/// </summary>
internal delegate void RefreshHandler();

/// <summary>
/// Use to call the function to update the itemview (because we have finished extracting)
/// </summary>
internal delegate void CloseHandler();

#endregion
