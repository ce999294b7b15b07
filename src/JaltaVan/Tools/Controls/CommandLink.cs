using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// A command link button: a glyph at the left, the Text in bold and a smaller Description
    /// under it, drawn by the button itself whatever its FlatStyle.
    /// </summary>
    public class CommandLink : Button
    {
        /// <summary>
        /// The glyph drawn at the left of the button.
        /// </summary>
        public enum DisplayStyle
        {
            /// <summary>A green arrow: the usual command.</summary>
            Arrow,
            /// <summary>A shield: the command reaches beyond this program.</summary>
            Shield
        }

        private string description = string.Empty;
        private DisplayStyle style = DisplayStyle.Arrow;
        private bool hot;

        /// <summary>The smaller text drawn under the Text.</summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value ?? string.Empty; this.Invalidate(); }
        }

        /// <summary>The glyph drawn at the left.</summary>
        public DisplayStyle Style
        {
            get { return this.style; }
            set { this.style = value; this.Invalidate(); }
        }

        /// <summary>
        /// FlatStyle.System leaves painting and the mouse to the system button, which knows
        /// nothing of the description; the button takes them back here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.UserMouse | ControlStyles.OptimizedDoubleBuffer, true);
            base.OnHandleCreated(e);
        }

        /// <summary>Draws the frame when hot or focused, the glyph, the Text and the Description.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            if (this.Enabled && (this.hot || this.Focused))
            {
                Rectangle frame = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                g.FillRectangle(this.hot ? Brushes.AliceBlue : SystemBrushes.Window, frame);
                g.DrawRectangle(Pens.LightSkyBlue, frame);
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (this.style == DisplayStyle.Shield)
            {
                g.FillPolygon(Brushes.RoyalBlue, new[] { new Point(18, 12), new Point(26, 15), new Point(25, 22), new Point(18, 28), new Point(11, 22), new Point(10, 15) });
                g.FillPolygon(Brushes.Gold, new[] { new Point(18, 12), new Point(26, 15), new Point(25, 20), new Point(18, 20) });
                g.FillPolygon(Brushes.Gold, new[] { new Point(18, 20), new Point(18, 28), new Point(11, 22), new Point(10, 20) });
            }
            else
            {
                g.FillPolygon(this.Enabled ? Brushes.SeaGreen : SystemBrushes.GrayText, new[] { new Point(11, 17), new Point(18, 17),
                    new Point(18, 13), new Point(25, 20), new Point(18, 27), new Point(18, 23), new Point(11, 23) });
            }
            Color color = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            int width = this.Width - 40;
            using (Font bold = new Font(this.Font.FontFamily, this.Font.Size + 3, FontStyle.Bold))
            {
                int height = TextRenderer.MeasureText(g, this.Text, bold, new Size(width, int.MaxValue), flags).Height;
                TextRenderer.DrawText(g, this.Text, bold, new Rectangle(32, 10, width, height), color, flags);
                TextRenderer.DrawText(g, this.description, this.Font, new Rectangle(32, 14 + height, width, this.Height - 18 - height), color, flags);
            }
        }

        /// <summary>Highlights the button under the mouse.</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.hot = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>Removes the highlight.</summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.hot = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }
    }
}
