using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JaltaVan.Input.Html
{
    /// <summary>
    /// An entry written as a web page in the browser control, stored as an .html file.
    /// </summary>
    public class HtmlControl : InputControl
    {
        private AxSHDocVw.AxWebBrowser browser = new AxSHDocVw.AxWebBrowser();

        /// <summary>
        /// Shows the browser filling the control.
        /// </summary>
        public HtmlControl()
        {
            this.browser.Dock = DockStyle.Fill;
            this.Controls.Add(this.browser);
        }

        public override InputType InputName
        {
            get
            {
                return InputType.Html;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".html";
            }
        }

        /// <summary>
        /// The page's text without its tags; text set becomes the page's (encoded) text.
        /// </summary>
        public override string TextContent
        {
            get
            {
                return WebUtility.HtmlDecode(Regex.Replace(this.browser.DocumentText, "<[^>]*>", String.Empty));
            }
            set
            {
                this.browser.DocumentText = WebUtility.HtmlEncode(value);
            }
        }

        protected override void LoadFile(string path)
        {
            this.browser.DocumentText = File.ReadAllText(path);
        }

        protected override void SaveFile(string path)
        {
            File.WriteAllText(path, this.browser.DocumentText);
        }

        protected override void ShowStatus(bool editing)
        {
            this.browser.ReadOnly = !editing;
        }

        public override void StartNew()
        {
            this.browser.DocumentText = String.Empty;
        }
    }
}
