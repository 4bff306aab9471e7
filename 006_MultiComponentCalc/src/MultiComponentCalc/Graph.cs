using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVEMEEPv2;

namespace MultiComponentCalc
{
    /// <summary>
    /// The material cost of one run of a blueprint at each ME level, with the waste rule of UserControl1.
    /// </summary>
    public class Graph : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView costList;

        public Graph(BPInfo bp, int proskill)
        {
            InitializeComponent();
            for (int me = 0; me <= 10; me++)
            {
                double cost = 0;
                foreach (KeyValuePair<int, long> item in bp.ProductionResources)
                {
                    ItemInfo ii = (ItemInfo)MainForm.Items[item.Key];
                    if (ii == null || item.Value <= 0 || (ii.GroupID >= 255 && ii.GroupID <= 278))
                        continue;
                    cost += MainForm.MainWindow.GetItemPrice(item.Key) * AdjustAmount(bp, item.Key, item.Value, me, proskill);
                }
                ListViewItem row = new ListViewItem(me.ToString());
                row.SubItems.Add(String.Format("{0:N2}", cost));
                costList.Items.Add(row);
            }
        }

        /// <summary>
        /// The amount of a material for one run at an ME level (UserControl1.AdjustAmount).
        /// </summary>
        private static long AdjustAmount(BPInfo bp, int id, long amount, int matlvl, int proskill)
        {
            try
            {
                if (((ItemInfo)MainForm.Items[bp.BPTypeID]).GroupID != 914)
                    if (!((ItemInfo)MainForm.Items[bp.ProductTypeID]).ReprocessingResources.ContainsKey(id))
                        return amount;
            }
            catch
            {
                return amount;
            }

            double production;
            if (matlvl < 0)
                production = Math.Round(amount * (bp.WasteFactor / 100 * (1 + Math.Abs(matlvl))), 2);
            else
                production = Math.Round(amount * (bp.WasteFactor / 100 / (matlvl + 1)), 2);

            double total = production + amount * (0.25 - (0.05 * proskill));
            if (total < 0.5)
                total = 0;
            return (long)Math.Ceiling(amount + total);
        }

        private void InitializeComponent()
        {
            this.costList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // costList
            // 
            this.costList.Columns.Add("ME", 50);
            this.costList.Columns.Add("Material Cost", 130);
            this.costList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costList.Name = "costList";
            this.costList.View = System.Windows.Forms.View.Details;
            // 
            // Graph
            // 
            this.ClientSize = new System.Drawing.Size(200, 230);
            this.Controls.Add(this.costList);
            this.Name = "Graph";
            this.Text = "Graph";
            this.ResumeLayout(false);
        }
    }
}
