using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Devices;
using JaltaVan.Tools.Imaging;

namespace JaltaVan.Input.Imaging
{
    /// <summary>
    /// An entry that is an image scanned from the scanner, stored as a .png file.
    /// </summary>
    public class ImagingControl : InputControl
    {
        private PictureZoomableControl picture = new PictureZoomableControl();
        private ToolStripButton scanButton;

        /// <summary>
        /// Shows the image view and a Scan button filling the control.
        /// </summary>
        public ImagingControl()
        {
            this.picture.Dock = DockStyle.Fill;
            this.Controls.Add(this.picture);
            this.scanButton = this.AddButton("Scan", delegate { this.picture.ImageText = this.Capture(CaptureDevice.Scanner); });
        }

        public override InputType InputName
        {
            get
            {
                return InputType.Imaging;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".png";
            }
        }

        protected override void LoadFile(string path)
        {
            this.picture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// The working copy is the scanned image itself.
        /// </summary>
        protected override void SaveFile(string path)
        {
        }

        protected override void ShowStatus(bool editing)
        {
            this.scanButton.Enabled = editing;
        }

        public override void StartNew()
        {
            this.picture.Image = null;
        }
    }
}
