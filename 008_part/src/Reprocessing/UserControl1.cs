/*
 * Reprocesses a chosen quantity of one item into materials using Refining's yield and tax rules.
 * Each material is listed with its amount, its sell price from the host and its value, and the
 * volume of the items is shown against the volume of the materials. LoadSkills copies the
 * character's skill levels into the boxes, which feed Refining.Yield along with the station yield,
 * while the standing box feeds Refining.Tax. Input, character and price changes and the load calls
 * all end in Calculate, which rebuilds the list and totals each time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PluginInterface;
using EVEMEEPv2;

namespace Reprocessing
{
    /// <summary>
    /// Shows the materials that reprocessing an amount of one item gives, their value at the host's prices,
    /// and the volume of the items against the volume of the materials.
    /// </summary>
    public class UserControl1 : UserControl
    {
        private IPluginHost myHost = null;
        private IPlugin myPlugin = null;
        /// <summary>
        /// Filled by Refining.Reprocessable, which keeps the first typeID for a repeated name and
        /// leaves out the host's asteroids.
        /// </summary>
        private SortedList<string, int> m_items = new SortedList<string, int>();

        private Label itemLabel;
        private ComboBox itemComboBox;
        private Label quantityLabel;
        private NumericUpDown quantityUpDown;
        private Label stationLabel;
        private NumericUpDown stationUpDown;
        private Label standingLabel;
        private NumericUpDown standingUpDown;
        private Label refiningLabel;
        private NumericUpDown refiningUpDown;
        private Label efficiencyLabel;
        private NumericUpDown efficiencyUpDown;
        private Label yieldLabel;
        private ListView resultListView;
        private ColumnHeader materialColumn;
        private ColumnHeader amountColumn;
        private ColumnHeader priceColumn;
        private ColumnHeader valueColumn;
        private Label totalLabel;

        public UserControl1()
        {
            InitializeComponent();
            // Both events are static and hold this control until Dispose removes the handlers.
            Global.CharacterChanged += new EventHandler(Char_Changed);
            Global.PricesChanged += new EventHandler(PricesDoc_Changed);
        }

        public IPluginHost PluginHost
        {
            get { return myHost; }
            set { myHost = value; }
        }

        public IPlugin Plugin
        {
            get { return myPlugin; }
            set { myPlugin = value; }
        }

        /// <summary>
        /// Fills the item list with the items that reprocess into materials.
        /// </summary>
        public void LoadCombobox()
        {
            m_items = Refining.Reprocessable(myHost.Items, myHost.Asteroids);
            itemComboBox.BeginUpdate();
            itemComboBox.DataSource = new List<string>(m_items.Keys);
            itemComboBox.EndUpdate();
        }

        /// <summary>
        /// Reads the loaded character's Refining and Refinery Efficiency levels.
        /// </summary>
        public void LoadSkills()
        {
            // Without a loaded character the skill boxes keep their current levels.
            if (myHost.PlayerInfo == null)
                return;

            PlayerInfo pf = (PlayerInfo)myHost.PlayerInfo;
            // Each level that changes reruns Calculate through input_Changed.
            refiningUpDown.Value = pf.GetSkillValue(3385);
            efficiencyUpDown.Value = pf.GetSkillValue(3389);
        }

        /// <summary>
        /// Reads the materials' prices from the host again and shows their value.
        /// </summary>
        public void LoadPrices()
        {
            Calculate();
        }

        private void Char_Changed(object sender, EventArgs e)
        {
            LoadSkills();
        }

        private void PricesDoc_Changed(object sender, EventArgs e)
        {
            LoadPrices();
        }

        private void input_Changed(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Lists the materials of the chosen item and quantity with their value, and the volumes.
        /// </summary>
        private void Calculate()
        {
            // The box holds a percent, so 50 becomes 0.5; with both skills at 5 the yield is 0.5 +
            // 0.375 × 1.1 × 1.2 = 0.995, and any result above 1 is capped at 1.
            double yield = Refining.Yield((double)stationUpDown.Value / 100, (int)refiningUpDown.Value, (int)efficiencyUpDown.Value);
            // Standing 0 gives 5 % tax; standing 10 gives a negative figure that is clamped to 0.
            double tax = Refining.Tax((double)standingUpDown.Value);
            yieldLabel.Text = String.Format("Yield: {0:n2} %   Tax: {1:n2} %", yield * 100, tax * 100);

            double value = 0;
            double itemVolume = 0;
            double volume = 0;
            resultListView.BeginUpdate();
            resultListView.Items.Clear();
            // Calculate can run before PluginHost is set, so the host is checked; an unknown item
            // name leaves only the yield line and zero totals.
            if (myHost != null && m_items.ContainsKey(itemComboBox.Text))
            {
                ItemInfo item = (ItemInfo)myHost.Items[m_items[itemComboBox.Text]];
                SortedList<int, long> materials = new SortedList<int, long>();
                // Only whole portions count: with a portion size of 100, a quantity of 250
                // reprocesses 2 portions, and the other 50 give nothing.
                Refining.AddMaterials(item, (long)quantityUpDown.Value, yield, tax, materials);
                // This uses the full quantity, including any leftover part-portion that gave no
                // materials.
                itemVolume = item.Volume * (double)quantityUpDown.Value;

                // The list is keyed by typeID, so rows appear in typeID order rather than by name.
                foreach (KeyValuePair<int, long> mat in materials)
                {
                    ItemInfo matInfo = (ItemInfo)myHost.Items[mat.Key];
                    double price = myHost.GetItemPrice(mat.Key, myHost.DefaultSellPrice);
                    value += price * mat.Value;
                    volume += matInfo.Volume * mat.Value;
                    resultListView.Items.Add(new ListViewItem(new string[] { matInfo.TypeName, String.Format("{0:n0}", mat.Value),
                        String.Format("{0:n2}", price), String.Format("{0:n2}", price * mat.Value) }));
                }
            }
            resultListView.EndUpdate();
            totalLabel.Text = String.Format("Value: {0:n2} ISK   Items: {1:n2} m³   Materials: {2:n2} m³", value, itemVolume, volume);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without these removals the static events would keep calling into a disposed
                // control.
                Global.CharacterChanged -= new EventHandler(Char_Changed);
                Global.PricesChanged -= new EventHandler(PricesDoc_Changed);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.itemLabel = new System.Windows.Forms.Label();
            this.itemComboBox = new System.Windows.Forms.ComboBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.quantityUpDown = new System.Windows.Forms.NumericUpDown();
            this.stationLabel = new System.Windows.Forms.Label();
            this.stationUpDown = new System.Windows.Forms.NumericUpDown();
            this.standingLabel = new System.Windows.Forms.Label();
            this.standingUpDown = new System.Windows.Forms.NumericUpDown();
            this.refiningLabel = new System.Windows.Forms.Label();
            this.refiningUpDown = new System.Windows.Forms.NumericUpDown();
            this.efficiencyLabel = new System.Windows.Forms.Label();
            this.efficiencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.yieldLabel = new System.Windows.Forms.Label();
            this.resultListView = new System.Windows.Forms.ListView();
            this.materialColumn = new System.Windows.Forms.ColumnHeader();
            this.amountColumn = new System.Windows.Forms.ColumnHeader();
            this.priceColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.totalLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refiningUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efficiencyUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // itemLabel
            // 
            this.itemLabel.AutoSize = true;
            this.itemLabel.Location = new System.Drawing.Point(12, 15);
            this.itemLabel.Name = "itemLabel";
            this.itemLabel.Text = "Item:";
            // 
            // itemComboBox
            // 
            this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox.Location = new System.Drawing.Point(110, 12);
            this.itemComboBox.Name = "itemComboBox";
            this.itemComboBox.Size = new System.Drawing.Size(245, 21);
            this.itemComboBox.TabIndex = 0;
            this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.input_Changed);
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(360, 15);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Text = "Quantity:";
            // 
            // quantityUpDown
            // 
            this.quantityUpDown.Location = new System.Drawing.Point(430, 12);
            this.quantityUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.quantityUpDown.Name = "quantityUpDown";
            this.quantityUpDown.Size = new System.Drawing.Size(100, 20);
            this.quantityUpDown.TabIndex = 1;
            this.quantityUpDown.ThousandsSeparator = true;
            this.quantityUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.quantityUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // stationLabel
            // 
            this.stationLabel.AutoSize = true;
            this.stationLabel.Location = new System.Drawing.Point(12, 43);
            this.stationLabel.Name = "stationLabel";
            this.stationLabel.Text = "Station Yield %:";
            // 
            // stationUpDown
            // 
            this.stationUpDown.Location = new System.Drawing.Point(110, 40);
            this.stationUpDown.Name = "stationUpDown";
            this.stationUpDown.Size = new System.Drawing.Size(50, 20);
            this.stationUpDown.TabIndex = 2;
            this.stationUpDown.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.stationUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // standingLabel
            // 
            this.standingLabel.AutoSize = true;
            this.standingLabel.Location = new System.Drawing.Point(175, 43);
            this.standingLabel.Name = "standingLabel";
            this.standingLabel.Text = "Standing:";
            // 
            // standingUpDown
            // 
            this.standingUpDown.DecimalPlaces = 2;
            this.standingUpDown.Location = new System.Drawing.Point(235, 40);
            this.standingUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.standingUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.standingUpDown.Name = "standingUpDown";
            this.standingUpDown.Size = new System.Drawing.Size(60, 20);
            this.standingUpDown.TabIndex = 3;
            this.standingUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // refiningLabel
            // 
            this.refiningLabel.AutoSize = true;
            this.refiningLabel.Location = new System.Drawing.Point(310, 43);
            this.refiningLabel.Name = "refiningLabel";
            this.refiningLabel.Text = "Refining:";
            // 
            // refiningUpDown
            // 
            this.refiningUpDown.Location = new System.Drawing.Point(370, 40);
            this.refiningUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.refiningUpDown.Name = "refiningUpDown";
            this.refiningUpDown.Size = new System.Drawing.Size(40, 20);
            this.refiningUpDown.TabIndex = 4;
            this.refiningUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // efficiencyLabel
            // 
            this.efficiencyLabel.AutoSize = true;
            this.efficiencyLabel.Location = new System.Drawing.Point(425, 43);
            this.efficiencyLabel.Name = "efficiencyLabel";
            this.efficiencyLabel.Text = "Refinery Efficiency:";
            // 
            // efficiencyUpDown
            // 
            this.efficiencyUpDown.Location = new System.Drawing.Point(545, 40);
            this.efficiencyUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.efficiencyUpDown.Name = "efficiencyUpDown";
            this.efficiencyUpDown.Size = new System.Drawing.Size(40, 20);
            this.efficiencyUpDown.TabIndex = 5;
            this.efficiencyUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // yieldLabel
            // 
            this.yieldLabel.AutoSize = true;
            this.yieldLabel.Location = new System.Drawing.Point(12, 70);
            this.yieldLabel.Name = "yieldLabel";
            // 
            // resultListView
            // 
            this.resultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.materialColumn,
            this.amountColumn,
            this.priceColumn,
            this.valueColumn});
            this.resultListView.Location = new System.Drawing.Point(12, 92);
            this.resultListView.Name = "resultListView";
            this.resultListView.Size = new System.Drawing.Size(576, 250);
            this.resultListView.TabIndex = 6;
            this.resultListView.View = System.Windows.Forms.View.Details;
            // 
            // materialColumn
            // 
            this.materialColumn.Text = "Material";
            this.materialColumn.Width = 180;
            // 
            // amountColumn
            // 
            this.amountColumn.Text = "Amount";
            this.amountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amountColumn.Width = 110;
            // 
            // priceColumn
            // 
            this.priceColumn.Text = "Price";
            this.priceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceColumn.Width = 110;
            // 
            // valueColumn
            // 
            this.valueColumn.Text = "Value";
            this.valueColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valueColumn.Width = 140;
            // 
            // totalLabel
            // 
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(12, 350);
            this.totalLabel.Name = "totalLabel";
            // 
            // UserControl1
            // 
            this.Controls.Add(this.itemLabel);
            this.Controls.Add(this.itemComboBox);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.quantityUpDown);
            this.Controls.Add(this.stationLabel);
            this.Controls.Add(this.stationUpDown);
            this.Controls.Add(this.standingLabel);
            this.Controls.Add(this.standingUpDown);
            this.Controls.Add(this.refiningLabel);
            this.Controls.Add(this.refiningUpDown);
            this.Controls.Add(this.efficiencyLabel);
            this.Controls.Add(this.efficiencyUpDown);
            this.Controls.Add(this.yieldLabel);
            this.Controls.Add(this.resultListView);
            this.Controls.Add(this.totalLabel);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(600, 372);
            ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refiningUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efficiencyUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
