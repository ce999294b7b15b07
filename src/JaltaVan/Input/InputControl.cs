using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using JaltaVan.Core;
using JaltaVan.Tools;

namespace JaltaVan.Input
{
    /// <summary>
    /// What the input controls share: the content is a file named from the entry ID in the
    /// journal's Content folder (a .zip with the password when the entry is
    /// secure), edited as a working copy in the autobackup folder and written back by Save.
    /// </summary>
    public abstract class InputControl : UserControl, InputInterface
    {
        private Entry entry;
        private StatusType status;
        private ToolStrip strip;

        /// <summary>
        /// The control shown in the Entry tab.
        /// </summary>
        public Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The main window hosting the control.
        /// </summary>
        public FormMain MainForm { get; set; }

        /// <summary>
        /// The input type the control writes.
        /// </summary>
        public abstract InputType InputName { get; }

        /// <summary>
        /// The extension of the content file, with its dot.
        /// </summary>
        protected abstract string FileEx { get; }

        /// <summary>
        /// The content as plain text; empty where the control holds none.
        /// </summary>
        public virtual string TextContent
        {
            get
            {
                return String.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Setting the entry loads its content when the entry is of this input type.
        /// </summary>
        public Entry Entry
        {
            get
            {
                return this.entry;
            }
            set
            {
                this.entry = value;
                if (this.entry != null && this.entry.InputType == this.InputName)
                {
                    this.LoadContent();
                }
            }
        }

        /// <summary>
        /// The content can be changed only while Editing.
        /// </summary>
        public StatusType Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
                this.ShowStatus(value == StatusType.Editing);
            }
        }

        private string Stem
        {
            get
            {
                return Path.Combine(this.entry.ContentDirectory, FileSystem.ToValidFileName(this.entry.ID));
            }
        }

        private string FileLocation
        {
            get
            {
                return this.Stem + (this.entry.Secure ? ".zip" : this.FileEx);
            }
        }

        /// <summary>
        /// The working copy that the control shows and edits.
        /// </summary>
        protected string TempLocation
        {
            get
            {
                return Path.Combine(this.entry.Journal.AutobackupContentDirectory, FileSystem.ToValidFileName(this.entry.ID) + this.FileEx);
            }
        }

        /// <summary>
        /// Shows the working copy (a secure entry's archive is extracted to it); a blank content
        /// when the entry has no file.
        /// </summary>
        public void LoadContent()
        {
            File.Delete(this.TempLocation);
            if (!File.Exists(this.FileLocation))
            {
                this.StartNew();
                return;
            }
            if (this.entry.Secure)
            {
                FastZip zip = new FastZip();
                zip.Password = this.entry.Journal.Password;
                zip.ExtractZip(this.FileLocation, this.entry.Journal.AutobackupContentDirectory, "");
            }
            else
            {
                File.Copy(this.FileLocation, this.TempLocation, true);
            }
            this.LoadFile(this.TempLocation);
        }

        /// <summary>
        /// Shows the file's content.
        /// </summary>
        protected abstract void LoadFile(string path);

        /// <summary>
        /// Writes the content shown to the file (the working copy).
        /// </summary>
        protected abstract void SaveFile(string path);

        protected abstract void ShowStatus(bool editing);

        /// <summary>
        /// Shows a blank content.
        /// </summary>
        public abstract void StartNew();

        /// <summary>
        /// Writes the content to the entry's file; returns true when that failed (and says why).
        /// </summary>
        public bool Save()
        {
            try
            {
                this.SaveFile(this.TempLocation);
                this.Remove();
                if (File.Exists(this.TempLocation))
                {
                    string plain = this.Stem + this.FileEx;
                    File.Copy(this.TempLocation, plain, true);
                    if (this.entry.Secure)
                    {
                        ZipFile zip = ZipFile.Create(this.FileLocation);
                        zip.BeginUpdate();
                        zip.Password = this.entry.Journal.Password;
                        zip.Add(plain, Path.GetFileName(this.TempLocation));
                        zip.CommitUpdate();
                        zip.Close();
                        File.Delete(plain);
                    }
                    this.entry.Content.GetOrAdd(this.InputName + " File").Value = this.FileLocation.Substring(this.entry.Journal.Directory.Length + 1);
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Removes the content: the entry's files and its Content.
        /// </summary>
        public void Delete()
        {
            this.Close();
            this.Remove();
        }

        private void Remove()
        {
            File.Delete(this.Stem + this.FileEx);
            File.Delete(this.Stem + ".zip");
            this.entry.Content = new ExtensionCollection();
        }

        /// <summary>
        /// Shows the stored content again.
        /// </summary>
        public void Cancel()
        {
            this.LoadContent();
        }

        /// <summary>
        /// Lets go of the content when the entry is closed: a blank content is shown.
        /// </summary>
        public virtual void Close()
        {
            this.StartNew();
        }

        /// <summary>
        /// True when the text content holds a search term.
        /// </summary>
        public bool Search(SearchArguments searchArgs)
        {
            return searchArgs.Values.Exists(value => this.TextContent.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Takes the entry from the control of its old input type, keeping its text where both
        /// hold text; the old control's content is deleted. The entry has no content of this type
        /// yet (a secure entry's archive is the old type's), so this one starts blank.
        /// </summary>
        public void SwitchFrom(InputInterface oldInterface)
        {
            this.MainForm = oldInterface.MainForm;
            this.entry = oldInterface.Entry;
            string text = oldInterface.TextContent;
            File.Delete(this.TempLocation);
            this.StartNew();
            this.TextContent = text;
            this.Status = oldInterface.Status;
            oldInterface.Delete();
        }

        /// <summary>
        /// Adds a button to the control's tool strip (made on first use).
        /// </summary>
        protected ToolStripButton AddButton(string text, EventHandler click)
        {
            if (this.strip == null)
            {
                this.strip = new ToolStrip();
                this.Controls.Add(this.strip);
            }
            ToolStripButton button = new ToolStripButton(text, null, click);
            this.strip.Items.Add(button);
            return button;
        }

        /// <summary>
        /// Captures the device's image or recording as the working copy and shows it; returns
        /// what the device said.
        /// </summary>
        protected string Capture(Devices.CaptureDevice device)
        {
            try
            {
                string said = device.Capture(this.TempLocation);
                this.LoadFile(this.TempLocation);
                return said;
            }
            catch (IOException ex)
            {
                return ex.Message;
            }
        }
    }
}
