using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// File > Export Inventory: writes the current inventory to an XML file.
    /// </summary>
    public static class Export
    {
        /// <summary>
        /// Asks for a file name and writes the current inventory to it.
        /// </summary>
        public static void ShowExport()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "XML files (*.xml)|*.xml";
            dialog.FileName = "Inventory.xml";
            // Nothing is written if the dialog is cancelled.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                WriteInventory(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the items of every collection of the current inventory (MainForm.Assets) to the file.
        /// </summary>
        /// <param name="fileName">Full path, or a name relative to the resource folder</param>
        public static void WriteInventory(string fileName)
        {
            // Flattens every collection into one list, in collection order. An empty inventory
            // writes an empty array.
            List<Item> items = new List<Item>();
            foreach (ItemCollection icol in MainForm.Assets.Collections)
            {
                items.AddRange(icol.Items);
            }
            XMLHandler.WriteInventory(items.ToArray(), fileName);
        }
    }
}
