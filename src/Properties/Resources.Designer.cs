using System.Drawing;

namespace Ber.Properties
{
    /// <summary>
    /// A program képei. Egy-egy példányuk van, így a rácsok cellaértékei hivatkozás szerint is
    /// összevethetők velük.
    /// </summary>
    internal static class Resources
    {
        internal static readonly Bitmap figyelem = Jel(Color.Orange, "!");
        internal static readonly Bitmap OK_level = Jel(Color.ForestGreen, "✓");
        internal static readonly Bitmap background = new Bitmap(1, 1);

        private static Bitmap Jel(Color szin, string jel)
        {
            Bitmap kep = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(kep))
            using (Brush ecset = new SolidBrush(szin))
            using (Font betu = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
            {
                g.FillEllipse(ecset, 0, 0, 15, 15);
                g.DrawString(jel, betu, Brushes.White, 2, 0);
            }
            return kep;
        }
    }
}
