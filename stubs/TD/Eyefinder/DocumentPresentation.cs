// Stands in for TD.Eyefinder.DocumentPresentation (third-party navigation-bar control library):
// a plain container panel that hosts a document (here the entry's input control).

using System.Windows.Forms;

namespace TD.Eyefinder
{
    /// <summary>
    /// A plain container panel for a document view.
    /// </summary>
    public class DocumentPresentation : Panel
    {
    }
}
