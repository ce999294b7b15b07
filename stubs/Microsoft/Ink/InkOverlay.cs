// Stands in for the Tablet PC ink SDK (Microsoft.Ink.InkOverlay): collects the strokes drawn with
// the mouse on the control it is attached to and draws them there. Only the members that the
// journal's input controls use; further members come with those controls.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    /// <summary>
    /// Collects ink strokes drawn with the left mouse button on a control and paints them on it.
    /// </summary>
    public class InkOverlay : IDisposable
    {
        private readonly Control control;
        private List<Point> stroke;

        /// <summary>
        /// Attaches the overlay to control; it collects strokes once Enabled.
        /// </summary>
        public InkOverlay(Control control)
        {
            this.control = control;
            this.Strokes = new List<List<Point>>();
            control.MouseDown += this.ControlMouseDown;
            control.MouseMove += this.ControlMouseMove;
            control.MouseUp += this.ControlMouseUp;
            control.Paint += this.ControlPaint;
        }

        /// <summary>
        /// Whether mouse drawing adds strokes.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The strokes, each the list of its points in the control's coordinates.
        /// </summary>
        public List<List<Point>> Strokes { get; set; }

        /// <summary>
        /// Detaches the overlay from its control.
        /// </summary>
        public void Dispose()
        {
            this.control.MouseDown -= this.ControlMouseDown;
            this.control.MouseMove -= this.ControlMouseMove;
            this.control.MouseUp -= this.ControlMouseUp;
            this.control.Paint -= this.ControlPaint;
        }

        private void ControlMouseDown(object sender, MouseEventArgs e)
        {
            if (this.Enabled && e.Button == MouseButtons.Left)
            {
                this.stroke = new List<Point> { e.Location };
                this.Strokes.Add(this.stroke);
                this.control.Invalidate();
            }
        }

        private void ControlMouseMove(object sender, MouseEventArgs e)
        {
            if (this.stroke != null)
            {
                this.stroke.Add(e.Location);
                this.control.Invalidate();
            }
        }

        private void ControlMouseUp(object sender, MouseEventArgs e)
        {
            this.stroke = null;
        }

        private void ControlPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Color.Black, 2F) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round })
            {
                foreach (List<Point> points in this.Strokes)
                {
                    if (points.Count > 1)
                    {
                        e.Graphics.DrawLines(pen, points.ToArray());
                    }
                    else if (points.Count == 1)
                    {
                        e.Graphics.FillEllipse(Brushes.Black, points[0].X - 1, points[0].Y - 1, 3, 3);
                    }
                }
            }
        }
    }
}
