// The generated resource class of the program, written back from its uses. The images were not part of the
// first commit, so every image is a blank placeholder of the size of a toolbar icon.
using System.Drawing;

namespace GALNOTIA.Properties
{
    /// <summary>
    /// Every member is static, and no image is cached: each one is built again on every read.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each call makes a new 16×16 bitmap, so every caller gets its own instance and owns it.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Each read turns a fresh 16×16 bitmap into an icon handle with GetHicon and wraps that
        /// handle in a new Icon; the bitmap is not kept.
        /// </summary>
        internal static Icon favicon
        {
            get { return Icon.FromHandle(Blank().GetHicon()); }
        }

        /// <summary>
        /// This and every bitmap property below return a new object from Blank on each read. Two
        /// reads of one property are never the same reference, and each caller owns what it gets.
        /// </summary>
        internal static Bitmap Copy { get { return Blank(); } }
        internal static Bitmap Delete { get { return Blank(); } }
        internal static Bitmap downerw { get { return Blank(); } }
        internal static Bitmap emptystars { get { return Blank(); } }
        internal static Bitmap excel { get { return Blank(); } }
        internal static Bitmap Favorite { get { return Blank(); } }
        internal static Bitmap Filter { get { return Blank(); } }
        internal static Bitmap Gray { get { return Blank(); } }
        internal static Bitmap Green { get { return Blank(); } }
        internal static Bitmap mail { get { return Blank(); } }
        internal static Bitmap marketEye { get { return Blank(); } }
        internal static Bitmap pdf { get { return Blank(); } }
        internal static Bitmap pdf1 { get { return Blank(); } }
        internal static Bitmap Refresh { get { return Blank(); } }
        internal static Bitmap scroll_arrow_left { get { return Blank(); } }
        internal static Bitmap scroll_arrow_right { get { return Blank(); } }
        internal static Bitmap Search { get { return Blank(); } }
        internal static Bitmap Settings { get { return Blank(); } }
        internal static Bitmap uperw { get { return Blank(); } }
        internal static Bitmap view { get { return Blank(); } }
        internal static Bitmap Web { get { return Blank(); } }
        internal static Bitmap wstar { get { return Blank(); } }
    }
}
