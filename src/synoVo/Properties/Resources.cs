using System.Drawing;

namespace synoVo.Properties
{
    // The art is missing: each image is a blank placeholder of the size its panel or button uses.
    internal class Resources
    {
        internal static Bitmap b_calprev { get { return new Bitmap(25, 25); } }

        internal static Bitmap b_calnext { get { return new Bitmap(25, 25); } }

        internal static Bitmap b_calprev_s { get { return new Bitmap(25, 25); } }

        internal static Bitmap b_calnext_s { get { return new Bitmap(25, 25); } }

        internal static Bitmap b_null30 { get { return new Bitmap(30, 30); } }

        internal static Bitmap pclogin { get { return new Bitmap(450, 300); } }
    }
}
