using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SyviRen.Properties
{
    /// <summary>
    /// The program's images (the dashboard card icons). The artwork is not in the project, so
    /// every image is a blank 32x32 transparent placeholder.
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new PlaceholderResourceManager();
                }
                return resourceMan;
            }
        }

        class PlaceholderResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(32, 32);
            }
        }
    }
}
