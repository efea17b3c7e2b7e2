using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FTF.Properties {
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources {
		private static System.Resources.ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources() {
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager Manager {
			get {
				if (resourceMan == null) {
					resourceMan = new System.Resources.ResourceManager(ResourceStrings.a(27550), typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		internal static Bitmap ResourceImage01 => (Bitmap)Manager.GetObject(ResourceStrings.a(27511), resourceCulture);

		internal static Bitmap ResourceImage02 => (Bitmap)Manager.GetObject(ResourceStrings.a(27492), resourceCulture);

		internal static Bitmap ResourceImage03 => (Bitmap)Manager.GetObject(ResourceStrings.a(27475), resourceCulture);

		internal static Bitmap ResourceImage04 => (Bitmap)Manager.GetObject(ResourceStrings.a(27465), resourceCulture);

		internal static Bitmap ResourceImage05 => (Bitmap)Manager.GetObject(ResourceStrings.a(27455), resourceCulture);

		internal static Bitmap ResourceImage06 => (Bitmap)Manager.GetObject(ResourceStrings.a(27437), resourceCulture);

		internal static Bitmap ResourceImage07 => (Bitmap)Manager.GetObject(ResourceStrings.a(27412), resourceCulture);

		internal static Bitmap ResourceImage08 => (Bitmap)Manager.GetObject(ResourceStrings.a(27401), resourceCulture);

		internal static Bitmap ResourceImage09 => (Bitmap)Manager.GetObject(ResourceStrings.a(27889), resourceCulture);

		internal static Bitmap ResourceImage10 => (Bitmap)Manager.GetObject(ResourceStrings.a(27896), resourceCulture);

		internal static Bitmap ResourceImage11 => (Bitmap)Manager.GetObject(ResourceStrings.a(27885), resourceCulture);

		internal static Bitmap ResourceImage12 => (Bitmap)Manager.GetObject(ResourceStrings.a(27868), resourceCulture);

		internal static Bitmap ResourceImage13 => (Bitmap)Manager.GetObject(ResourceStrings.a(27846), resourceCulture);

		internal static Bitmap ResourceImage14 => (Bitmap)Manager.GetObject(ResourceStrings.a(27825), resourceCulture);

		internal static Bitmap ResourceImage15 => (Bitmap)Manager.GetObject(ResourceStrings.a(27831), resourceCulture);

		internal static Bitmap ResourceImage16 => (Bitmap)Manager.GetObject(ResourceStrings.a(27837), resourceCulture);

		internal static Bitmap ResourceImage17 => (Bitmap)Manager.GetObject(ResourceStrings.a(27821), resourceCulture);

		internal static Bitmap ResourceImage18 => (Bitmap)Manager.GetObject(ResourceStrings.a(27799), resourceCulture);

		internal static Bitmap ResourceImage19 => (Bitmap)Manager.GetObject(ResourceStrings.a(27780), resourceCulture);

		internal static Bitmap ResourceImage20 => (Bitmap)Manager.GetObject(ResourceStrings.a(27764), resourceCulture);
	}
}
