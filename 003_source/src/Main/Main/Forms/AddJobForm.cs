using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class AddJobForm : Form
    {
        public AddJobForm(int type, BluePrint bp) : this(type, bp, 1)
        {
        }

        public AddJobForm(int type, BluePrint bp, int runs)
        {
        }
    }
}
