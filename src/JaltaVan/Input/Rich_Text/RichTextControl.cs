using System;
using System.Windows.Forms;

namespace JaltaVan.Input.Rich_Text
{
    /// <summary>
    /// An entry written as rich text, stored as an .rtf file.
    /// </summary>
    public class RichTextControl : InputControl
    {
        private RichTextBox textBox = new RichTextBox();

        /// <summary>
        /// Shows a rich text box filling the control.
        /// </summary>
        public RichTextControl()
        {
            this.textBox.Dock = DockStyle.Fill;
            this.Controls.Add(this.textBox);
        }

        public override InputType InputName
        {
            get
            {
                return InputType.RichText;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".rtf";
            }
        }

        public override string TextContent
        {
            get
            {
                return this.textBox.Text;
            }
            set
            {
                this.textBox.Text = value;
            }
        }

        protected override void LoadFile(string path)
        {
            this.textBox.LoadFile(path);
            // Mono ends the file's last line with \par, which reads back as one more line break.
            if (this.textBox.Text.EndsWith("\n"))
            {
                this.textBox.Select(this.textBox.TextLength - 1, 1);
                this.textBox.SelectedText = String.Empty;
            }
        }

        protected override void SaveFile(string path)
        {
            this.textBox.SaveFile(path);
        }

        protected override void ShowStatus(bool editing)
        {
            this.textBox.ReadOnly = !editing;
        }

        public override void StartNew()
        {
            this.textBox.Clear();
        }
    }
}
