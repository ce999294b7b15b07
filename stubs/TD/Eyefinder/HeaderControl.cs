// Stands in for TD.Eyefinder.HeaderControl (third-party navigation-bar control library): a container
// with a header strip showing its Text; its child controls fill the rest.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace TD.Eyefinder
{
    /// <summary>
    /// A panel with a header strip at its top that shows the control's Text.
    /// </summary>
    public class HeaderControl : Panel
    {
        private const int HeaderHeight = 25;
        private Font headerFont;

        /// <summary>
        /// Creates the control with a bold 12 point header font.
        /// </summary>
        public HeaderControl()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.headerFont = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
        }

        /// <summary>
        /// The font of the header's text.
        /// </summary>
        public Font HeaderFont
        {
            get { return this.headerFont; }
            set
            {
                this.headerFont = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The area below the header, inside the border, that docked children fill.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Size size = this.ClientSize;
                return new Rectangle(1, HeaderHeight + 1, Math.Max(0, size.Width - 2), Math.Max(0, size.Height - HeaderHeight - 2));
            }
        }

        /// <summary>
        /// Draws the border and the header.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
            HeaderStrip.Paint(e.Graphics, new Rectangle(1, 1, this.Width - 2, HeaderHeight), this.Text, this.headerFont, this.Enabled);
        }

        /// <summary>
        /// Redraws the header with the new text.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }
    }
}
