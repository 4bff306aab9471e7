/*
 * Builds a grid with one row per given type ID, filled with the main window's current price for
 * the buy and sell price types chosen in settings, and writes the edited values back when Save is
 * pressed. Each row's Tag keeps its type ID, so the save handler can map a row back to its item
 * without looking names up again. Prices are read once, in the constructor. Saving commits any
 * open edit, stamps every row with the same UTC time and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVEMEEPv2.Properties;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows and sets the buy and sell prices of the minerals for the default region.
    /// </summary>
    public class MineralPricesForm : Form
    {
        private DataGridView pricesGrid;
        private DataGridViewTextBoxColumn itemColumn;
        private DataGridViewTextBoxColumn buyColumn;
        private DataGridViewTextBoxColumn sellColumn;
        private Button saveButton;

        public MineralPricesForm()
            : this("Mineral Prices", 34, 35, 36, 37, 38, 39, 40, 11399)
        {
        }

        /// <summary>
        /// Shows the prices of the given types.
        /// </summary>
        protected MineralPricesForm(string title, params int[] typeIDs)
        {
            // Must run first, because the grid the rows are added to is created here.
            InitializeComponent();
            this.Text = title;

            foreach (int typeID in typeIDs)
            {
                int row = pricesGrid.Rows.Add(((ItemInfo)MainForm.Items[typeID]).TypeName,
                    MainForm.MainWindow.GetItemPrice(typeID, Settings.Default.BuyPriceType),
                    MainForm.MainWindow.GetItemPrice(typeID, Settings.Default.SellPriceType));
                // saveButton_Click casts this Tag back to int to know which item a row prices.
                pricesGrid.Rows[row].Tag = typeID;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pricesGrid = new System.Windows.Forms.DataGridView();
            this.itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pricesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pricesGrid
            // 
            this.pricesGrid.AllowUserToAddRows = false;
            this.pricesGrid.AllowUserToDeleteRows = false;
            this.pricesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pricesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemColumn,
            this.buyColumn,
            this.sellColumn});
            this.pricesGrid.Location = new System.Drawing.Point(12, 12);
            this.pricesGrid.Name = "pricesGrid";
            this.pricesGrid.RowHeadersVisible = false;
            this.pricesGrid.Size = new System.Drawing.Size(360, 270);
            this.pricesGrid.TabIndex = 0;
            // 
            // itemColumn
            // 
            this.itemColumn.HeaderText = "Item";
            this.itemColumn.Name = "itemColumn";
            this.itemColumn.ReadOnly = true;
            this.itemColumn.Width = 150;
            // 
            // buyColumn
            // 
            this.buyColumn.HeaderText = "Buy";
            this.buyColumn.Name = "buyColumn";
            this.buyColumn.ValueType = typeof(double);
            // 
            // sellColumn
            // 
            this.sellColumn.HeaderText = "Sell";
            this.sellColumn.Name = "sellColumn";
            this.sellColumn.ValueType = typeof(double);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(297, 290);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // MineralPricesForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 321);
            this.Controls.Add(this.pricesGrid);
            this.Controls.Add(this.saveButton);
            this.Name = "MineralPricesForm";
            ((System.ComponentModel.ISupportInitialize)(this.pricesGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Sets the prices of every row as the default buy and sell price types of the default region;
        /// an emptied cell sets 0.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited; without this, the last typed value would
            // be missed.
            pricesGrid.EndEdit();
            // Taken once, so every price saved in one click carries the same time.
            DateTime now = DateTime.Now.ToUniversalTime();
            foreach (DataGridViewRow row in pricesGrid.Rows)
            {
                // Cells[1] and Cells[2] are the buy and sell columns, in the order given to
                // Columns.AddRange.
                MainForm.MainWindow.SetItemPrice((int)row.Tag, Settings.Default.BuyPriceType, Convert.IsDBNull(row.Cells[1].Value) ? 0 : Convert.ToDouble(row.Cells[1].Value), now);
                MainForm.MainWindow.SetItemPrice((int)row.Tag, Settings.Default.SellPriceType, Convert.IsDBNull(row.Cells[2].Value) ? 0 : Convert.ToDouble(row.Cells[2].Value), now);
            }
            Close();
        }
    }
}
