using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows and sets the buy and sell prices of the POS fuels for the default region.
    /// </summary>
    public class PosFuelForm : MineralPricesForm
    {
        /// <summary>
        /// The window title, then the type ids whose prices the base price form lists.
        /// </summary>
        public PosFuelForm()
            : base("POS Fuel Prices", 16274, 17887, 17888, 17889, 9848, 44, 16272, 16273, 3683, 3689, 9832)
        {
        }
    }
}
