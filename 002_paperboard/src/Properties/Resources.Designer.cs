namespace paperboard.Properties
{
    /// <summary>The button images of the screens (Resources.resx; blank placeholders).</summary>
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("paperboard.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap SUNDO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SUNDO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SAVE
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAVE", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PRINT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PRINT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EDIT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EDIT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap QUIT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QUIT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FIND
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FIND", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DELETE_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DELETE_1", resourceCulture); }
        }
    }
}
