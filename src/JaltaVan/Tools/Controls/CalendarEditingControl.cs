using System;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// The date picker that edits a CalendarCell inside the grid.
    /// </summary>
    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>Creates a short-date picker.</summary>
        public CalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        /// <summary>The picked date as the cell's formatted text.</summary>
        public object EditingControlFormattedValue
        {
            get { return this.Value.ToShortDateString(); }
            set
            {
                DateTime date;
                if (value is string && DateTime.TryParse((string)value, out date))
                {
                    this.Value = date;
                }
            }
        }

        /// <summary>The grid hosting the control.</summary>
        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>The row being edited.</summary>
        public int EditingControlRowIndex { get; set; }

        /// <summary>True once the date was changed in this edit.</summary>
        public bool EditingControlValueChanged { get; set; }

        /// <summary>The picker's own cursor.</summary>
        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        /// <summary>The grid need not move the control when the value changes.</summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        /// <summary>Returns the picked date as the cell's formatted text.</summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        /// <summary>Takes the cell's font and colours.</summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>Keeps the arrow, paging, Home and End keys the picker uses; the grid gets the rest.</summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            Keys code = key & Keys.KeyCode;
            return (code >= Keys.PageUp && code <= Keys.Down) || !dataGridViewWantsInputKey;
        }

        /// <summary>Nothing to prepare.</summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>Tells the grid that the cell changed.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            this.EditingControlValueChanged = true;
            if (this.EditingControlDataGridView != null)
            {
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
