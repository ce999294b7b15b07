using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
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
            /// <summary>A shield: the command does something beyond this program.</summary>
            Shield
        }

        private string description = string.Empty;
        private DisplayStyle style = DisplayStyle.Arrow;
        private bool hot;
        private bool pressed;

        /// <summary>
        /// Creates a command link with an arrow.
        /// </summary>
        public CommandLink()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The smaller text drawn under the Text.
        /// </summary>
        [DefaultValue("")]
        public string Description
        {
            get { return this.description; }
            set
            {
                this.description = value ?? string.Empty;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The glyph drawn at the left.
        /// </summary>
        [DefaultValue(DisplayStyle.Arrow)]
        public DisplayStyle Style
        {
            get { return this.style; }
            set
            {
                this.style = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// FlatStyle.System leaves painting and the mouse to the system button, which knows
        /// nothing of the description; the button takes them back here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.UserMouse, true);
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Draws the frame, the glyph, the Text and the Description.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            g.Clear(this.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (this.Enabled && (this.hot || this.pressed || this.Focused))
            {
                Color fill = this.pressed ? Color.FromArgb(204, 228, 247) : this.hot ? Color.FromArgb(229, 241, 251) : this.BackColor;
                using (GraphicsPath path = RoundedRectangle(bounds, 3))
                using (Brush brush = new SolidBrush(fill))
                using (Pen pen = new Pen(Color.FromArgb(112, 192, 231)))
                {
                    g.FillPath(brush, path);
                    g.DrawPath(pen, path);
                }
            }
            this.DrawGlyph(g, new Rectangle(10, 12, 16, 16));

            Color color = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            int x = 32;
            using (Font bold = new Font(this.Font.FontFamily, this.Font.Size + 3, FontStyle.Bold))
            {
                Size size = TextRenderer.MeasureText(g, this.Text, bold, new Size(this.Width - x - 8, int.MaxValue), flags);
                TextRenderer.DrawText(g, this.Text, bold, new Rectangle(x, 10, this.Width - x - 8, size.Height), color, flags);
                TextRenderer.DrawText(g, this.description, this.Font,
                    new Rectangle(x, 14 + size.Height, this.Width - x - 8, this.Height - 18 - size.Height), color, flags);
            }
            if (this.Focused && this.ShowFocusCues)
            {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(bounds, -3, -3));
            }
        }

        private void DrawGlyph(Graphics g, Rectangle r)
        {
            if (this.style == DisplayStyle.Shield)
            {
                PointF[] shield =
                {
                    new PointF(r.Left + r.Width / 2f, r.Top), new PointF(r.Right, r.Top + 3),
                    new PointF(r.Right - 1, r.Top + 10), new PointF(r.Left + r.Width / 2f, r.Bottom),
                    new PointF(r.Left + 1, r.Top + 10), new PointF(r.Left, r.Top + 3)
                };
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddPolygon(shield);
                    g.FillPath(Brushes.RoyalBlue, path);
                    Region clip = g.Clip;
                    g.SetClip(path, CombineMode.Intersect);
                    float midX = r.Left + r.Width / 2f, midY = r.Top + r.Height / 2f;
                    g.FillRectangle(Brushes.Gold, midX, r.Top, r.Width / 2f, r.Height / 2f);
                    g.FillRectangle(Brushes.Gold, r.Left, midY, r.Width / 2f, r.Height / 2f);
                    g.Clip = clip;
                    g.DrawPath(Pens.DimGray, path);
                }
            }
            else
            {
                PointF[] arrow =
                {
                    new PointF(r.Left + 1, r.Top + 6), new PointF(r.Left + 8, r.Top + 6),
                    new PointF(r.Left + 8, r.Top + 2), new PointF(r.Right - 1, r.Top + 8),
                    new PointF(r.Left + 8, r.Bottom - 2), new PointF(r.Left + 8, r.Bottom - 6),
                    new PointF(r.Left + 1, r.Bottom - 6)
                };
                Color green = this.Enabled ? (this.hot ? Color.FromArgb(0, 160, 60) : Color.FromArgb(0, 130, 50)) : SystemColors.GrayText;
                using (Brush brush = new SolidBrush(green))
                {
                    g.FillPolygon(brush, arrow);
                }
            }
        }

        private static GraphicsPath RoundedRectangle(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = radius * 2;
            path.AddArc(r.Left, r.Top, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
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
            this.pressed = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>Shows the button pressed.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.pressed = e.Button == MouseButtons.Left;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        /// <summary>Shows the button released.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }
    }
}
