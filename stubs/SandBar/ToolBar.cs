// Stands in for the SandBar toolbar library (SandBar.ToolBar): a plain ToolStrip. Only the members
// that the journal's input controls use; further members come with those controls.

using System.Windows.Forms;

namespace SandBar
{
    /// <summary>
    /// A toolbar: a ToolStrip.
    /// </summary>
    public class ToolBar : ToolStrip
    {
    }
}
