using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class ListViewEditor : Form
    {
        public ListViewEditor(ListView listView)
        {
        }
    }
}
