// Stands in for TD.Eyefinder, a third-party navigation-bar control library: the header strip that
// NavigationBar and HeaderControl draw above their content.

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TD.Eyefinder
{
    /// <summary>
    /// Draws a blue header strip with a caption.
    /// </summary>
    internal static class HeaderStrip
    {
        /// <summary>
        /// Fills bounds with the header gradient and writes text in font, grey when not enabled.
        /// </summary>
        public static void Paint(Graphics graphics, Rectangle bounds, string text, Font font, bool enabled)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, Color.FromArgb(89, 135, 214), Color.FromArgb(3, 56, 148), LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bounds);
            }
            TextRenderer.DrawText(graphics, text, font, Rectangle.Inflate(bounds, -4, 0), enabled ? Color.White : Color.Silver,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
