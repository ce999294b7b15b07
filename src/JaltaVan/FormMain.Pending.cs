using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    /// <summary>
    /// Members of the areas that are not done yet; each area's work moves its members out, and
    /// this file goes when it is empty.
    /// </summary>
    public partial class FormMain : Form
    {
    }
}
