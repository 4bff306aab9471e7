/*
 * Finds which blueprints a stock of materials could build, and for how many runs. The stock is
 * built in m_stock from the combo box or from the character's assets. Search snapshots the stock,
 * the best owned ME per blueprint and the ME and skill boxes into m_held, m_owned, m_me and
 * m_skill. A BackgroundWorker then walks every blueprint of the host through Runs and
 * AdjustAmount, and the completion handler adds the results unless the search was cancelled.
 * PluginHost has to be set before any of this, since every method reads myHost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PluginInterface;
using EVEMEEPv2;

namespace InverseCalculator
{
    /// <summary>
    /// Lists the blueprints whose production materials the materials you hold cover, and how many runs.
    /// </summary>
    public class UserControl1 : UserControl
    {
        private IPluginHost myHost = null;
        private IPlugin myPlugin = null;
        /// <summary>
        /// Maps each material name in the combo box to its TypeID; addButton and assetsButton only
        /// accept materials found here.
        /// </summary>
        private SortedList<string, int> m_materials = new SortedList<string, int>();
        /// <summary>
        /// Maps TypeID to the amount held, kept sorted by TypeID, which is the order ShowStock
        /// lists the stock in.
        /// </summary>
        private SortedList<int, long> m_stock = new SortedList<int, long>();

        // What the running search reads: a copy of the stock, the ME of the owned blueprints, the ME
        // of the others and the Production Efficiency level.
        private SortedList<int, long> m_held;
        private Dictionary<int, int> m_owned;
        private int m_me;
        private int m_skill;
        private bool m_closing = false;

        private Label materialLabel;
        private ComboBox materialComboBox;
        private Label amountLabel;
        private NumericUpDown amountUpDown;
        private Button addButton;
        private Button assetsButton;
        private Button clearButton;
        private Label meLabel;
        private NumericUpDown meUpDown;
        private Label skillLabel;
        private NumericUpDown skillUpDown;
        private Button searchButton;
        private ListView stockListView;
        private ColumnHeader materialColumn;
        private ColumnHeader amountColumn;
        private ListView resultListView;
        private ColumnHeader blueprintColumn;
        private ColumnHeader meColumn;
        private ColumnHeader runsColumn;
        private BackgroundWorker searchWorker;

        public UserControl1()
        {
            InitializeComponent();
            // The handler is removed again in Dispose.
            Global.CharacterChanged += new EventHandler(Char_Changed);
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
        /// Fills the material list with the items that some blueprint takes.
        /// </summary>
        public void LoadCombobox()
        {
            m_materials.Clear();
            foreach (ItemInfo item in myHost.Items.Values)
            {
                // Only items with blueprint requirements qualify; when two items share a TypeName,
                // the first one met is kept.
                if (item.BlueprintRequirement.Count > 0 && !m_materials.ContainsKey(item.TypeName))
                    m_materials.Add(item.TypeName, item.TypeID);
            }
            materialComboBox.BeginUpdate();
            // The list is built from the sorted keys, so the names appear alphabetically.
            materialComboBox.DataSource = new List<string>(m_materials.Keys);
            materialComboBox.EndUpdate();
        }

        /// <summary>
        /// Reads the loaded character's Production Efficiency level.
        /// </summary>
        public void LoadSkills()
        {
            // With no character loaded, the skill box keeps its current value.
            if (myHost.PlayerInfo == null)
                return;

            skillUpDown.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(3388);
        }

        /// <summary>
        /// Stops a running search. When the plug-in closes, its results are no more shown.
        /// </summary>
        public void KillWorker(bool closing)
        {
            // The flag is set before cancelling so that RunWorkerCompleted sees it and leaves the
            // controls alone.
            m_closing = closing;
            if (searchWorker.IsBusy)
                searchWorker.CancelAsync();
        }

        private void Char_Changed(object sender, EventArgs e)
        {
            LoadSkills();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // The typed text must match a known name exactly, or it is ignored. Repeated adds sum:
            // 500 and then 250 gives 750.
            if (!m_materials.ContainsKey(materialComboBox.Text))
                return;

            int id = m_materials[materialComboBox.Text];
            if (m_stock.ContainsKey(id))
                m_stock[id] += (long)amountUpDown.Value;
            else
                m_stock[id] = (long)amountUpDown.Value;
            ShowStock();
        }

        /// <summary>
        /// Takes the amounts of the materials in the current character's assets.
        /// </summary>
        private void assetsButton_Click(object sender, EventArgs e)
        {
            foreach (ItemCollection icol in ((Inventory)myHost.Assets).Collections)
            {
                // Unlike Add, this overwrites the held amount with the asset total. ContainsValue
                // scans the whole list once for each collection.
                if (m_materials.ContainsValue(icol.ID) && icol.TotalAmount > 0)
                    m_stock[icol.ID] = icol.TotalAmount;
            }
            ShowStock();
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            m_stock.Clear();
            ShowStock();
        }

        private void ShowStock()
        {
            stockListView.Items.Clear();
            foreach (KeyValuePair<int, long> mat in m_stock)
                stockListView.Items.Add(new ListViewItem(new string[] { ((ItemInfo)myHost.Items[mat.Key]).TypeName, String.Format("{0:n0}", mat.Value) }));
        }

        /// <summary>
        /// Starts the search, or stops the one running.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            if (searchWorker.IsBusy)
            {
                KillWorker(false);
                return;
            }

            // The worker reads these copies rather than m_stock or the controls, so the stock may
            // change while the search runs.
            m_held = new SortedList<int, long>(m_stock);
            m_owned = new Dictionary<int, int>();
            foreach (ItemCollection icol in ((Inventory)myHost.Assets).Collections)
            {
                foreach (Item item in icol.Items)
                {
                    BluePrint bp = item as BluePrint;
                    // Keeps the highest ME among copies of the same blueprint: copies at ME 2 and
                    // ME 5 record 5.
                    if (bp != null && (!m_owned.ContainsKey(bp.TypeID) || m_owned[bp.TypeID] < bp.ME))
                        m_owned[bp.TypeID] = bp.ME;
                }
            }
            m_me = (int)meUpDown.Value;
            m_skill = (int)skillUpDown.Value;

            resultListView.Items.Clear();
            searchButton.Text = "Stop";
            searchWorker.RunWorkerAsync();
        }

        private void searchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<ListViewItem> found = new List<ListViewItem>();
            foreach (BPInfo bp in myHost.Blueprints.Values)
            {
                // Cancellation is checked once per blueprint, so a stop takes effect between
                // blueprints.
                if (searchWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // An owned blueprint is checked at its own ME; any other blueprint is checked at
                // the ME box value.
                int me = m_owned.ContainsKey(bp.BPTypeID) ? m_owned[bp.BPTypeID] : m_me;
                long runs = Runs(bp, me);
                // Runs returns -1 when no material was counted, so those blueprints are dropped
                // along with the ones at 0.
                if (runs > 0)
                    found.Add(new ListViewItem(new string[] { bp.BPName, me.ToString(), runs.ToString() }));
            }
            e.Result = found;
        }

        private void searchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a stop made while closing, nothing is touched, not even the button text.
            if (m_closing)
                return;

            searchButton.Text = "Search";
            if (!e.Cancelled)
                resultListView.Items.AddRange(((List<ListViewItem>)e.Result).ToArray());
        }

        /// <summary>
        /// The runs of a blueprint at an ME that the held materials cover (skills needed are not materials).
        /// </summary>
        private long Runs(BPInfo bp, int me)
        {
            // -1 marks that no material has been counted yet, so the first counted material sets
            // runs outright.
            long runs = -1;
            foreach (KeyValuePair<int, long> res in bp.ProductionResources)
            {
                ItemInfo mat = (ItemInfo)myHost.Items[res.Key];
                // Missing items, non-positive amounts and items with GroupID from 255 to 278 do
                // not limit the runs.
                if (mat == null || res.Value <= 0 || (mat.GroupID >= 255 && mat.GroupID <= 278))
                    continue;

                long held = m_held.ContainsKey(res.Key) ? m_held[res.Key] : 0;
                // Integer division floors the result: 1000 held at 110 per run covers 9 runs. The
                // smallest such figure over all materials is returned.
                long covered = held / AdjustAmount(bp, res.Key, res.Value, me);
                if (runs < 0 || covered < runs)
                    runs = covered;
            }
            return runs;
        }

        /// <summary>
        /// The amount of a material one run takes: the raw materials get the blueprint's waste at the ME
        /// and the Production Efficiency waste (the Multi Component Calculator's rule).
        /// </summary>
        private long AdjustAmount(BPInfo bp, int id, long amount, int matlvl)
        {
            ItemInfo bpItem = (ItemInfo)myHost.Items[bp.BPTypeID];
            ItemInfo product = (ItemInfo)myHost.Items[bp.ProductTypeID];
            // The amount passes through unchanged when either item is missing, or when the
            // blueprint's GroupID is not 914 and the material is not among the product's
            // reprocessing resources.
            if (bpItem == null || product == null || (bpItem.GroupID != 914 && !product.ReprocessingResources.ContainsKey(id)))
                return amount;

            double production;
            // A negative ME multiplies the waste by 1 + |ME|, and a zero or positive ME divides it
            // by ME + 1. If WasteFactor / 100 comes to 0.1 and amount is 100, ME 0 gives 10, ME 4
            // gives 2 and ME -1 gives 20.
            if (matlvl < 0)
                production = Math.Round(amount * (bp.WasteFactor / 100 * (1 + Math.Abs(matlvl))), 2);
            else
                production = Math.Round(amount * (bp.WasteFactor / 100 / (matlvl + 1)), 2);

            // Skill waste falls by 5% of the amount per level: for amount 100 it is 25 at level 0
            // and 0 at level 5. So at ME 0 and level 5, one run takes 110.
            double total = production + (amount * (0.25 - (0.05 * m_skill)));
            // Totals under half a unit are dropped: amount 1 at ME 10 and level 5 leaves a total
            // of 0.01, so the run takes 1.
            if (total < 0.5)
                total = 0;
            // Ceiling rounds any remaining fraction up to a whole unit.
            return (long)Math.Ceiling(amount + total);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the static event from calling this control after it is disposed.
            if (disposing)
                Global.CharacterChanged -= new EventHandler(Char_Changed);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.materialLabel = new System.Windows.Forms.Label();
            this.materialComboBox = new System.Windows.Forms.ComboBox();
            this.amountLabel = new System.Windows.Forms.Label();
            this.amountUpDown = new System.Windows.Forms.NumericUpDown();
            this.addButton = new System.Windows.Forms.Button();
            this.assetsButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.meLabel = new System.Windows.Forms.Label();
            this.meUpDown = new System.Windows.Forms.NumericUpDown();
            this.skillLabel = new System.Windows.Forms.Label();
            this.skillUpDown = new System.Windows.Forms.NumericUpDown();
            this.searchButton = new System.Windows.Forms.Button();
            this.stockListView = new System.Windows.Forms.ListView();
            this.materialColumn = new System.Windows.Forms.ColumnHeader();
            this.amountColumn = new System.Windows.Forms.ColumnHeader();
            this.resultListView = new System.Windows.Forms.ListView();
            this.blueprintColumn = new System.Windows.Forms.ColumnHeader();
            this.meColumn = new System.Windows.Forms.ColumnHeader();
            this.runsColumn = new System.Windows.Forms.ColumnHeader();
            this.searchWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.amountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // materialLabel
            // 
            this.materialLabel.AutoSize = true;
            this.materialLabel.Location = new System.Drawing.Point(12, 15);
            this.materialLabel.Name = "materialLabel";
            this.materialLabel.Text = "Material:";
            // 
            // materialComboBox
            // 
            this.materialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.materialComboBox.Location = new System.Drawing.Point(80, 12);
            this.materialComboBox.Name = "materialComboBox";
            this.materialComboBox.Size = new System.Drawing.Size(200, 21);
            this.materialComboBox.TabIndex = 0;
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(295, 15);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.Text = "Amount:";
            // 
            // amountUpDown
            // 
            this.amountUpDown.Location = new System.Drawing.Point(355, 12);
            this.amountUpDown.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
            this.amountUpDown.Name = "amountUpDown";
            this.amountUpDown.Size = new System.Drawing.Size(110, 20);
            this.amountUpDown.TabIndex = 1;
            this.amountUpDown.ThousandsSeparator = true;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(475, 10);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(60, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // assetsButton
            // 
            this.assetsButton.Location = new System.Drawing.Point(541, 10);
            this.assetsButton.Name = "assetsButton";
            this.assetsButton.Size = new System.Drawing.Size(85, 23);
            this.assetsButton.TabIndex = 3;
            this.assetsButton.Text = "From Assets";
            this.assetsButton.Click += new System.EventHandler(this.assetsButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(632, 10);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(60, 23);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "Clear";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // meLabel
            // 
            this.meLabel.AutoSize = true;
            this.meLabel.Location = new System.Drawing.Point(12, 43);
            this.meLabel.Name = "meLabel";
            this.meLabel.Text = "ME:";
            // 
            // meUpDown
            // 
            this.meUpDown.Location = new System.Drawing.Point(80, 40);
            this.meUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.meUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.meUpDown.Name = "meUpDown";
            this.meUpDown.Size = new System.Drawing.Size(60, 20);
            this.meUpDown.TabIndex = 5;
            // 
            // skillLabel
            // 
            this.skillLabel.AutoSize = true;
            this.skillLabel.Location = new System.Drawing.Point(155, 43);
            this.skillLabel.Name = "skillLabel";
            this.skillLabel.Text = "Production Efficiency:";
            // 
            // skillUpDown
            // 
            this.skillUpDown.Location = new System.Drawing.Point(290, 40);
            this.skillUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.skillUpDown.Name = "skillUpDown";
            this.skillUpDown.Size = new System.Drawing.Size(40, 20);
            this.skillUpDown.TabIndex = 6;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(345, 38);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 7;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // stockListView
            // 
            this.stockListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.stockListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.materialColumn,
            this.amountColumn});
            this.stockListView.Location = new System.Drawing.Point(12, 68);
            this.stockListView.Name = "stockListView";
            this.stockListView.Size = new System.Drawing.Size(310, 260);
            this.stockListView.TabIndex = 8;
            this.stockListView.View = System.Windows.Forms.View.Details;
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
            // resultListView
            // 
            this.resultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.blueprintColumn,
            this.meColumn,
            this.runsColumn});
            this.resultListView.Location = new System.Drawing.Point(332, 68);
            this.resultListView.Name = "resultListView";
            this.resultListView.Size = new System.Drawing.Size(360, 260);
            this.resultListView.TabIndex = 9;
            this.resultListView.View = System.Windows.Forms.View.Details;
            // 
            // blueprintColumn
            // 
            this.blueprintColumn.Text = "Blueprint";
            this.blueprintColumn.Width = 230;
            // 
            // meColumn
            // 
            this.meColumn.Text = "ME";
            this.meColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meColumn.Width = 50;
            // 
            // runsColumn
            // 
            this.runsColumn.Text = "Runs";
            this.runsColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.runsColumn.Width = 60;
            // 
            // searchWorker
            // 
            this.searchWorker.WorkerSupportsCancellation = true;
            this.searchWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.searchWorker_DoWork);
            this.searchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.searchWorker_RunWorkerCompleted);
            // 
            // UserControl1
            // 
            this.Controls.Add(this.materialLabel);
            this.Controls.Add(this.materialComboBox);
            this.Controls.Add(this.amountLabel);
            this.Controls.Add(this.amountUpDown);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.assetsButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.meLabel);
            this.Controls.Add(this.meUpDown);
            this.Controls.Add(this.skillLabel);
            this.Controls.Add(this.skillUpDown);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.stockListView);
            this.Controls.Add(this.resultListView);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(704, 340);
            ((System.ComponentModel.ISupportInitialize)(this.amountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
