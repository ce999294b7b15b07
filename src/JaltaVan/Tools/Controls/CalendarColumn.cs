using System;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// A grid column of dates, each cell edited with a date picker (the person's events).
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// Creates a column of CalendarCells.
        /// </summary>
        public CalendarColumn()
            : base(new CalendarCell())
        {
        }

        /// <summary>
        /// The template of the column's cells; only a CalendarCell is accepted.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is CalendarCell))
                {
                    throw new InvalidCastException("The cell template of a CalendarColumn must be a CalendarCell.");
                }
                base.CellTemplate = value;
            }
        }
    }
}
