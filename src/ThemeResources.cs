using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Resources;
using FenriVo.Theme;

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed partial class ThemeResources
{
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ThemeResources()
    {
    }
}
