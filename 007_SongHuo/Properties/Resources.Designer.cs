using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SongHuo.Properties
{
    /// <summary>The images the designers of 007 name (Resources.resx; blank placeholders).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("SongHuo.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap PRINT
        {
            get { return (Bitmap)ResourceManager.GetObject("PRINT", resourceCulture); }
        }

        internal static Bitmap SUNDO
        {
            get { return (Bitmap)ResourceManager.GetObject("SUNDO", resourceCulture); }
        }
    }
}
