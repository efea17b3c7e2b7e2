/*
 * Holds one process-wide set of colors and images for the user interface, filled in by SetTheme
 * from one of two fixed palettes. Other code reads the public static fields as shared state. Until
 * SetTheme runs with 0 or 1, the Color fields stay Color.Empty and the Image fields stay null.
 * Each call overwrites the whole set, so switching themes means calling SetTheme again.
 */
using System.Drawing;

namespace FenriVo.Theme
{
    public enum ThemeTypes { Gray = 0, Blue = 1 }

    public static class LHSTheme
    {
        /// <summary>
        /// Records which palette SetTheme last applied; before any call it reads Gray, because Gray
        /// is the enum's zero value.
        /// </summary>
        public static ThemeTypes ThemeType;
        public static Color MenuButtonText_MouseEnter;
        public static Color MenuButtonText_MouseLeave;
        public static Image MenuButtonBackground;
        public static Color UCBackground;
        public static Color MainScreenBackground;
        public static Color MainScreenOuterBorderBackground;
        public static Image HeaderBackgroundImage;

        //LHSMessageBox Theme
        public static Image MessageBoxLHSImage;
        public static string MessageBoxHTMLBackgroundColor;
        public static Color MessageBoxButtonPanelBackgroundColor;
        public static Color MessageBoxDividerBackgroundColor;
        public static Color BusyMessageBackgroundColor;

        //Gray Color Scheme
        private static Color GrayColor_MessageBoxHTMLBackgroundColor = Color.FromArgb(128, 128, 128);
        private static Color GrayColor_MessageBoxDividerColor = Color.FromArgb(171, 171, 171);
        /// <summary>
        /// Same shade as the divider Color above: AB in hex is 171, so #ABABAB matches 171,171,171.
        /// </summary>
        private static string GrayColor_MessageBoxHTMLColor = "#ABABAB";

        //Blue Color Scheme
        private static Color BlueColor_MessageBoxHTMLBackgroundColor = Color.FromArgb(43, 59, 82);
        private static Color BlueColor_MessageBoxDividerColor = Color.FromArgb(240, 240, 240);
        private static string BlueColor_MessageBoxHTMLColor = "#F0F0F0";

        public static void SetTheme(int themeType)
        {
            // The integer picks the palette: 1 applies the gray values and records
            // ThemeTypes.Gray, while 0 applies the blue values and records ThemeTypes.Blue.
            switch (themeType)
            {
                case 1:
                    ThemeType = ThemeTypes.Gray;
                    MenuButtonText_MouseEnter = Color.White;
                    MenuButtonText_MouseLeave = Color.FromArgb(224, 224, 224);
                    MenuButtonBackground = global::ThemeResources.btn1_v2_gray;
                    UCBackground = GrayColor_MessageBoxHTMLBackgroundColor;
                    MainScreenBackground = Color.Black;
                    MainScreenOuterBorderBackground = Color.Black;
                    HeaderBackgroundImage = global::ThemeResources.btn1_v2_gray;
                    HeaderBackgroundImage = global::ThemeResources.main_header_background_gray;
                    MessageBoxLHSImage = global::ThemeResources.messagebox_arrow_gray;
                    MessageBoxHTMLBackgroundColor = GrayColor_MessageBoxHTMLColor;
                    // The chained assignment gives the button panel and the divider the same gray,
                    // 171,171,171.
                    MessageBoxButtonPanelBackgroundColor = MessageBoxDividerBackgroundColor = GrayColor_MessageBoxDividerColor;
                    break;

                case 0:
                    ThemeType = ThemeTypes.Blue;
                    MenuButtonText_MouseEnter = Color.White;
                    MenuButtonText_MouseLeave = Color.FromArgb(224, 224, 224);
                    MenuButtonBackground = global::ThemeResources.btn1_v2_blue;
                    // In the blue scheme, user controls take the light 240,240,240 shade while the
                    // main screen takes the dark 43,59,82.
                    UCBackground = BlueColor_MessageBoxDividerColor;
                    MainScreenBackground = BlueColor_MessageBoxHTMLBackgroundColor;
                    MainScreenOuterBorderBackground = BlueColor_MessageBoxHTMLBackgroundColor;
                    HeaderBackgroundImage = global::ThemeResources.header_blue;
                    MessageBoxLHSImage = global::ThemeResources.messagebox_arrow_blue;
                    MessageBoxHTMLBackgroundColor = BlueColor_MessageBoxHTMLColor;
                    MessageBoxButtonPanelBackgroundColor = MessageBoxDividerBackgroundColor = BlueColor_MessageBoxDividerColor;
                    break;

                // Any other value changes nothing and leaves the previously applied theme, or the
                // empty defaults if no theme was set.
                default: break;
            }
        }
    }
}
