using System.Drawing;

namespace Sunny.UI.Demo.Properties
{
    /// <summary>
    /// The program's images, embedded in the assembly.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap save
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Sunny.UI.Demo.Properties.save.png")); }
        }
    }
}
