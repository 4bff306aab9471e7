using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class EditPricesForm : Form
    {
        public EditPricesForm(EveAPI.PricesDataTable prices)
        {
        }
    }
}
