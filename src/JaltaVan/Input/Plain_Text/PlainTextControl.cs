using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using JaltaVan.Core;
using JaltaVan.Tools;

namespace JaltaVan.Input.Plain_Text
{
    /// <summary>
    /// Hosts one journal entry's plain text in a multi-line text box. The text is kept in the
    /// journal's Content folder in a file named from the entry ID: a .txt file, or for a secure
    /// entry a .zip protected with the journal's password.
    /// </summary>
    public class PlainTextControl : UserControl, InputInterface
    {
        private const string ProgramName = "PlainText";
        private const string FileEx = ".txt";

        private readonly TextBox textBox = new TextBox();
        private Entry entry;
        private StatusType status;

        public PlainTextControl()
        {
            this.textBox.Multiline = true;
            this.textBox.AcceptsReturn = true;
            this.textBox.AcceptsTab = true;
            this.textBox.ScrollBars = ScrollBars.Vertical;
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.ReadOnly = true;
            this.textBox.Name = "textBox";
            this.Controls.Add(this.textBox);
            this.Name = "PlainTextControl";
            this.Size = new System.Drawing.Size(385, 332);
        }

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
        /// The entry shown; setting it loads the text when the entry is a plain text entry.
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
        /// The text in the box.
        /// </summary>
        public string TextContent
        {
            get
            {
                return this.textBox.Text;
            }
            set
            {
                this.textBox.Text = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Always PlainText.
        /// </summary>
        public InputType InputName
        {
            get
            {
                return InputType.PlainText;
            }
        }

        /// <summary>
        /// The text can be changed only while Editing.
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
                this.textBox.ReadOnly = value != StatusType.Editing;
            }
        }

        /// <summary>
        /// Reads the entry's file into the box (empty when there is none).
        /// </summary>
        public void LoadContent()
        {
            string path = this.FileFor(this.entry.Secure ? ".zip" : FileEx);
            if (!File.Exists(path))
            {
                this.StartNew();
            }
            else if (this.entry.Secure)
            {
                using (ZipFile zip = new ZipFile(path))
                {
                    zip.Password = this.entry.Journal.Password;
                    using (StreamReader reader = new StreamReader(zip.GetInputStream(zip[0]), Encoding.UTF8))
                    {
                        this.TextContent = reader.ReadToEnd();
                    }
                }
            }
            else
            {
                this.TextContent = File.ReadAllText(path, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Empties the box.
        /// </summary>
        public void StartNew()
        {
            this.textBox.Clear();
        }

        /// <summary>
        /// Writes the text to the entry's file (zipped with the journal's password when secure);
        /// returns true when it failed, after telling the user.
        /// </summary>
        public bool Save()
        {
            try
            {
                this.Delete();
                string path = this.FileFor(this.entry.Secure ? ".zip" : FileEx);
                byte[] bytes = Encoding.UTF8.GetBytes(this.TextContent);
                if (this.entry.Secure)
                {
                    using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
                    {
                        zip.Password = this.entry.Journal.Password;
                        zip.PutNextEntry(new ZipEntry(ProgramName + FileEx));
                        zip.Write(bytes, 0, bytes.Length);
                    }
                }
                else
                {
                    File.WriteAllBytes(path, bytes);
                }
                this.entry.Content.GetOrAdd(ProgramName + " File").Value = path.Substring(this.entry.Journal.Directory.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Deletes the entry's files and clears what the entry records of them.
        /// </summary>
        public void Delete()
        {
            File.Delete(this.FileFor(FileEx));
            File.Delete(this.FileFor(".zip"));
            this.entry.Content = new ExtensionCollection();
        }

        /// <summary>
        /// Reloads the stored text.
        /// </summary>
        public void Cancel()
        {
            this.LoadContent();
        }

        /// <summary>
        /// Empties the box.
        /// </summary>
        public void Close()
        {
            this.StartNew();
        }

        /// <summary>
        /// True when the text holds one of the (lowercase) search values.
        /// </summary>
        public bool Search(SearchArguments searchArgs)
        {
            string text = this.TextContent.ToLower();
            return searchArgs.Values.Exists(value => text.Contains(value));
        }

        /// <summary>
        /// Takes the entry from the control of its old input type, keeping its text; the old
        /// control's content is deleted.
        /// </summary>
        public void SwitchFrom(InputInterface oldInterface)
        {
            this.MainForm = oldInterface.MainForm;
            this.entry = oldInterface.Entry;
            this.TextContent = oldInterface.TextContent;
            this.Status = oldInterface.Status;
            oldInterface.Delete();
        }

        private string FileFor(string extension)
        {
            return Path.Combine(this.entry.ContentDirectory, FileSystem.ToValidFileName(this.entry.ID) + extension);
        }
    }
}
