/*
 * Loads the button images from PNG files embedded in the assembly, each getter building a new
 * Bitmap on every read.
 */
namespace SubtitlesOffset.My.Resources
{
    using System.Drawing;

    // the button images; the PNG files under Resources/ are blank placeholders for the missing art
    internal static class Resources
    {
        internal static Bitmap text_bold
        {
            get
            {
                return GetBitmap("text_bold");
            }
        }

        internal static Bitmap text_italic
        {
            get
            {
                return GetBitmap("text_italic");
            }
        }

        internal static Bitmap select_by_color
        {
            get
            {
                return GetBitmap("select_by_color");
            }
        }

        private static Bitmap GetBitmap(string name)
        {
            // The manifest name is the root namespace, folder and file name joined by dots, e.g.
            // text_bold becomes SubtitlesOffset.Resources.text_bold.png. A name that is not
            // embedded gives a null stream.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SubtitlesOffset.Resources." + name + ".png"));
        }
    }
}
