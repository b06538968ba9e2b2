/*
 * Each property reads its PNG from the assembly's embedded resources on every access, so every get
 * builds a new Bitmap that the caller owns.
 */
using System.Drawing;

namespace PDFSIGNMAN_lite.Properties
{
    /// <summary>
    /// The forms' images, embedded beside this file as PNG resources (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            // The name is used as given plus ".png", with no namespace prefix; _lock, for example,
            // looks up "lock.png".
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
        }

        internal static Bitmap search => Load("search");
        internal static Bitmap LeftArrow => Load("LeftArrow");
        internal static Bitmap UpArrow => Load("UpArrow");
        internal static Bitmap open => Load("open");
        internal static Bitmap add1_48 => Load("add1_48");
        internal static Bitmap delete => Load("delete");
        internal static Bitmap _lock => Load("lock");
        internal static Bitmap unlocked => Load("unlocked");
    }
}
