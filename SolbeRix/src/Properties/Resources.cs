// Blank placeholder images under the names the code reads (the project's Resources.resx is missing).
using System.Drawing;

namespace SolbeRix.Properties
{
    /// <summary>
    /// Each property builds a new empty Bitmap on every read, so two reads never return the same
    /// object, nothing is cached, and each caller owns the image it gets; all are 16×16 except 抬头,
    /// which is 48×48.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap 对 { get { return Blank(16, 16); } }
        internal static Bitmap shanchu { get { return Blank(16, 16); } }
        internal static Bitmap Down { get { return Blank(16, 16); } }
        internal static Bitmap Up { get { return Blank(16, 16); } }
        internal static Bitmap 分类 { get { return Blank(16, 16); } }
        internal static Bitmap 新建职位 { get { return Blank(16, 16); } }
        internal static Bitmap 未归档 { get { return Blank(16, 16); } }
        internal static Bitmap 对勾1 { get { return Blank(16, 16); } }
        internal static Bitmap 抬头 { get { return Blank(48, 48); } }
    }
}
