/*
 * Shows a modal checked list for choosing several items at once, with OK and Cancel buttons bound
 * to Enter and Escape. Pick builds the form, shows it as a dialog and, only on OK, casts each
 * checked item back to T, then disposes the form. Items are listed by their ToString. The anchors
 * let the list grow with the form while the buttons follow its lower right corner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan.Tools.Dialog
{
    /// <summary>
    /// The one picker of the program: a checked list of items, for "add existing".
    /// </summary>
    public class PickerForm : Form
    {
        /// <summary>
        /// The items offered; the checked ones are the answer.
        /// </summary>
        public readonly CheckedListBox ItemsListBox = new CheckedListBox();

        public PickerForm(string title, IEnumerable items)
        {
            this.Text = title;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 320);

            // One click toggles a check, instead of a first click selecting and a second checking.
            ItemsListBox.CheckOnClick = true;
            ItemsListBox.SetBounds(10, 10, 300, 265);
            ItemsListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Items are listed in enumeration order; a null item makes Items.Add throw.
            foreach (object item in items)
            {
                ItemsListBox.Items.Add(item);
            }

            Button ok = new Button();
            ok.Text = "OK";
            // A button with a DialogResult closes the modal form with that result when clicked.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(154, 285, 75, 25);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(235, 285, 75, 25);
            ok.Anchor = cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            this.Controls.AddRange(new Control[] { ItemsListBox, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// The items the user checked (shown by their ToString); empty when cancelled.
        /// </summary>
        public static List<T> Pick<T>(string title, IEnumerable<T> items)
        {
            List<T> picked = new List<T>();
            using (PickerForm form = new PickerForm(title, items))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (object item in form.ItemsListBox.CheckedItems)
                    {
                        // The cast holds for items passed through Pick, since the list was filled
                        // only with those T values.
                        picked.Add((T)item);
                    }
                }
            }
            // Empty both when cancelled and when nothing was checked, so callers cannot tell the
            // two apart.
            return picked;
        }
    }
}
