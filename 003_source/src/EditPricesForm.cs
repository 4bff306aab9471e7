/*
 * Shows the price table in a grid bound directly to it, so edits go into the table itself. Closing
 * the form commits them and raises the prices-changed notice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows the price table for editing; the edits are kept when the form is closed.
    /// </summary>
    public class EditPricesForm : Form
    {
        private EveAPI.PricesDataTable m_prices;
        private DataGridView pricesGrid;

        public EditPricesForm(EveAPI.PricesDataTable prices)
        {
            InitializeComponent();
            m_prices = prices;
            pricesGrid.DataSource = prices;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pricesGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.pricesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pricesGrid
            // 
            this.pricesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pricesGrid.Name = "pricesGrid";
            this.pricesGrid.TabIndex = 0;
            // 
            // EditPricesForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.pricesGrid);
            this.Name = "EditPricesForm";
            this.Text = "Edit Prices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditPricesForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pricesGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Keeps the edits and tells the program that the prices changed.
        /// </summary>
        private void EditPricesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes a cell still in edit mode into the table first, so AcceptChanges also commits
            // that last edit.
            pricesGrid.EndEdit();
            m_prices.AcceptChanges();
            Global.RaisePricesChanged(this);
        }
    }
}
