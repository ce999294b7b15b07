// Stands in for TD.Eyefinder.NavigationPane (third-party navigation-bar control library): one pane
// of a NavigationBar, a panel whose Text and LargeImage show on its button.

using System.Drawing;
using System.Windows.Forms;

namespace TD.Eyefinder
{
    /// <summary>
    /// A pane of a NavigationBar: a panel holding the pane's controls.
    /// </summary>
    public class NavigationPane : Panel
    {
        private Image largeImage;

        /// <summary>
        /// The pane's image, drawn on its button in the navigation bar.
        /// </summary>
        public Image LargeImage
        {
            get { return this.largeImage; }
            set
            {
                this.largeImage = value;
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }
    }
}
