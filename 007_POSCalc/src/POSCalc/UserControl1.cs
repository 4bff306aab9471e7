/*
 * Lists each fuel the chosen tower burns, with the hourly amount, the amount over the chosen
 * period, its price from the host, and the resulting cost and volume, plus totals. LoadCombobox
 * needs the host set and fills m_towers. LoadDataSet reads the hourly burn table from an embedded
 * XML resource. Input changes, price events and both load calls all end in Calculate, which
 * rebuilds the list and totals from scratch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PluginInterface;
using EVEMEEPv2;

namespace POSCalc
{
	/// <summary>
	/// Shows the amount, cost and volume of the fuel a control tower burns over a period.
	/// </summary>
	public class UserControl1 : UserControl
	{
		private IPluginHost myHost = null;
		private IPlugin myPlugin = null;
		/// <summary>
		/// Maps tower name to typeID; the combo box lists its keys in sorted order.
		/// </summary>
		private SortedList<string, int> m_towers = new SortedList<string, int>();
		// the fuel each tower burns per hour (POSFuel.xml)
		private DataSet m_fuel = null;

		private Label towerLabel;
		private ComboBox towerComboBox;
		private Label periodLabel;
		private NumericUpDown periodUpDown;
		private ComboBox unitComboBox;
		private ListView resultListView;
		private ColumnHeader fuelColumn;
		private ColumnHeader perHourColumn;
		private ColumnHeader amountColumn;
		private ColumnHeader priceColumn;
		private ColumnHeader costColumn;
		private ColumnHeader volumeColumn;
		private Label totalLabel;

		public UserControl1()
		{
			InitializeComponent();
			// Choosing Days fires input_Changed, so Calculate already runs here; with m_fuel still
			// null it only clears the list and shows zero totals.
			this.unitComboBox.SelectedIndex = 1;
			// The event is static, so it keeps this control reachable until Close removes the
			// handler.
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
		/// Fills the tower list with the host's control towers.
		/// </summary>
		public void LoadCombobox()
		{
			m_towers.Clear();
			foreach (ItemInfo item in myHost.Items.Values)
			{
				// Only group 365 items are kept; a repeated TypeName overwrites the earlier
				// typeID.
				if (item.GroupID == 365)
					m_towers[item.TypeName] = item.TypeID;
			}
			towerComboBox.BeginUpdate();
			towerComboBox.DataSource = new List<string>(m_towers.Keys);
			towerComboBox.EndUpdate();
		}

		/// <summary>
		/// Reads the fuel prices from the host again and shows the cost.
		/// </summary>
		public void LoadPrices()
		{
			Calculate();
		}

		/// <summary>
		/// Reads the towers' hourly fuel use shipped in the plug-in.
		/// </summary>
		public void LoadDataSet()
		{
			m_fuel = new DataSet("POSFuel");
			using (System.IO.Stream data = GetType().Assembly.GetManifestResourceStream("POSCalc.POSFuel.xml"))
				m_fuel.ReadXml(data);
			Calculate();
		}

		/// <summary>
		/// Lets go of the fuel data and of the host's price event.
		/// </summary>
		public void Close()
		{
			// A fresh delegate removes the earlier one because delegates compare by target and
			// method; a second Close finds m_fuel null and skips the dispose.
			Global.PricesChanged -= new EventHandler(PricesDoc_Changed);
			if (m_fuel != null)
				m_fuel.Dispose();
			m_fuel = null;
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
		/// Lists each fuel of the chosen tower with its amount, cost and volume over the period.
		/// </summary>
		private void Calculate()
		{
			double cost = 0;
			double volume = 0;
			resultListView.BeginUpdate();
			resultListView.Items.Clear();
			// m_towers only has keys after LoadCombobox has read myHost, so the host is set
			// whenever this block runs.
			if (m_fuel != null && m_towers.ContainsKey(towerComboBox.Text))
			{
				// Index 1 is Days, so 30 days gives 720 hours, and a fuel burning 40 per hour then
				// needs 28,800 units.
				long hours = (long)periodUpDown.Value * (unitComboBox.SelectedIndex == 1 ? 24 : 1);
				// Matches the Fuel table's Tower column against the chosen tower's typeID; a tower
				// with no rows leaves the list empty.
				foreach (DataRow row in m_fuel.Tables["Fuel"].Select("Tower = '" + m_towers[towerComboBox.Text] + "'"))
				{
					int id = Convert.ToInt32(row["TypeID"]);
					long perHour = Convert.ToInt64(row["PerHour"]);
					long amount = perHour * hours;
					ItemInfo fuel = (ItemInfo)myHost.Items[id];
					double price = myHost.GetItemPrice(id);
					cost += price * amount;
					volume += fuel.Volume * amount;
					resultListView.Items.Add(new ListViewItem(new string[] { fuel.TypeName, perHour.ToString(), String.Format("{0:n0}", amount),
						String.Format("{0:n2}", price), String.Format("{0:n2}", price * amount), String.Format("{0:n2}", fuel.Volume * amount) }));
				}
			}
			resultListView.EndUpdate();
			totalLabel.Text = String.Format("Cost: {0:n2} ISK   Volume: {1:n2} m³", cost, volume);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Handlers are attached only after each initial value is set, so building the controls
		/// does not run Calculate.
		/// </summary>
		private void InitializeComponent()
		{
			this.towerLabel = new System.Windows.Forms.Label();
			this.towerComboBox = new System.Windows.Forms.ComboBox();
			this.periodLabel = new System.Windows.Forms.Label();
			this.periodUpDown = new System.Windows.Forms.NumericUpDown();
			this.unitComboBox = new System.Windows.Forms.ComboBox();
			this.resultListView = new System.Windows.Forms.ListView();
			this.fuelColumn = new System.Windows.Forms.ColumnHeader();
			this.perHourColumn = new System.Windows.Forms.ColumnHeader();
			this.amountColumn = new System.Windows.Forms.ColumnHeader();
			this.priceColumn = new System.Windows.Forms.ColumnHeader();
			this.costColumn = new System.Windows.Forms.ColumnHeader();
			this.volumeColumn = new System.Windows.Forms.ColumnHeader();
			this.totalLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// towerLabel
			// 
			this.towerLabel.AutoSize = true;
			this.towerLabel.Location = new System.Drawing.Point(12, 15);
			this.towerLabel.Name = "towerLabel";
			this.towerLabel.Text = "Control Tower:";
			// 
			// towerComboBox
			// 
			this.towerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.towerComboBox.Location = new System.Drawing.Point(100, 12);
			this.towerComboBox.Name = "towerComboBox";
			this.towerComboBox.Size = new System.Drawing.Size(220, 21);
			this.towerComboBox.TabIndex = 0;
			this.towerComboBox.SelectedIndexChanged += new System.EventHandler(this.input_Changed);
			// 
			// periodLabel
			// 
			this.periodLabel.AutoSize = true;
			this.periodLabel.Location = new System.Drawing.Point(340, 15);
			this.periodLabel.Name = "periodLabel";
			this.periodLabel.Text = "Period:";
			// 
			// periodUpDown
			// 
			this.periodUpDown.Location = new System.Drawing.Point(390, 12);
			this.periodUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.periodUpDown.Name = "periodUpDown";
			this.periodUpDown.Size = new System.Drawing.Size(70, 20);
			this.periodUpDown.TabIndex = 1;
			this.periodUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			this.periodUpDown.ValueChanged += new System.EventHandler(this.input_Changed);
			// 
			// unitComboBox
			// 
			this.unitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitComboBox.Items.AddRange(new object[] {
			"Hours",
			"Days"});
			this.unitComboBox.Location = new System.Drawing.Point(470, 12);
			this.unitComboBox.Name = "unitComboBox";
			this.unitComboBox.Size = new System.Drawing.Size(70, 21);
			this.unitComboBox.TabIndex = 2;
			this.unitComboBox.SelectedIndexChanged += new System.EventHandler(this.input_Changed);
			// 
			// resultListView
			// 
			this.resultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.fuelColumn,
			this.perHourColumn,
			this.amountColumn,
			this.priceColumn,
			this.costColumn,
			this.volumeColumn});
			this.resultListView.Location = new System.Drawing.Point(12, 42);
			this.resultListView.Name = "resultListView";
			this.resultListView.Size = new System.Drawing.Size(656, 260);
			this.resultListView.TabIndex = 3;
			this.resultListView.View = System.Windows.Forms.View.Details;
			// 
			// fuelColumn
			// 
			this.fuelColumn.Text = "Fuel";
			this.fuelColumn.Width = 160;
			// 
			// perHourColumn
			// 
			this.perHourColumn.Text = "Per Hour";
			this.perHourColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.perHourColumn.Width = 70;
			// 
			// amountColumn
			// 
			this.amountColumn.Text = "Amount";
			this.amountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amountColumn.Width = 100;
			// 
			// priceColumn
			// 
			this.priceColumn.Text = "Price";
			this.priceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.priceColumn.Width = 90;
			// 
			// costColumn
			// 
			this.costColumn.Text = "Cost";
			this.costColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.costColumn.Width = 120;
			// 
			// volumeColumn
			// 
			this.volumeColumn.Text = "Volume (m³)";
			this.volumeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.volumeColumn.Width = 100;
			// 
			// totalLabel
			// 
			this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.totalLabel.AutoSize = true;
			this.totalLabel.Location = new System.Drawing.Point(12, 310);
			this.totalLabel.Name = "totalLabel";
			// 
			// UserControl1
			// 
			this.Controls.Add(this.towerLabel);
			this.Controls.Add(this.towerComboBox);
			this.Controls.Add(this.periodLabel);
			this.Controls.Add(this.periodUpDown);
			this.Controls.Add(this.unitComboBox);
			this.Controls.Add(this.resultListView);
			this.Controls.Add(this.totalLabel);
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(680, 332);
			((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
