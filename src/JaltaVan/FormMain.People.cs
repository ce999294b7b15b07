using System;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        private void PersonPictureBox_Resize(object sender, EventArgs e)
        {
            if (PersonStatus != StatusType.Unloaded)
            {
                ShowPicture(PersonPictureBox, MainPerson.PictureID);
            }
        }
    }
}
