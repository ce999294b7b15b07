using System;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// The date picker that edits a CalendarCell inside the grid.
    /// </summary>
    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool valueChanged;

        /// <summary>
        /// Creates a short-date picker.
        /// </summary>
        public CalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// The picked date as the cell's formatted text.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return this.Value.ToShortDateString(); }
            set
            {
                string text = value as string;
                if (text != null)
                {
                    DateTime date;
                    this.Value = DateTime.TryParse(text, out date) ? date : DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Returns the picked date as the cell's formatted text.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        /// <summary>
        /// Takes the cell's font and colours.
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// The row being edited.
        /// </summary>
        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// Keeps the keys the picker uses (arrows, paging, Home/End); the grid gets the rest.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// Nothing to prepare.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// The grid need not move the control when the cell's value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        /// <summary>
        /// The grid hosting the control.
        /// </summary>
        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>
        /// True once the date was changed in this edit.
        /// </summary>
        public bool EditingControlValueChanged
        {
            get { return this.valueChanged; }
            set { this.valueChanged = value; }
        }

        /// <summary>
        /// The picker's own cursor.
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        /// <summary>
        /// Tells the grid that the cell changed.
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            this.valueChanged = true;
            if (this.EditingControlDataGridView != null)
            {
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
