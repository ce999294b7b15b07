using System;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        private void PlacePictureBox_Resize(object sender, EventArgs e)
        {
            if (PlaceStatus != StatusType.Unloaded)
            {
                ShowPicture(PlacePictureBox, MainPlace.PictureID);
            }
        }
    }
}
