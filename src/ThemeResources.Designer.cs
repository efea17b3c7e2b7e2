using System.Drawing;

/// <summary>
/// The images of the two colour schemes, read from ThemeResources.resx.
/// </summary>
internal sealed partial class ThemeResources
{
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new global::System.Resources.ResourceManager("ThemeResources", typeof(ThemeResources).Assembly);
            }
            return resourceMan;
        }
    }

    internal static Bitmap btn1_v2_gray => (Bitmap)ResourceManager.GetObject("btn1_v2_gray", resourceCulture);

    internal static Bitmap main_header_background_gray => (Bitmap)ResourceManager.GetObject("main_header_background_gray", resourceCulture);

    internal static Bitmap messagebox_arrow_gray => (Bitmap)ResourceManager.GetObject("messagebox_arrow_gray", resourceCulture);

    internal static Bitmap btn1_v2_blue => (Bitmap)ResourceManager.GetObject("btn1_v2_blue", resourceCulture);

    internal static Bitmap header_blue => (Bitmap)ResourceManager.GetObject("header_blue", resourceCulture);

    internal static Bitmap messagebox_arrow_blue => (Bitmap)ResourceManager.GetObject("messagebox_arrow_blue", resourceCulture);
}
