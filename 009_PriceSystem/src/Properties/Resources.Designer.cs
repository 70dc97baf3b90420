using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace PriceSystem.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("PriceSystem.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap DELETE_1
        {
            get
            {
                object obj = ResourceManager.GetObject("DELETE_1", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap EDIT
        {
            get
            {
                object obj = ResourceManager.GetObject("EDIT", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap FIND
        {
            get
            {
                object obj = ResourceManager.GetObject("FIND", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap NEW
        {
            get
            {
                object obj = ResourceManager.GetObject("NEW", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap PRINT
        {
            get
            {
                object obj = ResourceManager.GetObject("PRINT", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap QUIT
        {
            get
            {
                object obj = ResourceManager.GetObject("QUIT", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap SAVE
        {
            get
            {
                object obj = ResourceManager.GetObject("SAVE", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap SUNDO
        {
            get
            {
                object obj = ResourceManager.GetObject("SUNDO", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap systemsetDelete
        {
            get
            {
                object obj = ResourceManager.GetObject("systemsetDelete", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap systemsetEdit
        {
            get
            {
                object obj = ResourceManager.GetObject("systemsetEdit", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }
    }
}
