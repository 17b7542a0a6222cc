using System.Drawing;

namespace Ralmevik.Cps.Properties
{
    /// <summary>
    /// The toolstrip images. The tree ships no image files, so these are blank placeholders.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap del16 { get; } = new Bitmap(16, 16);

        internal static Bitmap Plus32 { get; } = new Bitmap(32, 32);
    }
}
