using System.Windows.Forms;

namespace JaltaVan.Tools.Controls
{
    /// <summary>
    /// The tree used by the navigation panes and the item tabs. The main window only uses the
    /// members of the Windows Forms tree; this class keeps the designer's type and asks for
    /// double-buffered painting so that refilling a tree does not flicker where the toolkit draws it.
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// Creates a double-buffered tree.
        /// </summary>
        public TreeView()
        {
            this.DoubleBuffered = true;
        }
    }
}
