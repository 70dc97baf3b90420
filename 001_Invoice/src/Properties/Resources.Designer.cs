using System.ComponentModel;

namespace Invoice.Properties
{
    /// <summary>The images of Properties/Resources.resx.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Invoice.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap SAVE
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAVE"); }
        }
    }
}
