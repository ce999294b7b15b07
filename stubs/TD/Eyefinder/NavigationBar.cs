// Stands in for TD.Eyefinder.NavigationBar (third-party navigation-bar control library): an
// Outlook-like bar whose panes are its child controls; one button per pane at the bottom, a header
// with the selected pane's Text at the top, and the selected pane between them.

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using XPExplorerBar;

namespace TD.Eyefinder
{
    /// <summary>
    /// A navigation bar showing one of its NavigationPane children at a time; clicking a pane's
    /// button selects that pane.
    /// </summary>
    public class NavigationBar : Control
    {
        private const int HeaderHeight = 27;
        private NavigationPane selectedPane;
        private Font headerFont;
        private Font paneFont;
        private NavigationPaneCollection.Panes showPanes = NavigationPaneCollection.Panes.ShowTwoPanes;
        private int hotIndex = -1;

        /// <summary>
        /// Creates an empty bar.
        /// </summary>
        public NavigationBar()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.headerFont = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.paneFont = new Font(this.Font, FontStyle.Bold);
        }

        /// <summary>
        /// The font of the header that shows the selected pane's Text.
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
        /// The font of the pane buttons.
        /// </summary>
        public Font PaneFont
        {
            get { return this.paneFont; }
            set
            {
                this.paneFont = value;
                this.Relayout(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// How the pane buttons are laid out: the number of buttons in a row.
        /// </summary>
        public NavigationPaneCollection.Panes ShowPanes
        {
            get { return this.showPanes; }
            set
            {
                this.showPanes = value;
                this.Relayout(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The pane shown; the first pane when none was chosen.
        /// </summary>
        public NavigationPane SelectedPane
        {
            get { return this.selectedPane; }
            set
            {
                this.selectedPane = value;
                this.Relayout(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The panes (the NavigationPane children) in button order, which is their TabIndex order.
        /// </summary>
        public NavigationPaneCollection NavigationPanes
        {
            get { return new NavigationPaneCollection(this.Controls.OfType<NavigationPane>().OrderBy(pane => pane.TabIndex)); }
        }

        /// <summary>
        /// The size of a new bar.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(200, 400); }
        }

        private int Columns
        {
            get { return Math.Max(1, (int)this.showPanes); }
        }

        private int ButtonHeight
        {
            get { return this.paneFont.Height + 12; }
        }

        private int Rows(int count)
        {
            return (count + this.Columns - 1) / this.Columns;
        }

        private Rectangle ButtonBounds(int index, int count)
        {
            int row = index / this.Columns;
            int column = index % this.Columns;
            int inRow = Math.Min(this.Columns, count - row * this.Columns);
            int width = (this.Width - 2) / inRow;
            int top = this.Height - 1 - (this.Rows(count) - row) * this.ButtonHeight;
            return new Rectangle(1 + column * width, top, column == inRow - 1 ? this.Width - 2 - column * width : width, this.ButtonHeight);
        }

        private int ButtonAt(Point point)
        {
            int count = this.NavigationPanes.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.ButtonBounds(i, count).Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        private void Relayout(object sender, EventArgs e)
        {
            NavigationPaneCollection panes = this.NavigationPanes;
            if (this.selectedPane == null && panes.Count > 0)
            {
                this.selectedPane = panes[0];
            }
            Rectangle area = new Rectangle(1, HeaderHeight + 1, Math.Max(0, this.Width - 2),
                Math.Max(0, this.Height - HeaderHeight - 2 - this.Rows(panes.Count) * this.ButtonHeight));
            foreach (NavigationPane pane in panes)
            {
                pane.Bounds = area;
                pane.Visible = pane == this.selectedPane;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Watches the added pane's Text and TabIndex, which its button shows and orders by.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.TextChanged += this.Relayout;
            e.Control.TabIndexChanged += this.Relayout;
        }

        /// <summary>
        /// Stops watching the removed pane and forgets it when it was selected.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            e.Control.TextChanged -= this.Relayout;
            e.Control.TabIndexChanged -= this.Relayout;
            if (e.Control == this.selectedPane)
            {
                this.selectedPane = null;
            }
        }

        /// <summary>
        /// Puts the selected pane between header and buttons and hides the others.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.Relayout(this, levent);
        }

        /// <summary>
        /// Lays the panes out once the bar is created, as designer code resumes layout without it.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.Relayout(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the border, the header and the pane buttons.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Width < 4 || this.Height < 4)
            {
                return;
            }
            Graphics graphics = e.Graphics;
            graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
            HeaderStrip.Paint(graphics, new Rectangle(1, 1, this.Width - 2, HeaderHeight), this.selectedPane == null ? string.Empty : this.selectedPane.Text, this.headerFont, this.Enabled);
            NavigationPaneCollection panes = this.NavigationPanes;
            for (int i = 0; i < panes.Count; i++)
            {
                Rectangle bounds = this.ButtonBounds(i, panes.Count);
                bool selected = panes[i] == this.selectedPane;
                Color top = selected ? Color.FromArgb(255, 217, 170) : i == this.hotIndex ? Color.FromArgb(255, 252, 218) : Color.FromArgb(227, 239, 255);
                Color bottom = selected ? Color.FromArgb(255, 187, 110) : i == this.hotIndex ? Color.FromArgb(255, 215, 160) : Color.FromArgb(175, 210, 255);
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, top, bottom, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, bounds);
                }
                graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                Rectangle text = Rectangle.Inflate(bounds, -4, 0);
                if (panes[i].LargeImage != null)
                {
                    int size = bounds.Height - 8;
                    graphics.DrawImage(panes[i].LargeImage, text.X, bounds.Y + 4, size, size);
                    text = new Rectangle(text.X + size + 4, text.Y, text.Width - size - 4, text.Height);
                }
                TextRenderer.DrawText(graphics, panes[i].Text, this.paneFont, text, this.Enabled ? Color.Black : SystemColors.GrayText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>
        /// Highlights the button under the mouse.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = this.ButtonAt(e.Location);
            if (index != this.hotIndex)
            {
                this.hotIndex = index;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Clears the highlight.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.hotIndex = -1;
            this.Invalidate();
        }

        /// <summary>
        /// Selects the pane whose button was clicked.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = this.ButtonAt(e.Location);
            if (index >= 0)
            {
                this.SelectedPane = this.NavigationPanes[index];
            }
        }

        /// <summary>
        /// Redraws greyed or normal.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Invalidate();
        }
    }
}
