using System;
using System.IO;
using System.Windows.Forms;

namespace JaltaVan.Input
{
    /// <summary>
    /// An entry that is a recording taken from a device: Record captures it, Play opens it with
    /// the desktop's player.
    /// </summary>
    public abstract class RecordingControl : InputControl
    {
        private Label info = new Label();
        private ToolStripButton recordButton;

        protected RecordingControl()
        {
            this.info.Dock = DockStyle.Fill;
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.info);
            this.recordButton = this.AddButton("Record", delegate
            {
                string said = this.Capture(this.Device);
                this.info.Text += "\r\n" + said;
            });
            this.AddButton("Play", delegate
            {
                if (File.Exists(this.TempLocation))
                {
                    FormMain.OpenOnDesktop(this.TempLocation);
                }
            });
        }

        /// <summary>
        /// The device that records.
        /// </summary>
        protected abstract Devices.CaptureDevice Device { get; }

        protected override void LoadFile(string path)
        {
            this.info.Text = "Recording: " + Path.GetFileName(path) + ", " + new FileInfo(path).Length + " bytes";
        }

        /// <summary>
        /// The working copy is the recording itself.
        /// </summary>
        protected override void SaveFile(string path)
        {
        }

        protected override void ShowStatus(bool editing)
        {
            this.recordButton.Enabled = editing;
        }

        public override void StartNew()
        {
            this.info.Text = "No recording";
        }
    }
}
