/*
 * Asks for one value in a small fixed-size modal dialog: a label with the prompt, a box prefilled
 * with the given value, and OK and Cancel buttons. The password flag masks typing, and the
 * multiline flag makes the box taller and scrolling and the form 200 pixels high rather than 110.
 * Ask shows the form, returns the text on OK and null otherwise, and disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan.Tools.Dialog
{
    /// <summary>
    /// The one small prompt of the program: asks for a name, a text or a password.
    /// </summary>
    public class PromptForm : Form
    {
        /// <summary>
        /// The box the answer is typed in.
        /// </summary>
        public readonly TextBox ValueTextBox = new TextBox();

        public PromptForm(string title, string prompt, string value, bool password, bool multiline)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, multiline ? 200 : 110);

            Label label = new Label();
            label.Text = prompt;
            label.SetBounds(10, 10, 340, 20);

            // A null value gives an empty box.
            ValueTextBox.Text = value ?? string.Empty;
            // The '\0' character turns masking off.
            ValueTextBox.PasswordChar = password ? '*' : '\0';
            ValueTextBox.Multiline = multiline;
            ValueTextBox.ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None;
            ValueTextBox.SetBounds(10, 35, 340, multiline ? 125 : 20);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            // Buttons sit 35 pixels above the bottom: at 110 high they start at 75, under the
            // single-line box ending at 55; at 200 they start at 165, under the multiline box
            // ending at 160.
            ok.SetBounds(194, this.ClientSize.Height - 35, 75, 25);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(275, this.ClientSize.Height - 35, 75, 25);

            this.Controls.AddRange(new Control[] { label, ValueTextBox, ok, cancel });
            // With no accept button on the form, Enter in the multiline box inserts a new line
            // instead of closing the dialog.
            this.AcceptButton = multiline ? null : ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// Asks for one line (or, multiline, a text); null when cancelled.
        /// </summary>
        public static string Ask(string title, string prompt, string value, bool password = false, bool multiline = false)
        {
            using (PromptForm form = new PromptForm(title, prompt, value, password, multiline))
            {
                // Returns null only when not confirmed; confirming an empty box returns an empty
                // string.
                return form.ShowDialog() == DialogResult.OK ? form.ValueTextBox.Text : null;
            }
        }
    }
}
