/*
 * Works out what it costs to manufacture from a chosen blueprint, and how much profit that makes,
 * inside a plugin control that reads all its data from myHost. The caller must assign PluginHost
 * before LoadEvents, LoadCombobox or LoadSkills, because each of them reads myHost. Choosing a
 * source in comboBox1 fills comboBox2. Choosing a blueprint there sets m_bp, works out production
 * time, and builds one row per material through DisplayResources. Each row is kept in the parallel
 * arrays quantlist, pricelist and tplist, and its controls are linked by the names typeid,
 * typeid+"b" and typeid+"c". Input handlers call RefreshNumbers when material amounts change and
 * FindTotalCost when only totals change. FindTotalCost chains its results through the formatted
 * label text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EVEMEEPv2;
using System.Collections.Generic;



namespace MultiComponentCalc
{
    /// <summary>
    /// Summary description for UserControl1.
    /// </summary>
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sorted T1 names followed by T2 names, built once in GenerateBps and later used as the
        /// list behind "All Blueprints".
        /// </summary>
        private string[] FullBPList;
        /// <summary>
        /// Cost labels, one slot per material row; slots for skipped resources stay null.
        /// </summary>
        private Label[] tplist;
        /// <summary>
        /// Price text boxes whose Tag holds the material type id; LoadPrices refreshes them.
        /// </summary>
        private TextBox[] pricelist;
        /// <summary>
        /// Amount labels whose Name is the material type id; RefreshNumbers and GetMats parse that
        /// id back out of the Name.
        /// </summary>
        private Label[] quantlist;
        /// <summary>
        /// One run's adjusted duration, rounded to whole seconds by ProductionTimeLength.
        /// </summary>
        private TimeSpan baseduration;
        /// <summary>
        /// m_bp is the blueprint data used for every calculation; m_blueprint is an owned copy
        /// picked through comboBox2, or null when the blueprint was chosen by name.
        /// </summary>
        private BPInfo m_bp;
        private BluePrint m_blueprint;

        /// <summary>
        /// Production minutes for all runs; FindTotalCost divides it by 60 to charge the hourly
        /// cost.
        /// </summary>
        private double TimeLength = 0d;
        /// <summary>
        /// Run count mirrored from AmountBox; it multiplies material amounts and time.
        /// </summary>
        private long Amount = 1L;
        /// <summary>
        /// Products made per run, taken from the blueprint's BatchSize.
        /// </summary>
        private int Batch = 1;
        /// <summary>
        /// Starts at 1000 to match stationRadio being checked in the designer;
        /// stationRadio_CheckedChanged sets it to 0 for POS.
        /// </summary>
        private int installfee = 1000;

        /// <summary>
        /// Only the controls are built here; the host and the event subscriptions are set up later
        /// by the caller.
        /// </summary>
        public UserControl1()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Load all the subscribing events for updating material prices and skill values.
        /// </summary>
        public void LoadEvents()
        {
            // Dispose in the designer part removes these same three handlers.
            Global.PricesChanged += new EventHandler(PricesDoc_Changed);
            Global.CharacterChanged += new EventHandler(Char_Changed);
            Global.InventoryChanged += new Global.InventoryChangeEventHandler(Global_InventoryChanged);
        }
        /// <summary>
        /// Generates the Source selection list and inital values for the blueprint selection list.
        /// Updates the blueprint selection dropdown list
        /// </summary>
        public void LoadCombobox()
        {
            // The first two slots are reserved, so index 0 is the placeholder and index 1 is "All
            // Blueprints"; comboBox1_SelectedIndexChanged relies on these indices.
            List<string> blueprintnames = GenerateBps();
            string[] totalbp = new string[blueprintnames.Count + 2];
            totalbp[0] = "Select Source of Blueprints";
            totalbp[1] = "All Blueprints";
            blueprintnames.CopyTo(totalbp, 2);

            this.comboBox1.BeginUpdate();
            // Replacing the data source resets the selection, which is why Global_InventoryChanged
            // saves both combo texts and restores them afterwards.
            this.comboBox1.DataSource = totalbp;
            this.comboBox1.EndUpdate();
        }
        /// <summary>
        /// Generates a list of all the blueprints from the main program
        /// </summary>
        /// <returns>List that contains the names of all Blueprints</returns>
        private List<string> GenerateBps()
        {
            // Built only once, so blueprint names the host adds later do not appear under "All
            // Blueprints".
            if (FullBPList == null)
            {
                // Sized for both key sets; T2 names are copied in starting right after the last T1
                // name, and the whole array is then sorted.
                FullBPList = new string[this.myHost.Tech1BlueprintNames.Keys.Count + this.myHost.Tech2BlueprintNames.Keys.Count];
                this.myHost.Tech1BlueprintNames.Keys.CopyTo(FullBPList, 0);
                this.myHost.Tech2BlueprintNames.Keys.CopyTo(FullBPList, this.myHost.Tech1BlueprintNames.Keys.Count);
                Array.Sort<string>(FullBPList);
            }

            List<string> bplist = new List<string>();
            // Only blueprints whose type id is in the host's Assets inventory are listed; T1 names
            // come before T2 names and are not sorted.
            foreach (KeyValuePair<string, int> item in this.myHost.Tech1BlueprintNames)
            {
                if (((Inventory)this.myHost.Assets).Contains(item.Value))
                    bplist.Add(item.Key);
            }
            foreach (KeyValuePair<string, int> item in this.myHost.Tech2BlueprintNames)
            {
                if (((Inventory)this.myHost.Assets).Contains(item.Value))
                    bplist.Add(item.Key);
            }

            return bplist;
        }
        /// <summary>
        /// Loads the industry related skills that are relevant to calculation from the main program
        /// </summary>
        public void LoadSkills()
        {
            // With no character loaded, the skill boxes keep whatever values they already had.
            if (this.myHost.PlayerInfo == null)
                return;

            PlayerInfo pf = (PlayerInfo)this.myHost.PlayerInfo;

            // Each Value assignment raises that box's ValueChanged handler, so loading skills also
            // recalculates the figures shown.
            this.skillproefflevel.Value = pf.GetSkillValue(3388);
            this.skillindlevel.Value = pf.GetSkillValue(3380);
            this.skillacclevel.Value = pf.GetSkillValue(16622);
        }
        /// <summary>
        /// When prices document is updated, update locally stored product prices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PricesDoc_Changed(object sender, EventArgs e)
        {
            // Changing each price box's text fires buybox_TextChanged, which updates that row's
            // cost and the totals.
            LoadPrices();
        }
        /// <summary>
        /// If a different is character selected from the main program then update appropriately
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Char_Changed(object sender, EventArgs e)
        {
            // Another character owns other blueprints, so the source list is rebuilt as well as
            // the skills.
            LoadSkills();
            LoadCombobox();
        }
        /// <summary>
        /// When ever the inventory is updated, if new BPO/BPC arrive then add them to 
        /// the blueprint selection list dynamically
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void Global_InventoryChanged(object source, Global.InventoryEventArgs e)
        {
            // Only Changed and AddItem events are handled; removals leave the list as it is until
            // the next rebuild.
            if (e.ChangeType == Global.InventoryEventArgs.InventoryChangeType.Changed || e.ChangeType == Global.InventoryEventArgs.InventoryChangeType.AddItem)
            {
                // The event can arrive on another thread; Invoke runs this same handler again on
                // the UI thread and waits until it finishes.
                if (this.InvokeRequired || this.comboBox1.InvokeRequired || this.comboBox2.InvokeRequired)
                    this.Invoke(new Global.InventoryChangeEventHandler(this.Global_InventoryChanged), new object[] {source,e});
                else
                {
                    // Saved before LoadCombobox replaces the data source and loses the selection,
                    // then restored by text.
                    string combo1 = this.comboBox1.Text;
                    string combo2 = this.comboBox2.Text;

                    LoadCombobox();

                    this.comboBox1.Text = combo1;
                    this.comboBox2.Text = combo2;
                }
            }
        }
        /// <summary>
        /// Handles updating the price list from the main application for the product components
        /// </summary>
        public void LoadPrices()
        {
            // Stays null until the first blueprint has been displayed.
            if (pricelist != null)
            {
                foreach (TextBox item in pricelist)  // Total Cost
                {
                    if (item != null)
                    {
                        // The Tag set in DisplayResources supplies the type id; the checkbox
                        // chooses between the host's DefaultSellPrice and its default price.
                        if (this.sellpriceCheckBox.Checked)
                            item.Text = this.myHost.GetItemPrice((int)item.Tag, this.myHost.DefaultSellPrice).ToString();
                        else
                            item.Text = this.myHost.GetItemPrice((int)item.Tag).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Recreate the BP list after a different source of blueprints is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder entry does nothing.
            if (this.comboBox1.SelectedIndex == 0)
                return;

            // Lists every blueprint by name; clearing IColl first keeps comboBox2 from showing
            // owned items.
            if (this.comboBox1.SelectedIndex == 1)
            {
                this.comboBox2.BeginUpdate();
                this.comboBox2.IColl = null;
                this.comboBox2.DataSource = this.FullBPList;
                this.comboBox2.EndUpdate();

                return;
            }
            else
            {
                // TryGetValue leaves 0 on a miss, so 0 means the name is in neither table.
                int typeid = 0;

                this.myHost.Tech1BlueprintNames.TryGetValue(this.comboBox1.Text, out typeid);
                if (typeid == 0)
                    this.myHost.Tech2BlueprintNames.TryGetValue(this.comboBox1.Text, out typeid);
                if (typeid == 0)
                    return;

                this.comboBox2.BeginUpdate();
                // The name list is cleared and replaced by the inventory's owned items of that
                // blueprint type.
                this.comboBox2.DataSource = null;
                ItemCollection ic = ((Inventory)this.myHost.Assets)[typeid];
                this.comboBox2.IColl = ic;
                this.comboBox2.EndUpdate();
            }
            return;
        }

        /// <summary>
        /// The custom combo's after-select event reuses the selection handler, which ignores its
        /// arguments.
        /// </summary>
        private void comboBox2_AfterSelectEvent()
        {
            comboBox2_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// After a blueprint is selected nd loaded, update all the corresponding fields in the form
        /// Also makes sure that it is a blueprint from EVE that is selected and not a custom
        /// BlueprintInfo loaded from a save program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox2.Text == string.Empty)
                return;

            // No owned print is selected, so the blueprint is resolved by name, with T2 checked
            // before T1.
            if (this.comboBox2.SelectedPrint == null)
            {
                this.DetailsName.Text = this.comboBox2.Text;
                
                int typeid = 0;

                try
                {
                    if (this.myHost.Tech2BlueprintNames.ContainsKey(this.comboBox2.Text))
                        typeid = this.myHost.Tech2BlueprintNames[this.comboBox2.Text];
                    else if (this.myHost.Tech1BlueprintNames.ContainsKey(this.comboBox2.Text))
                        typeid = this.myHost.Tech1BlueprintNames[this.comboBox2.Text];
                }
                catch
                {
                    return;
                }

                // An unknown name leaves the previous m_bp and the displayed rows untouched.
                if (typeid == 0 || !this.myHost.Blueprints.ContainsKey(typeid))
                    return;

                this.m_bp = (BPInfo)this.myHost.Blueprints[typeid];
                // Cleared so that the bill and job buttons build a new BluePrint from the name
                // instead of using a stale owned copy.
                this.m_blueprint = null;
            }
            else
            {
                // Owned print path: it is used only if the host has blueprint data for its type.
                if (!this.myHost.Blueprints.ContainsKey(this.comboBox2.SelectedPrint.TypeID))
                    return;

                this.m_blueprint = this.comboBox2.SelectedPrint;

                this.m_bp = (BPInfo)this.myHost.Blueprints[this.m_blueprint.TypeID];
            }
            // The product must exist in Items for its description and picture to be shown.
            if (this.m_bp == null || !this.myHost.Items.ContainsKey(this.m_bp.ProductTypeID))
                return;

            this.DetailsDescription.Text = ((ItemInfo)this.myHost.Items[this.m_bp.ProductTypeID]).Description;

            // Must run before DisplayResources, because DisplayResources ends in FindTotalCost,
            // which reads TimeLength.
            ProductionTimeLength(this.m_bp);

            Global.displayPicture((ItemInfo)this.myHost.Items[this.m_bp.ProductTypeID], this.BlueprintPicture);

            // Set before DisplayResources for the same reason: FindTotalCost multiplies by Batch.
            this.Batch = this.m_bp.BatchSize;

            DisplayResources(this.m_bp);

            // Copying an owned print's ME and PE raises the research boxes' handlers, which
            // recompute amounts with those values; a print chosen by name keeps the current
            // research values.
            if (this.m_blueprint != null)
            {
                this.resmatlevel.Value = this.m_blueprint.ME;
                this.resprolevel.Value = this.m_blueprint.PE;
            }
        }
        /// <summary>
        /// Calculates the default ProductionBaseTime for a given blueprint, also stores the
        /// TimeSpan value version of the value for simulation of actual duration for comparison
        /// to results from EVEMon
        /// </summary>
        /// <param name="bp">The blueprint to do the production calculations with</param>
        private void ProductionTimeLength(BPInfo bp)
        {
            // The expression reduces to ProductionTime minus ProductMod×f, where f = pe/(1+pe) for
            // pe≥0 and pe−1 for pe<0; the result is then cut by 4% per Industry level. Example:
            // 6000 s, ProductMod 1200, PE 1 gives 6000−600=5400, and Industry 5 gives ×0.8=4320 s.
            // With PE −1 the same blueprint gives 6000+2400=8400, then 6720 s.
            double bpduration = bp.ProductionTime;
            double bpadjusted = bpduration;

            double pe = Convert.ToDouble(resprolevel.Value);
            bpadjusted = bpduration * (1 - (bp.ProductMod / bpduration * (pe < 0 ? pe - 1 : pe / (1 + pe)))) * (1 - (0.04 * Convert.ToDouble(skillindlevel.Value)));

            // Convert.ToInt32 rounds to the nearest whole second.
            baseduration = new TimeSpan(0, 0, Convert.ToInt32(bpadjusted));
            // Minutes for all runs: 4320 s with Amount 2 gives 4320/60×2 = 144.
            TimeLength = Math.Round(bpadjusted / 60 * Amount, 3);
            this.productiontime.Text = TimeLength.ToString() + " Minutes";
        }
        /// <summary>
        /// Displays the materials required to produce the item of a given price
        /// </summary>
        /// <param name="bp">Blueprint of the item to calculate</param>
        private void DisplayResources(BPInfo bp)
        {
            // Layout is suspended while the old rows are disposed and the new ones are added;
            // disposing a control also removes it from its parent, so the loops below run until
            // each box is empty.
            this.tableLayoutPanel1.SuspendLayout();
            this.matGroupBox.SuspendLayout();
            this.priceGroupBox.SuspendLayout();
            this.costGroupBox.SuspendLayout();

            while (this.matGroupBox.Controls.Count > 0) this.matGroupBox.Controls[0].Dispose();
            while (this.priceGroupBox.Controls.Count > 0) this.priceGroupBox.Controls[0].Dispose();
            while (this.costGroupBox.Controls.Count > 0) this.costGroupBox.Controls[0].Dispose();

            // Sized for every resource, including ones skipped below, so trailing slots stay null;
            // every reader checks for null.
            quantlist = new Label[bp.ProductionResources.Keys.Count];
            tplist = new Label[bp.ProductionResources.Keys.Count];
            pricelist = new TextBox[bp.ProductionResources.Keys.Count];

            // Counts only the rows actually shown; it sets each row's height offset and its
            // alternating colour.
            int itemnum = 0;

            foreach (KeyValuePair<int, long> item in bp.ProductionResources)
            {
                // Resources that are missing from Items, or that have a zero or negative quantity,
                // get no row.
                if (myHost.Items[item.Key] == null || item.Value <= 0) continue;

                ItemInfo ii = (ItemInfo)myHost.Items[item.Key];

                // Items with a GroupID from 255 to 278 are left out of the rows and so out of
                // every cost.
                if (ii.GroupID >= 255 && ii.GroupID <= 278)
                    continue;

                // Odd rows are dark grey and even rows light grey; the same colour is used across
                // all three columns.
                Color color = itemnum % 2 == 1 ? Color.DarkGray : Color.LightGray;

                Panel itemName = new Panel();
                itemName.AutoSize = true;
                itemName.AutoSizeMode = AutoSizeMode.GrowOnly;
                itemName.Size = new Size(250, 27);
                itemName.BorderStyle = BorderStyle.FixedSingle;
                itemName.BackColor = color;
                // The same offset, 19+itemnum×26, is used in all three group boxes so the rows
                // line up.
                itemName.Location = new Point(6, 19 + itemnum * 26);

                this.matGroupBox.Controls.Add(itemName);

                Label iname = new Label();
                iname.AutoSize = true;
                iname.Text = ii.TypeName;
                iname.BackColor = color;
                // Names longer than 16 characters get a smaller font that sits lower in the row.
                if (iname.Text.Length > 16)
                {
                    iname.Font = new Font("Microsoft Sans Serif", 8F);
                    iname.Location = new Point(1, 5);
                }
                else
                {
                    iname.Font = new Font("Microsoft Sans Serif", 12F);
                    iname.Location = new Point(1, 1);
                }
                // A right click on the name opens the View Details menu.
                iname.MouseClick += new MouseEventHandler(iname_MouseClick);
                itemName.Controls.Add(iname);

                Label amtbox = new Label();
                amtbox.Size = new Size(80, 20);
                amtbox.Font = new Font("Microsoft Sans Serif", 10F);
                amtbox.Location = new Point(165, 2);
                // Shows the adjusted amount for all runs, with thousands separators.
                amtbox.Text = String.Format("{0:N0}", AdjustAmount(bp, item.Key, item.Value));
                // The type id as Name is the key that links this label to its price box (id+"b")
                // and its cost label (id+"c").
                amtbox.Name = item.Key.ToString();
                amtbox.RightToLeft = RightToLeft.Yes;
                amtbox.AutoSize = true;
                // Attached after the first Text assignment, so building the row does not fire it.
                amtbox.TextChanged += new EventHandler(amtbox_TextChanged);

                quantlist[itemnum] = amtbox;

                itemName.Controls.Add(amtbox);

                PictureBox itemPriceBox = new PictureBox();
                itemPriceBox.Size = new Size(67, 27);
                itemPriceBox.BorderStyle = BorderStyle.FixedSingle;
                itemPriceBox.BackColor = color;
                itemPriceBox.Location = new Point(7, 19 + itemnum * 26);

                this.priceGroupBox.Controls.Add(itemPriceBox);

                TextBox buybox = new TextBox();
                buybox.Font = new Font("Microsoft Sans Serif", 8F);
                buybox.Location = new Point(4, 2);
                // LoadPrices reads this type id to fetch new prices.
                buybox.Tag = item.Key;
                // Set before the TextChanged handler is attached at 1615, so the initial price
                // does not trigger a recalculation.
                buybox.Text = sellpriceCheckBox.Checked ? String.Format("{0:N2}", myHost.GetItemPrice(item.Key,"SellMean")) : String.Format("{0:n}", myHost.GetItemPrice(item.Key));
                buybox.Size = new Size(55, 20);
                buybox.RightToLeft = RightToLeft.Yes;
                buybox.Name = item.Key.ToString() + "b";
                buybox.TextChanged += new EventHandler(buybox_TextChanged);

                pricelist[itemnum] = buybox;

                itemPriceBox.Controls.Add(buybox);


                PictureBox itemCostBox = new PictureBox();
                itemCostBox.Size = new Size(101, 27);
                itemCostBox.BorderStyle = BorderStyle.FixedSingle;
                itemCostBox.BackColor = color;
                itemCostBox.Location = new Point(6, 19 + itemnum * 26);

                this.costGroupBox.Controls.Add(itemCostBox);

                Label costbox = new Label();
                costbox.BackColor = color;
                costbox.Name = item.Key.ToString() + "c";
                costbox.Font = new Font("Microsoft Sans Serif", 8F);
                costbox.Location = new Point(1, 6);
                // Cost = price × adjusted amount; price "5.50" with amount 1,200 gives 6,600.00,
                // and an unparsable price gives 0.00.
                costbox.Text = String.Format("{0:N2}", GetResTP(buybox.Text, AdjustAmount(bp, item.Key, item.Value)));

                tplist[itemnum] = costbox;

                itemCostBox.Controls.Add(costbox);


                itemnum++;
            }
            this.matGroupBox.ResumeLayout();
            this.priceGroupBox.ResumeLayout();
            this.costGroupBox.ResumeLayout();
            this.tableLayoutPanel1.ResumeLayout();

            // Totals are recomputed once, after all the rows exist.
            FindTotalCost();
        }
        /// <summary>
        /// Handles clicking of the right mouse button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iname_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu's Tag carries the clicked label, so ViewDetails can read its text.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu Details = new ContextMenu();
                Details.Tag = sender;
                Details.MenuItems.Add(new MenuItem("View Details", new EventHandler(ViewDetails)));
                Details.Show((Label)sender, e.Location);
            }
        }
        /// <summary>
        /// Creates and displays a DetailsForm when clicke from the Right-Click Context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewDetails(object sender, EventArgs e)
        {
            try
            {
                MenuItem mi = (MenuItem)sender;
                // The label's item name is looked up in MainForm.ItemNames; any failure is
                // swallowed and no form opens.
                Label template = (Label)((ContextMenu)mi.Parent).Tag;
                if (MainForm.ItemNames.ContainsKey(template.Text))
                {
                    DetailsForm DForm = new DetailsForm(MainForm.ItemNames[template.Text]);
                    DForm.Show();
                }
            }
            catch { }
        }
        /// <summary>
        /// Adjusts the amount of items needed based on lvl of item.
        /// Formulas derived from Eve Newbie Guide using the Waste Factor of the blueprint.
        /// </summary>
        /// <param name="bp">Blueprint for product</param>
        /// <param name="id">Item to calculate by typeid</param>
        /// <param name="amount">Default amount from blueprint</param>
        /// <returns></returns>
        private long AdjustAmount(BPInfo bp, int id, long amount)
        {
            // Unless the blueprint item is in group 914, materials that are not among the
            // product's ReprocessingResources get no waste and return amount × runs; the same
            // happens if a lookup throws.
            try
            {
                if (((ItemInfo)myHost.Items[bp.BPTypeID]).GroupID != 914)
                    if (!((ItemInfo)myHost.Items[bp.ProductTypeID]).ReprocessingResources.ContainsKey(id))
                        return amount * Amount;
            }
            catch
            {
                return amount * Amount;
            }

            // Adjusted mode adds ME waste and skill waste; Perfect mode returns the plain amount.
            if (!Perfect.Checked)
            {
                double wastefactor = bp.WasteFactor;

                int matlvl = 0;
                int proskill = 0;
                matlvl = (int)resmatlevel.Value;
                proskill = (int)skillproefflevel.Value;

                double mewaste;

                // ME ≥ 0 divides the waste by ME+1, and negative ME multiplies it by 1+|ME|. With
                // amount 1000 and WasteFactor 10: ME 0 gives 100, ME 4 gives 20, ME −2 gives 300.
                if (matlvl < 0)
                    mewaste = Math.Round(amount * (wastefactor / 100 * (1 + Math.Abs(matlvl))), 2);
                else
                    mewaste = Math.Round(amount * (wastefactor / 100 / (matlvl + 1)), 2);

                // 25% extra minus 5% per Production Efficiency level, so level 5 adds nothing and
                // level 3 adds 10% (100 on 1000).
                double pskillef = amount * (0.25 - (0.05 * proskill));
                double total = mewaste + pskillef;
                // A combined waste below 0.5 is dropped, so a tiny waste does not round up to a
                // whole extra unit.
                if (total < 0.5)
                    total = 0;
                // Rounded up per run before multiplying by runs: 1000+20+100=1120, times Amount 3
                // gives 3360; amount 7 with waste 0.7 gives ceil(7.7)=8 per run.
                return (long)(Amount*Math.Ceiling(amount + total));
            }
            else
                return (int)(Amount * amount);
        }
        /// <summary>
        /// Calculates the total price of an item based off the default price and amount
        /// </summary>
        /// <param name="price">Default buy price of item</param>
        /// <param name="amount">Default amount from Blueprint</param>
        /// <returns></returns>
        private decimal GetResTP(string price, long amount)
        {
            // Any parse failure gives a cost of 0.
            try
            {
                return (decimal)amount * Convert.ToDecimal(price);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Recalculate all numbers with the components
        /// </summary>
        private void RefreshNumbers()
        {
            // The blueprint is resolved from comboBox2's text, with T1 checked before T2;
            // TryGetValue leaves 0 on a miss, so ≤0 stops here.
            if (comboBox2.Text == string.Empty)
                return;
            int typeid = -1;
            this.myHost.Tech1BlueprintNames.TryGetValue(comboBox2.Text, out typeid);
            if (typeid <= 0)
                this.myHost.Tech2BlueprintNames.TryGetValue(comboBox2.Text, out typeid);
            if (typeid <= 0)
                return;
            if (typeid >= 0)
            {
                BPInfo bp = (BPInfo)myHost.Blueprints[typeid];
                // Time is recomputed because PE, Industry or Amount may be what changed.
                ProductionTimeLength(bp);
 
                // Only rows whose type id is still among the blueprint's resources are updated;
                // each Text change fires amtbox_TextChanged, which recomputes that row's cost and
                // the totals.
                for (int i = 0; quantlist != null && i < quantlist.Length; i++)
                {
                    if (quantlist[i] != null)
                        if (bp.ProductionResources.ContainsKey(Convert.ToInt32(quantlist[i].Name)))
                            quantlist[i].Text = String.Format("{0:N0}", AdjustAmount(bp, Convert.ToInt32(quantlist[i].Name), bp.ProductionResources[Convert.ToInt32(quantlist[i].Name)]));
                }
                FindTotalCost();
            }
        }
        /// <summary>
        /// When the buy price of an item is updated then manually update it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buybox_TextChanged(object sender, EventArgs e)
        {
            // Dropping the trailing "b" gives the type id, which finds the matching amount and
            // cost labels in the same row.
            TextBox control = sender as TextBox;
            string quantname = control.Name.Remove(control.Name.Length - 1, 1);
            string costname = quantname + "c";

            for (int i = 0; i < tplist.Length; i++)
            {
                if (quantlist[i] != null && tplist[i] != null)
                    if (quantlist[i].Name == quantname && tplist[i].Name == costname)
                    {
                        try { tplist[i].Text = String.Format("{0:N2}", Convert.ToDouble(quantlist[i].Text) * Convert.ToDouble(control.Text)); }
                        catch { }
                        break;
                    }
            }
            FindTotalCost();
        }
        /// <summary>
        /// When ever the amount of the item is updated than manually update it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void amtbox_TextChanged(object sender, EventArgs e)
        {
            // The mirror of buybox_TextChanged: the label's Name plus "b" and "c" finds the row's
            // price box and cost label.
            Label control = sender as Label;
            string pricename = control.Name + "b";
            string costname = control.Name + "c";

            for (int i = 0; i < tplist.Length; i++)
            {
                if (tplist[i] != null && pricelist[i] != null)
                    if (tplist[i].Name == costname && pricelist[i].Name == pricename)
                    {
                        try { tplist[i].Text = String.Format("{0:N2}", Convert.ToDouble(control.Text) * Convert.ToDouble(pricelist[i].Text)); }
                        catch { }
                        break;
                    }
            }
            FindTotalCost();
        }
        /// <summary>
        /// Recalculate all the final values as well as component value
        /// </summary>
        private void FindTotalCost()
        {
            // Costs are built up as negative numbers, so later sums with the positive sales give
            // profit directly.
            double TotalCost = 0;
            // A fraction that discounts the fees: standing 5.00 × good discount 2.00 / 100 = 0.10,
            // a 10% reduction.
            double ProCost = (double)(standingUpDown.Value * gooddiscountUpDown.Value)/100;
           
            if (tplist != null)
            {
                for (int i = 0; i < tplist.Length; i++) // Total Cost
                {
                    if (tplist[i] != null)
                    {
                        try { TotalCost -= Convert.ToDouble(tplist[i].Text); }
                        catch { }
                    }
                }
            }
            // Shown as a negative value, for example "-6,600.00".
            this.TotalMatCost.Text = String.Format("{0:N2}", TotalCost);
            // Total items made = runs × batch.
            this.TotalAmount.Text = String.Format("{0:N2}", (Amount * Batch));
            
            try
            {
                // Install fee and hourly cost are both reduced by ProCost, and the hourly part is
                // charged for TimeLength/60 hours. Example: 1000×0.9 + 333×0.9×2.4 = 900+719.28
                // gives "-1,619.28". If the hourly text cannot be parsed, only the fee is charged.
                procost.Text = String.Format("-{0:N2}", Math.Round(installfee - (installfee * ProCost) + (Convert.ToDouble(prohourcost.Text) - (Convert.ToDouble(prohourcost.Text) * ProCost)) * (TimeLength / 60), 2));
            }
            catch { procost.Text = String.Format("-{0:N2}", Math.Round(installfee - (installfee * ProCost), 2)); }
            try
            {
                // A trailing "%" marks the sales as a markup on total cost: |(−6,600 − 1,619.28) ×
                // 1.10| = 9,041.21. Otherwise sales are price per item × runs × batch. A parse
                // failure leaves the previous sales text.
                if (estsellprice.Text.EndsWith("%"))
                {
                    string perc = estsellprice.Text.TrimEnd('%');
                    decimal percentage = Convert.ToDecimal(perc) / 100;

                    this.EstTotalSales.Text = String.Format("{0:N2}", Math.Abs(Math.Round((((decimal)TotalCost + Convert.ToDecimal(procost.Text)) * percentage), 2)));
                }
                else
                    this.EstTotalSales.Text = String.Format("{0:N2}", Amount * Convert.ToDouble(estsellprice.Text) * Batch);
            }
            catch { }
            try
            {
                // Profit = sales plus the negative material and production costs.
                double profitvalue = Math.Round((double)((decimal)TotalCost + Convert.ToDecimal(EstTotalSales.Text) + Convert.ToDecimal(procost.Text)), 2);

                this.profit.Text = String.Format("{0:N2}", profitvalue);

                if (profitvalue < 0)
                {
                    this.profit.ForeColor = Color.Red;
                }
                else
                {
                    this.profit.ForeColor = Color.Black;
                }
            }
            catch { }

            try
            {
                decimal sellprice = Math.Abs(Convert.ToDecimal(EstTotalSales.Text));
                // Tax is 1% of sales, reduced by 10% per Accounting level: level 2 gives 0.8%, so
                // 9,041.21 gives 72.33.
                decimal taxes = Math.Round(sellprice * (decimal)(0.01 * (1 - ((int)this.skillacclevel.Value * 0.1))),2);
                Taxes.Text = String.Format("-{0:n}", taxes);
            }
            catch
            {
                Taxes.Text = "0.00";
            }

            // ProfitRun reads the labels filled in above, so it must run after them.
            int runs = this.ProfitRun();
            if (runs > 0)
            {
                this.RunsTillProfit.Text = runs.ToString();
                this.RunsTillProfit.ForeColor = Color.Black;
            }
            else
            {
                this.RunsTillProfit.Text = "No Profit Possible";
                this.RunsTillProfit.ForeColor = Color.Red;
            }

            try
            {
                // Adds the negative blueprint cost (set by BPCost_TextChanged) and the negative
                // taxes to profit.
                double totalprofitvalue = Convert.ToDouble(this.profit.Text) + Convert.ToDouble(this.bpcostprice.Text) + Convert.ToDouble(this.Taxes.Text);
                this.totalprofit.Text = String.Format("{0:n}", Math.Round(totalprofitvalue, 2));
                this.totalprofit.ForeColor = totalprofitvalue < 0 ? Color.Red : Color.Black;

                double profitvalue = Math.Round((double)((decimal)TotalCost + Convert.ToDecimal(EstTotalSales.Text) + Convert.ToDecimal(procost.Text)), 2);

                // Percent markup over all costs including taxes: 9,041.21 / 8,291.61 × 100 − 100 ≈
                // 9.04. Zero total cost throws, and the labels are left as they were.
                decimal percentage = (Convert.ToDecimal(EstTotalSales.Text) / -(Convert.ToDecimal(this.TotalMatCost.Text) + Convert.ToDecimal(this.procost.Text) + Convert.ToDecimal(this.Taxes.Text)) * 100 - 100);
                this.totalProfPercLabel.Text = String.Format("{0:N2}", percentage);

                this.profit.Text = String.Format("{0:n}", profitvalue);
            }
            catch { }
        }
        /// <summary>
        /// Margin per run = sales per run minus material cost per run, where the runs come from
        /// AmountBox's text; production cost is not part of the margin. Runs = (BPCost − procost) /
        /// margin, rounded up: with (10,000 + 1,619.28) / 500 = 23.24, the result is 24. A margin
        /// of zero or less, or a parse failure, returns −1.
        /// </summary>
        private int ProfitRun()
        {
            try
            {
                double sellpriceperrun = Convert.ToDouble(EstTotalSales.Text) / Amount + Convert.ToDouble(TotalMatCost.Text) / Convert.ToInt32(AmountBox.Text);
                if (sellpriceperrun > 0)
                {
                    double runs = (Convert.ToDouble(BPCost.Text) - Convert.ToDouble(procost.Text)) / sellpriceperrun;
                    if (runs % 1 > 0)
                        runs += (1 - (runs % 1));
                    return (int)runs;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// When ever the amount of items produced is updated then update all the related values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AmountBox_TextChanged(object sender, EventArgs e)
        {
            // Amount must be updated before RefreshNumbers, because both the time and the material
            // amounts multiply by it.
            Amount = (long)AmountBox.Value;
            if (this.m_bp != null)
                ProductionTimeLength(this.m_bp);
            RefreshNumbers();
        }
        /// <summary>
        /// When ever the estimated sell price is updated then update all relevant values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void estsellprice_TextChanged(object sender, EventArgs e)
        {
            FindTotalCost();
        }
        /// <summary>
        /// When the cost of a blueprint item is updated than update the displays
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BPCost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // "None" counts as no blueprint cost; any other value is shown negated, or as 0 if
                // it cannot be parsed.
                if (this.BPCost.Text == "None")
                    this.bpcostprice.Text = "0";
                else
                    this.bpcostprice.Text = String.Format("-{0:N2}", Convert.ToDouble(this.BPCost.Text));
            }
            catch
            {
                this.bpcostprice.Text = "0";
            }
            FindTotalCost();
        }
        /// <summary>
        /// Graphs the data Research data comparison over cost to acheive it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception, including the one thrown when no blueprint is selected yet, is
                // swallowed.
                Graph gp = new Graph(this.m_bp,(int)skillproefflevel.Value);

                gp.Show();
                gp.Text = "Graph of: " + this.m_bp.BPName;
            }
            catch {}
        }
        /// <summary>
        /// Recalculate score when ME of product is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resmatlevel_ValueChanged(object sender, EventArgs e)
        {
            // ME changes material waste, so amounts and totals are recomputed.
            RefreshNumbers();
        }
        /// <summary>
        /// Recalculate score when PE of product is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resprolevel_ValueChanged(object sender, EventArgs e)
        {
            RefreshNumbers();
        }
        /// <summary>
        /// Recalculate score when skill level is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillindlevel_ValueChanged(object sender, EventArgs e)
        {
            RefreshNumbers();
        }
        /// <summary>
        /// Recalculate score when skill level is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillproefflevel_ValueChanged(object sender, EventArgs e)
        {
            RefreshNumbers();
        }
        /// <summary>
        /// Recalculate score when skill level is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillacclevel_ValueChanged(object sender, EventArgs e)
        {
            // Accounting only affects taxes, so only the totals are recomputed.
            FindTotalCost();
        }
        /// <summary>
        /// Recalculate numbers when toggling Perfect Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Perfect_CheckedChanged(object sender, EventArgs e)
        {
                // Toggling the pair fires both Perfect's and Adjusted's handlers, so
                // RefreshNumbers runs twice.
                RefreshNumbers();
        }
        /// <summary>
        /// Recalculate numbers when toggling Perfect mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Adjusted_CheckedChanged(object sender, EventArgs e)
        {
            RefreshNumbers();
        }

        private void prohourcost_TextChanged(object sender, EventArgs e)
        {
            // The hourly cost, standing and discount only affect production cost, so recomputing
            // the totals is enough.
            FindTotalCost();
        }

        private void standingUpDown_ValueChanged(object sender, EventArgs e)
        {
            FindTotalCost();
        }

        private void gooddiscountUpDown_ValueChanged(object sender, EventArgs e)
        {
            FindTotalCost();
        }
        /// <summary>
        /// Gets a list of minerals required to produce the item
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, long> GetMats()
        {
            Dictionary<int, long> minlist = new Dictionary<int, long>();
            // Maps each row's type id to its displayed amount for all runs, parsing the grouped
            // text back to a number.
            for (int i = 0; i < quantlist.Length; i++)
            {
                if (quantlist[i] != null)
                {
                    minlist.Add(Convert.ToInt32(quantlist[i].Name), (long)Convert.ToDecimal(quantlist[i].Text));
                }
            }
            return minlist;
        }

        private void billButton_Click(object sender, EventArgs e)
        {
            // An owned print is sent as it is; otherwise a BluePrint is built from the name with
            // the runs, ME and PE shown in the controls, and any failure is swallowed.
            if (this.m_blueprint != null)
            {
                myHost.SendToBill(this.m_blueprint, GetMats(), (int)this.Amount);
            }
            else
            {
                try
                {
                    BluePrint bp = new BluePrint(this.myHost.ItemNames[comboBox2.Text]);
                    bp.Runs = (int)AmountBox.Value;
                    bp.ME = (int)resmatlevel.Value;
                    bp.PE = (int)resprolevel.Value;

                    myHost.SendToBill(bp, GetMats(), (int)Amount);
                }
                catch { }
            }
        }

        private void jobButton_Click(object sender, EventArgs e)
        {
            // The job is made the same way as the bill entry: either the owned print, or one built
            // from the name and the current runs, ME and PE.
            if (comboBox2.Text == string.Empty)
                return;

            DetailsName.Text = comboBox2.Text;

            AddJobForm aj;

            try
            {
                if (m_blueprint != null)
                    aj = MainForm.AddJobToTimeline(1, this.m_blueprint, (int)Amount);
                else
                {
                    BluePrint bp = new BluePrint(this.myHost.ItemNames[comboBox2.Text]);
                    bp.Runs = (int)AmountBox.Value;
                    bp.ME = (int)resmatlevel.Value;
                    bp.PE = (int)resprolevel.Value;

                    aj = MainForm.AddJobToTimeline(1, bp, (int)Amount);
                }
                                 
                aj.Show();
            }
            catch { }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both totals are negative, so their negated sum divided by the items made gives a
                // positive unit cost: 8,219.28 / (2 runs × batch 1) = 4,109.64. The price is
                // stored with the current UTC time.
                this.myHost.SetItemPrice(this.m_bp.ProductTypeID, -(Convert.ToDouble(TotalMatCost.Text) + Convert.ToDouble(procost.Text)) / (Amount * Batch), System.DateTime.Now.ToUniversalTime());
            }
            catch { }
        }

        private void stationRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this handler, and it runs for each one that changes; the POS
            // setting disables standing and discount and drops the install fee to 0.
            standingUpDown.Enabled = stationRadio.Checked;
            gooddiscountUpDown.Enabled = stationRadio.Checked;
            installfee = stationRadio.Checked ? 1000 : 0;
            FindTotalCost();
        }

        private void sellpriceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Refills every row's price with sell or default pricing; each change updates that
            // row's cost and the totals.
            LoadPrices();
        }
    }
}
