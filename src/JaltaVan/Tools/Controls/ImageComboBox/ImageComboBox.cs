using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan.Tools.Controls.ImageComboBox
{
    /// <summary>
    /// A combo box that draws each item with the image of ImageList at the item's index in front
    /// of the item's text (the entry moods list).
    /// </summary>
    public class ImageComboBox : ComboBox
    {
        private ImageList imageList;
        private int indent;

        /// <summary>
        /// Creates an owner-drawn combo box.
        /// </summary>
        public ImageComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// The images drawn in front of the items: item n shows image n, an item without an image
        /// shows its text only.
        /// </summary>
        [DefaultValue(null)]
        public ImageList ImageList
        {
            get { return this.imageList; }
            set
            {
                this.imageList = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Pixels left blank before each item's image.
        /// </summary>
        [DefaultValue(0)]
        public int Indent
        {
            get { return this.indent; }
            set
            {
                this.indent = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Draws the item's image and text.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                int x = e.Bounds.Left + this.indent;
                if (this.imageList != null && e.Index < this.imageList.Images.Count)
                {
                    Size size = this.imageList.ImageSize;
                    int height = System.Math.Min(size.Height, e.Bounds.Height);
                    int width = size.Width * height / size.Height;
                    e.Graphics.DrawImage(this.imageList.Images[e.Index],
                        new Rectangle(x, e.Bounds.Top + (e.Bounds.Height - height) / 2, width, height));
                    x += width + 2;
                }
                Rectangle text = new Rectangle(x, e.Bounds.Top, e.Bounds.Right - x, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, text, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
