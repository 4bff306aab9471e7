/*
 * Builds a read-only details window for one type ID from the static lookup tables on MainForm. The
 * text box gets name, group, volume, base price and description. The material list is filled only
 * when the ID is a key in MainForm.Blueprints; otherwise it is hidden and the window shrinks to
 * the text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows an item's details and, for a blueprint, its production materials.
    /// </summary>
    public class DetailsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox detailsBox;
        private System.Windows.Forms.ListView materialsListView;
        private System.Windows.Forms.ColumnHeader material;
        private System.Windows.Forms.ColumnHeader quantity;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.detailsBox = new System.Windows.Forms.TextBox();
            this.materialsListView = new System.Windows.Forms.ListView();
            this.material = new System.Windows.Forms.ColumnHeader();
            this.quantity = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // detailsBox
            // 
            this.detailsBox.Location = new System.Drawing.Point(12, 12);
            this.detailsBox.Multiline = true;
            this.detailsBox.Name = "detailsBox";
            this.detailsBox.ReadOnly = true;
            this.detailsBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.detailsBox.Size = new System.Drawing.Size(320, 130);
            this.detailsBox.TabIndex = 0;
            this.detailsBox.TabStop = false;
            // 
            // materialsListView
            // 
            this.materialsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.material,
            this.quantity});
            this.materialsListView.Location = new System.Drawing.Point(12, 150);
            this.materialsListView.Name = "materialsListView";
            this.materialsListView.Size = new System.Drawing.Size(320, 150);
            this.materialsListView.TabIndex = 1;
            this.materialsListView.View = System.Windows.Forms.View.Details;
            // 
            // material
            // 
            this.material.Text = "Material";
            this.material.Width = 200;
            // 
            // quantity
            // 
            this.quantity.Text = "Quantity";
            this.quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quantity.Width = 100;
            // 
            // DetailsForm
            // 
            this.ClientSize = new System.Drawing.Size(344, 312);
            this.Controls.Add(this.detailsBox);
            this.Controls.Add(this.materialsListView);
            this.MaximizeBox = false;
            this.Name = "DetailsForm";
            this.Text = "Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public DetailsForm(int typeID)
        {
            InitializeComponent();

            ItemInfo info = (ItemInfo)MainForm.Items[typeID];
            // The numeric group ID is shown when the market group ID has no entry in
            // MainForm.MarketGroups, e.g. group 25 shows "25".
            string group = info.GroupID.ToString();
            if (MainForm.MarketGroups.ContainsKey(info.MarketGroupID))
            {
                group = ((MarketGroupInfo)MainForm.MarketGroups[info.MarketGroupID]).MarketGroupName;
            }

            this.Text = info.TypeName;
            detailsBox.Text = string.Format("{0}\r\nGroup: {1}\r\nVolume: {2:n} m3\r\nBase price: {3:n} ISK\r\n\r\n{4}",
                info.TypeName, group, info.Volume, info.BasePrice, info.Description);

            if (MainForm.Blueprints.ContainsKey(typeID))
            {
                foreach (KeyValuePair<int, long> res in ((BPInfo)MainForm.Blueprints[typeID]).ProductionResources)
                {
                    // Each pair maps a material type ID to its quantity, and the quantity is shown
                    // with "n0", e.g. 12345 becomes "12,345" in an English culture.
                    ListViewItem item = new ListViewItem(new Item(res.Key).ToString());
                    item.SubItems.Add(res.Value.ToString("n0"));
                    materialsListView.Items.Add(item);
                }
            }
            else
            {
                materialsListView.Visible = false;
                // 154 is the text box's top 12 plus its height 130 plus a 12 margin below.
                this.ClientSize = new System.Drawing.Size(344, 154);
            }
        }
    }
}
