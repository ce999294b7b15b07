/*
 * Lets an entry be drawn in ink on a white panel that fills the control, with an InkOverlay
 * attached to that panel holding the strokes as lists of points. Loading replaces the overlay's
 * strokes with the lists read from an XML file and repaints the panel, and saving writes the same
 * lists back. Starting new clears the strokes, and the editing flag turns the overlay on or off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Ink;

namespace JaltaVan.Input.Ink
{
    /// <summary>
    /// An entry drawn in ink with the mouse; the strokes are stored as an XML file of points.
    /// </summary>
    public class InkControl : InputControl
    {
        /// <summary>
        /// One serializer is shared by every instance, because building an XmlSerializer for a type
        /// is costly.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<List<Point>>));
        private Panel canvas = new Panel();
        private InkOverlay overlay;

        /// <summary>
        /// Shows a white canvas taking ink filling the control.
        /// </summary>
        public InkControl()
        {
            this.canvas.Dock = DockStyle.Fill;
            this.canvas.BackColor = Color.White;
            this.Controls.Add(this.canvas);
            this.overlay = new InkOverlay(this.canvas);
        }

        public override InputType InputName
        {
            get
            {
                return InputType.Ink;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".ink";
            }
        }

        protected override void LoadFile(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                this.overlay.Strokes = (List<List<Point>>)Serializer.Deserialize(stream);
            }
            // The panel is invalidated so the replaced strokes are drawn.
            this.canvas.Invalidate();
        }

        protected override void SaveFile(string path)
        {
            // File.Create overwrites any existing file, so the saved file holds only the current
            // strokes.
            using (Stream stream = File.Create(path))
            {
                Serializer.Serialize(stream, this.overlay.Strokes);
            }
        }

        protected override void ShowStatus(bool editing)
        {
            this.overlay.Enabled = editing;
        }

        public override void StartNew()
        {
            // A fresh empty list replaces the old strokes rather than clearing them in place.
            this.overlay.Strokes = new List<List<Point>>();
            this.canvas.Invalidate();
        }
    }
}
