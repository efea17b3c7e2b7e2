/// <summary>
/// Two-state enums; Disabled and Off are the zero defaults.
/// </summary>
internal enum StartupMode { Disabled, Enabled };
internal enum ToggleState { Off, On };
