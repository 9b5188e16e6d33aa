using System.Drawing;

namespace WindowsFormsApplication1.Properties
{
    //Blank placeholders: the program's art can't be had, so each image is an empty transparent bitmap.
    internal class Resources
    {
        internal static Bitmap logo_konfigurator
        {
            get { return new Bitmap(404, 192); }
        }

        internal static Bitmap Drak_OK
        {
            get { return new Bitmap(344, 197); }
        }

        internal static Bitmap no_signal
        {
            get { return new Bitmap(20, 20); }
        }

        internal static Bitmap konfigurator
        {
            get { return new Bitmap(64, 64); }
        }
    }
}
