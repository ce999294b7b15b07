// Stands in for TD.Eyefinder.NavigationContainer (third-party navigation-bar control library): the
// container that holds a NavigationBar on the left, a splitter, and the content beside them.

using System.Windows.Forms;

namespace TD.Eyefinder
{
    /// <summary>
    /// A container that docks an added NavigationBar to the left and other undocked children to fill
    /// the rest, keeping the bar outermost and splitters between bar and content.
    /// </summary>
    public class NavigationContainer : Panel
    {
        /// <summary>
        /// Docks the added control and puts the children in docking order.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control.Dock == DockStyle.None)
            {
                e.Control.Dock = e.Control is NavigationBar ? DockStyle.Left : DockStyle.Fill;
            }
            Control[] children = new Control[this.Controls.Count];
            this.Controls.CopyTo(children, 0);
            foreach (Control child in children)
            {
                if (child is NavigationBar)
                {
                    this.Controls.SetChildIndex(child, this.Controls.Count - 1);
                }
                else if (!(child is Splitter))
                {
                    this.Controls.SetChildIndex(child, 0);
                }
            }
        }
    }
}
