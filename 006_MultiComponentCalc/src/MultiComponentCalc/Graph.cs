/*
 * Prices one run of a blueprint at each ME level from 0 to 10 and plots the eleven totals as a
 * line. The constructor fills costs once, using MainForm.Items, MainForm.MainWindow.GetItemPrice
 * and a static copy of the waste rule that takes the skill as a parameter. OnPaint only reads that
 * array, scaling it between its lowest and highest value. ResizeRedraw makes the form repaint on
 * every resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVEMEEPv2;

namespace MultiComponentCalc
{
    /// <summary>
    /// The material cost of one run of a blueprint at each ME level, with the waste rule of UserControl1,
    /// drawn as a line.
    /// </summary>
    public class Graph : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds one slot per ME level from 0 to 10, indexed by the level.
        /// </summary>
        private double[] costs = new double[11];

        public Graph(BPInfo bp, int proskill)
        {
            InitializeComponent();
            for (int me = 0; me <= 10; me++)
            {
                double cost = 0;
                foreach (KeyValuePair<int, long> item in bp.ProductionResources)
                {
                    ItemInfo ii = (ItemInfo)MainForm.Items[item.Key];
                    // Uses the same skip rule as UserControl1.Runs, so these totals cover the same
                    // materials.
                    if (ii == null || item.Value <= 0 || (ii.GroupID >= 255 && ii.GroupID <= 278))
                        continue;
                    // Each counted material adds its unit price times its adjusted amount for that
                    // level.
                    cost += MainForm.MainWindow.GetItemPrice(item.Key) * AdjustAmount(bp, item.Key, item.Value, me, proskill);
                }
                costs[me] = cost;
            }
        }

        /// <summary>
        /// Draws the costs over the ME levels, with the levels under the line and the lowest and highest
        /// cost beside it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double low = costs[0], high = costs[0];
            foreach (double cost in costs)
            {
                low = Math.Min(low, cost);
                high = Math.Max(high, cost);
            }

            // The margins leave 90 pixels on the left for the cost labels; at the initial 420 by
            // 260 client size the plot is 310 by 210.
            Rectangle plot = new Rectangle(90, 20, ClientSize.Width - 110, ClientSize.Height - 50);
            PointF[] points = new PointF[costs.Length];
            for (int me = 0; me < costs.Length; me++)
            {
                // A higher cost sits higher on screen: with high 200, low 100 and height 210, a
                // cost of 150 lands 105 pixels down. When all costs are equal, the line is drawn
                // flat at mid height.
                float y = high > low ? (float)((high - costs[me]) / (high - low)) * plot.Height : plot.Height / 2f;
                // The levels are spaced a tenth of the plot width apart, which is 31 pixels at the
                // initial size.
                points[me] = new PointF(plot.Left + me * plot.Width / 10f, plot.Top + y);
                e.Graphics.DrawString(me.ToString(), Font, Brushes.Black, points[me].X - 5, plot.Bottom + 5);
            }
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            e.Graphics.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            e.Graphics.DrawString(String.Format("{0:N2}", high), Font, Brushes.Black, 2, plot.Top - 7);
            e.Graphics.DrawString(String.Format("{0:N2}", low), Font, Brushes.Black, 2, plot.Bottom - 7);
            e.Graphics.DrawLines(Pens.Blue, points);
        }

        /// <summary>
        /// The amount of a material for one run at an ME level (UserControl1.AdjustAmount).
        /// </summary>
        private static long AdjustAmount(BPInfo bp, int id, long amount, int matlvl, int proskill)
        {
            try
            {
                // A null item throws on the member access, and the catch then returns the amount
                // unchanged.
                if (((ItemInfo)MainForm.Items[bp.BPTypeID]).GroupID != 914)
                    if (!((ItemInfo)MainForm.Items[bp.ProductTypeID]).ReprocessingResources.ContainsKey(id))
                        return amount;
            }
            catch
            {
                return amount;
            }

            double mewaste;
            if (matlvl < 0)
                mewaste = Math.Round(amount * (bp.WasteFactor / 100 * (1 + Math.Abs(matlvl))), 2);
            else
                mewaste = Math.Round(amount * (bp.WasteFactor / 100 / (matlvl + 1)), 2);

            // proskill plays the role that m_skill plays in UserControl1, so the same blueprint,
            // ME and skill give the same amount in both.
            double total = mewaste + amount * (0.25 - (0.05 * proskill));
            if (total < 0.5)
                total = 0;
            return (long)Math.Ceiling(amount + total);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Graph
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Name = "Graph";
            this.ResizeRedraw = true;
            this.Text = "Graph";
            this.ResumeLayout(false);
        }
    }
}
