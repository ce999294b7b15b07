using System;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        private void AttachmentPreviewPictureBox_Resize(object sender, EventArgs e)
        {
            if (AttachmentStatus != StatusType.Unloaded)
            {
                ShowPicture(AttachmentPreviewPictureBox, MainAttachment.ID);
            }
        }
    }
}
