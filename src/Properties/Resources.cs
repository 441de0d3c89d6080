/*
 * Loads PNG images embedded in the assembly. Each property decodes its image afresh on every read,
 * so the caller owns, and should dispose, the Bitmap it gets.
 */
using System.Drawing;

namespace HUDupdater.Properties
{
    // Reads the images embedded from the Resources folder (blank placeholders for the missing art)
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            // The resource name is built from the image name, so "alpha" becomes
            // "HUDupdater.Resources.alpha.png".
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("HUDupdater.Resources." + name + ".png"))
            using (var image = Image.FromStream(stream))
            {
                // GDI+ needs the source stream to stay open for an image read from it. Copying
                // into a new Bitmap lets the stream and the decoded image both be disposed here.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// Each read returns a new Bitmap; nothing is cached.
        /// </summary>
        internal static Bitmap alpha
        {
            get { return Load("alpha"); }
        }

        internal static Bitmap closebutton
        {
            get { return Load("closebutton"); }
        }

        internal static Bitmap moveup
        {
            get { return Load("moveup"); }
        }

        internal static Bitmap movedown
        {
            get { return Load("movedown"); }
        }

        internal static Bitmap crosshairpreview
        {
            get { return Load("crosshairpreview"); }
        }
    }
}
