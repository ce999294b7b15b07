// Stands in for XPExplorerBar.NavigationPaneCollection, part of TD.Eyefinder (third-party
// navigation-bar control library): the panes of a NavigationBar, in button order.

using System.Collections.Generic;
using TD.Eyefinder;

namespace XPExplorerBar
{
    /// <summary>
    /// The panes of a NavigationBar in the order of their buttons.
    /// </summary>
    public class NavigationPaneCollection : List<NavigationPane>
    {
        /// <summary>
        /// Creates the collection holding panes.
        /// </summary>
        public NavigationPaneCollection(IEnumerable<NavigationPane> panes) : base(panes)
        {
        }

        /// <summary>
        /// How a NavigationBar lays out its pane buttons: the value is the number of buttons in a row.
        /// </summary>
        public enum Panes
        {
            /// <summary>Two pane buttons in a row.</summary>
            ShowTwoPanes = 2
        }
    }
}
