// Stands in for the Office document frame (the DSOFramer ActiveX control, AxDSOFramer.AxFramerControl)
// that hosts an Excel, Word, PowerPoint or Visio document: no Office here, so the frame holds the
// document file itself, shows its name and size, and Open, CreateNew, Save and Close act on that
// file for real (CreateNew makes an empty file). Only the members that the input controls call.

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxDSOFramer
{
    /// <summary>
    /// The document frame: shows which document file it holds.
    /// </summary>
    public class AxFramerControl : Label, ISupportInitialize
    {
        private string document;

        /// <summary>
        /// Shows that no document is open.
        /// </summary>
        public AxFramerControl()
        {
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Close();
        }

        /// <summary>
        /// The saved state of the ActiveX control; the stand-in keeps none (null from the resources).
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// How the frame hooks its parent window; kept only.
        /// </summary>
        public DSOFramer.dsoFrameHookPolicy FrameHookPolicy { get; set; }

        /// <summary>
        /// When the document is activated; kept only.
        /// </summary>
        public DSOFramer.dsoActivationPolicy ActivationPolicy { get; set; }

        /// <summary>
        /// Whether the frame raises events; kept only.
        /// </summary>
        public bool EventsEnabled { get; set; }

        /// <summary>
        /// Designer initialisation; nothing to do.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Designer initialisation; nothing to do.
        /// </summary>
        public void EndInit()
        {
        }

        /// <summary>
        /// Turns a command of the frame's file menu on or off; the stand-in has no file menu.
        /// </summary>
        public void set_EnableFileCommand(DSOFramer.dsoFileCommandType item, bool enabled)
        {
        }

        /// <summary>
        /// Activates the document; the stand-in has nothing to activate.
        /// </summary>
        public void Activate()
        {
        }

        /// <summary>
        /// Opens the document file.
        /// </summary>
        public void Open(object document)
        {
            this.Hold((string)document, Path.GetFileName((string)document));
        }

        /// <summary>
        /// Creates a new, empty document of the given kind (e.g. "Excel.Sheet") in a temporary file.
        /// </summary>
        public void CreateNew(object progId)
        {
            this.Hold(Path.GetTempFileName(), "New " + progId);
        }

        /// <summary>
        /// Writes the open document to the file (a copy of the document file).
        /// </summary>
        public void Save(object saveAsDocument, object overwriteExisting, object webUsername, object webPassword)
        {
            string path = Path.GetFullPath((string)saveAsDocument);
            if (path != Path.GetFullPath(this.document))
            {
                File.Copy(this.document, path, (bool)overwriteExisting);
            }
            this.Hold(path, Path.GetFileName(path));
        }

        /// <summary>
        /// Closes the document.
        /// </summary>
        public void Close()
        {
            this.document = null;
            this.Text = "Office document frame (stand-in): no document open";
        }

        private void Hold(string path, string name)
        {
            this.document = path;
            this.Text = "Office document frame (stand-in)\r\n" + name + ", " + new FileInfo(path).Length + " bytes";
        }
    }
}
