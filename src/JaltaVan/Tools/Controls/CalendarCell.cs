using System;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// A grid cell holding a DateTime, shown as a short date and edited with CalendarEditingControl.
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Creates a cell showing short dates.
        /// </summary>
        public CalendarCell()
        {
            this.Style.Format = "d";
        }

        /// <summary>
        /// Hands the cell's date (today when it has none) to the editing control. Mono's text box
        /// cell would swap in its own text box here (its grid sets the control up itself), so the
        /// base is called on .NET only.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            CalendarEditingControl control = this.DataGridView.EditingControl as CalendarEditingControl;
            object value = this.GetValue(rowIndex);
            control.Value = value is DateTime ? (DateTime)value : DateTime.Now;
        }

        /// <summary>
        /// The control that edits the cell.
        /// </summary>
        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        /// <summary>
        /// The cell's value is a DateTime.
        /// </summary>
        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }
    }
}
