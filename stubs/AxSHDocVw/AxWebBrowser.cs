// Stands in for the ActiveX web browser control (AxSHDocVw.AxWebBrowser, the Internet Explorer
// control): keeps a page's HTML text and shows it for editing as source. Only the members that the
// journal's input controls use; further members come with those controls.

using System.Windows.Forms;

namespace AxSHDocVw
{
    /// <summary>
    /// A control that keeps HTML text and lets the user edit it as source text.
    /// </summary>
    public class AxWebBrowser : TextBox
    {
        /// <summary>
        /// Creates an empty, multi-line, scrolling editor.
        /// </summary>
        public AxWebBrowser()
        {
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.AcceptsTab = true;
            this.WordWrap = false;
            this.ScrollBars = ScrollBars.Both;
        }

        /// <summary>
        /// The HTML text of the page.
        /// </summary>
        public string DocumentText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
