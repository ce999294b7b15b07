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
    }
}
