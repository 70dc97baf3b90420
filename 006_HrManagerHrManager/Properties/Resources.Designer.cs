using System.Drawing;
using System.Globalization;
using System.Resources;

namespace HrManager.Properties
{
    /// <summary>The images the designers of 006 name (Resources.resx; blank placeholders).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("HrManager.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap Add
        {
            get { return (Bitmap)ResourceManager.GetObject("Add", resourceCulture); }
        }

        internal static Bitmap cancle
        {
            get { return (Bitmap)ResourceManager.GetObject("cancle", resourceCulture); }
        }

        internal static Bitmap delete
        {
            get { return (Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static Bitmap edit
        {
            get { return (Bitmap)ResourceManager.GetObject("edit", resourceCulture); }
        }

        internal static Bitmap exit1
        {
            get { return (Bitmap)ResourceManager.GetObject("exit1", resourceCulture); }
        }

        internal static Bitmap print
        {
            get { return (Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static Bitmap query
        {
            get { return (Bitmap)ResourceManager.GetObject("query", resourceCulture); }
        }

        internal static Bitmap save
        {
            get { return (Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static Bitmap End
        {
            get { return (Bitmap)ResourceManager.GetObject("End", resourceCulture); }
        }

        internal static Bitmap First1
        {
            get { return (Bitmap)ResourceManager.GetObject("First1", resourceCulture); }
        }

        internal static Bitmap up
        {
            get { return (Bitmap)ResourceManager.GetObject("up", resourceCulture); }
        }
    }
}
