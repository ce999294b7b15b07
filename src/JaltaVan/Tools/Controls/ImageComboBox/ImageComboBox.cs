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

        /// <summary>Creates an owner-drawn combo box.</summary>
        public ImageComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// The images drawn in front of the items: item n shows image n, an item without an image
        /// shows its text only.
        /// </summary>
        public ImageList ImageList
        {
            get { return this.imageList; }
            set { this.imageList = value; this.Invalidate(); }
        }

        /// <summary>Pixels left blank before each item's image.</summary>
        public int Indent
        {
            get { return this.indent; }
            set { this.indent = value; this.Invalidate(); }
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
                    int side = System.Math.Min(this.imageList.ImageSize.Height, e.Bounds.Height);
                    e.Graphics.DrawImage(this.imageList.Images[e.Index], x, e.Bounds.Top + (e.Bounds.Height - side) / 2, side, side);
                    x += side + 2;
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
