using FenriVo.Theme;

namespace FenriVo.CommonClasses
{
    /// <summary>
    /// The theme relay: ChangeTheme applies a theme and tells every page to repaint.
    /// </summary>
    public static class CommonClassesAppAction
    {
        public static event FTF.dTheme ThemeChanged;

        public static void ChangeTheme(int Theme)
        {
            LHSTheme.SetTheme(Theme);
            ThemeChanged?.Invoke();
        }
    }
}
