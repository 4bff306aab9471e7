using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class NewProfileForm : Form
    {
    }
}
