using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JaltaVan.Tools.Imaging
{
    /// <summary>
    /// Shows an image that can be zoomed, fitted and panned. In pan mode dragging with PanButton
    /// moves the image; otherwise a click with PanButton zooms in at the point clicked.
    /// </summary>
    public class PictureZoomableControl : ScrollableControl
    {
        private Image image;
        private Image initialImage;
        private string imageText;
        private double zoom = 1.0;
        private bool panMode;
        private bool stretch;
        private Point offset;
        private Point dragStart;
        private Point? dragOffset;

        /// <summary>Creates the control in pan mode with scroll bars.</summary>
        public PictureZoomableControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            this.AutoScroll = true;
            this.PanButton = MouseButtons.Left;
            this.ZoomOnMouseWheel = true;
            this.PanMode = true;
        }

        /// <summary>The image shown.</summary>
        public Image Image
        {
            get { return this.image; }
            set { this.image = value; this.Reset(); }
        }

        /// <summary>The image shown while Image is null.</summary>
        public Image initialimage
        {
            get { return this.initialImage; }
            set { this.initialImage = value; this.Reset(); }
        }

        /// <summary>A caption drawn in ForeColor at the bottom left of the view.</summary>
        public string ImageText
        {
            get { return this.imageText; }
            set { this.imageText = value; this.Invalidate(); }
        }

        /// <summary>The point of the image shown at the top left of the view.</summary>
        public Point Origin
        {
            get { return new Point((int)(this.ScrollOffset.X / this.zoom), (int)(this.ScrollOffset.Y / this.zoom)); }
            set { this.ScrollOffset = new Point((int)(value.X * this.zoom), (int)(value.Y * this.zoom)); }
        }

        /// <summary>The mouse button that pans or zooms.</summary>
        public MouseButtons PanButton { get; set; }

        /// <summary>True: dragging pans the image; false: a click zooms in.</summary>
        public bool PanMode
        {
            get { return this.panMode; }
            set { this.panMode = value; this.Cursor = value ? Cursors.Hand : Cursors.Cross; }
        }

        /// <summary>Whether scroll bars show when the zoomed image is larger than the view.</summary>
        public bool ScrollbarsVisible
        {
            get { return this.AutoScroll; }
            set { this.AutoScroll = value; this.Reset(); }
        }

        /// <summary>True: the image is always fitted to the view.</summary>
        public bool StretchImageToFit
        {
            get { return this.stretch; }
            set { this.stretch = value; this.Reset(); }
        }

        /// <summary>The scale of the image (1 is its own size), kept between 0.02 and 32.</summary>
        public double ZoomFactor
        {
            get { return this.zoom; }
            set { this.SetZoom(value, new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2)); }
        }

        /// <summary>Whether the mouse wheel zooms (otherwise it scrolls).</summary>
        public bool ZoomOnMouseWheel { get; set; }

        /// <summary>Zooms in by a quarter.</summary>
        public void ZoomIn()
        {
            this.ZoomFactor = this.zoom * 1.25;
        }

        /// <summary>Zooms out by a quarter.</summary>
        public void ZoomOut()
        {
            this.ZoomFactor = this.zoom / 1.25;
        }

        /// <summary>Zooms so that the whole image fits the view.</summary>
        public void fittoscreen()
        {
            this.Fit(true, true);
        }

        /// <summary>Zooms so that the image's width fits the view.</summary>
        public void fittowidth()
        {
            this.Fit(true, false);
        }

        /// <summary>Zooms so that the image's height fits the view.</summary>
        public void fittoheight()
        {
            this.Fit(false, true);
        }

        private Image Shown
        {
            get { return this.image ?? this.initialImage; }
        }

        private Size ScaledSize
        {
            get { return this.Shown == null ? Size.Empty : new Size((int)(this.Shown.Width * this.zoom), (int)(this.Shown.Height * this.zoom)); }
        }

        private Point ScrollOffset
        {
            get { return this.AutoScroll ? new Point(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y) : this.offset; }
            set
            {
                Size room = this.ScaledSize - this.ClientSize;
                this.offset = new Point(Math.Max(0, Math.Min(value.X, room.Width)), Math.Max(0, Math.Min(value.Y, room.Height)));
                if (this.AutoScroll)
                {
                    this.AutoScrollPosition = this.offset;
                }
                this.Invalidate();
            }
        }

        /// <summary>Where the image's top left corner is drawn: centred on an axis where it is smaller than the view.</summary>
        private Point ImageLocation()
        {
            Size room = this.ClientSize - this.ScaledSize;
            Point scroll = this.ScrollOffset;
            return new Point(room.Width > 0 ? room.Width / 2 : -scroll.X, room.Height > 0 ? room.Height / 2 : -scroll.Y);
        }

        private void Reset()
        {
            if (this.stretch)
            {
                this.fittoscreen();
            }
            else
            {
                this.SetZoom(this.zoom, Point.Empty);
            }
            this.ScrollOffset = Point.Empty;
        }

        /// <summary>Zooms keeping the image point under anchor (client coordinates) in place.</summary>
        private void SetZoom(double value, Point anchor)
        {
            Point corner = this.ImageLocation();
            double x = (anchor.X - corner.X) / this.zoom, y = (anchor.Y - corner.Y) / this.zoom;
            this.zoom = Math.Max(0.02, Math.Min(value, 32));
            if (this.AutoScroll)
            {
                this.AutoScrollMinSize = this.ScaledSize;
            }
            this.ScrollOffset = new Point((int)(x * this.zoom) - anchor.X, (int)(y * this.zoom) - anchor.Y);
        }

        /// <summary>Fits width, height or both to the view, leaving room for a scroll bar the other side needs.</summary>
        private void Fit(bool width, bool height)
        {
            if (this.Shown != null)
            {
                double across = (double)this.Width / this.Shown.Width, down = (double)this.Height / this.Shown.Height;
                int bar = this.AutoScroll ? SystemInformation.VerticalScrollBarWidth : 0;
                this.SetZoom(width && height ? Math.Min(across, down) : width ? (across < down ? across : (double)(this.Width - bar) / this.Shown.Width)
                    : (down < across ? down : (double)(this.Height - bar) / this.Shown.Height), Point.Empty);
            }
        }

        /// <summary>Draws the image and the caption.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            if (this.Shown != null)
            {
                e.Graphics.InterpolationMode = this.zoom < 1 ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                e.Graphics.DrawImage(this.Shown, new Rectangle(this.ImageLocation(), this.ScaledSize));
            }
            TextRenderer.DrawText(e.Graphics, this.imageText, this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.Bottom);
            base.OnPaint(e);
        }

        /// <summary>Starts a pan, or zooms in at the point clicked.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            if (e.Button == this.PanButton && this.panMode)
            {
                this.dragStart = e.Location;
                this.dragOffset = this.ScrollOffset;
            }
            else if (e.Button == this.PanButton)
            {
                this.SetZoom(this.zoom * 1.25, e.Location);
            }
            base.OnMouseDown(e);
        }

        /// <summary>Pans while dragging.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.dragOffset.HasValue)
            {
                this.ScrollOffset = this.dragOffset.Value + new Size(this.dragStart.X - e.X, this.dragStart.Y - e.Y);
            }
            base.OnMouseMove(e);
        }

        /// <summary>Ends a pan.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.dragOffset = null;
            base.OnMouseUp(e);
        }

        /// <summary>Zooms at the pointer when ZoomOnMouseWheel is set, otherwise scrolls.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.ZoomOnMouseWheel)
            {
                this.SetZoom(e.Delta > 0 ? this.zoom * 1.25 : this.zoom / 1.25, e.Location);
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        /// <summary>Repaints the scrolled view.</summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            this.Invalidate();
            base.OnScroll(se);
        }

        /// <summary>Keeps the image fitted when StretchImageToFit is set.</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.stretch)
            {
                this.fittoscreen();
            }
        }
    }
}
