using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan.Tools.Dialog
{
    /// <summary>
    /// The one settings and properties dialog of the program: a PropertyGrid over an object.
    /// </summary>
    public class PropertiesForm : Form
    {
        /// <summary>
        /// The grid showing the object.
        /// </summary>
        public readonly PropertyGrid Grid = new PropertyGrid();

        public PropertiesForm(string title, object target, bool readOnly)
        {
            this.Text = title;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 420);

            Grid.SetBounds(10, 10, 400, 365);
            Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Grid.ToolbarVisible = false;
            Grid.Enabled = true;
            Grid.SelectedObject = target;

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(254, 385, 75, 25);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(335, 385, 75, 25);
            cancel.Visible = !readOnly;
            ok.Anchor = cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            this.Controls.AddRange(new Control[] { Grid, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = readOnly ? ok : cancel;
        }

        /// <summary>
        /// Shows the object's properties for editing; true when the user chose OK.
        /// </summary>
        public static bool Edit(string title, object target, bool readOnly = false)
        {
            using (PropertiesForm form = new PropertiesForm(title, target, readOnly))
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
