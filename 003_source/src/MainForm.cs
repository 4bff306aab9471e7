using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using EVEMEEPv2.Types;
using PluginInterface;
using EVEMEEPv2.Properties;

namespace EVEMEEPv2
{
    /// <summary>
    /// The Main form for the eve MEEP program.
    /// </summary>
    public partial class MainForm : Form, IPluginHost
    {
        /// <summary>
        /// Status messages keyed by time. SetStatus keeps the keys unique, so the list stays in
        /// arrival order.
        /// </summary>
        private SortedList<DateTime, string> m_statusHistory;
        private TabPage m_containerPage;
        private PlayerInfo m_pInfo;
        /// <summary>
        /// Column settings of the grids, keyed by control Name. They are read from ViewSettings.dat
        /// here and written back on closing.
        /// </summary>
        public Dictionary<string, ListViewSettings> ListViewPersist;

        /// <summary>
        /// Opens the main window: loads the data, the prices, the view settings, the plug-ins and the default profile.
        /// </summary>
        public MainForm()
        {
            // Set first, because the loaders below and the downloads they start report through
            // MainWindow and SetStatusStrip.
            MainWindow = this;
            SetStatusStrip = new DelegateSetStatus(SetStatus);
            m_statusHistory = new SortedList<DateTime, string>();
            InitializeComponent();
            // the downloads started below hand their results to the window's thread, which needs its handle for that
            CreateHandle();

            ItemLoader.Init();
            LoadDatas.CreateMissingFiles();
            Items = ItemLoader.LoadItems();
            Blueprints = ItemLoader.LoadBPs();
            // Locations must be loaded before Outposts.LoadOutpostSave. It fills Stations, and an
            // outpost download looks systems up in Systems.
            ItemLoader.LoadNames(out Tech1BlueprintNames, out Tech2BlueprintNames, out ItemNames, out Locations, out MarketGroups, out AttributeList);
            Asteroids = ItemLoader.LoadAsteroids();
            Outposts.LoadOutpostSave();

            RefTypesNames = XMLHandler.ReadRefTypes();
            EveSkills = XMLHandler.ReadSkills();

            eveAPI = new EveAPI();
            // eveAPI must exist before this, since the prices are read into its Prices table.
            XMLHandler.ReadPrices(Path.Combine(Global.Paths.getResourcePath(), "Prices.xml"), eveAPI.Prices);

            string viewSettingsFile = Path.Combine(Global.Paths.getResourcePath(), "ViewSettings.dat");
            ListViewPersist = new Dictionary<string, ListViewSettings>();
            if (File.Exists(viewSettingsFile))
            {
                using (Stream viewSettingsStream = File.OpenRead(viewSettingsFile))
                {
                    // Replaces the empty dictionary only when the file exists.
                    ListViewPersist = (Dictionary<string, ListViewSettings>)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(viewSettingsStream);
                }
            }

            Global.Plugins.FindPlugins(Global.Paths.getPluginPath());
            // Each plug-in gets its host before Initialize. It then gets a tab, an entry in the
            // plug-in list and an About item named after it. plugabout_Click matches plug-ins by
            // that name.
            foreach (AvailablePlugin plugin in Global.Plugins.AvailablePlugins)
            {
                plugin.Instance.Host = this;
                plugin.Instance.Initialize();

                TabPage page = new TabPage(plugin.Instance.Name);
                plugin.Instance.MainInterface.Dock = DockStyle.Fill;
                page.Controls.Add(plugin.Instance.MainInterface);
                mainTabControl.TabPages.Add(page);

                LVPlugins.Items.Add(plugin.Instance.Name);

                ToolStripMenuItem about = new ToolStripMenuItem(plugin.Instance.Name);
                about.Click += plugabout_Click;
                pluginAboutToolStripMenuItem.DropDownItems.Add(about);
            }

            // Subscribed before CharactersInitialize, which may load the default profile and raise
            // this event.
            Global.CharacterChanged += new EventHandler(Global_CharacterChanged);
            CharactersInitialize();
        }

        /// <summary>
        /// The current character's inventory.
        /// </summary>
        public static Inventory Assets
        {
            // Goes through MainWindow, so it is valid only once the window is built.
            get { return MainWindow.CharUserCtrl.GetCharacterInfo().Assets; }
        }

        /// <summary>
        /// The current character's industry jobs, which the timeline shows.
        /// </summary>
        public EveAPI.IndustryDataTable Industry
        {
            get { return CharUserCtrl.GetCharacterInfo().IndustryTable; }
        }

        /// <summary>
        /// Shows the current character's wallet, orders, industry jobs and assets.
        /// </summary>
        private void Global_CharacterChanged(object sender, EventArgs e)
        {
            Character character = CharUserCtrl.GetCharacterInfo();
            walletTransactionsDataGrid.DataSource = character.TransactionsTable;
            walletJournalDataGrid.DataSource = character.JournalTable;
            // Orders are split by their bid column: 0 are sell orders, 1 are buy orders.
            sellDataGridView.DataSource = new DataView(character.OrdersTable, "bid = 0", "", DataViewRowState.CurrentRows);
            buyDataGridView.DataSource = new DataView(character.OrdersTable, "bid = 1", "", DataViewRowState.CurrentRows);

            // The timeline is emptied and reinitialized before the new character's jobs go in. The
            // empty filter shows all of them.
            industryTimeline.Clear();
            industryTimeline.Initialize();
            foreach (EveAPI.IndustryRow job in Industry)
                industryTimeline.AddJob(job);
            industryTimeline.Filter = "";

            LoadAssetsTreeView();
        }

        /// <summary>
        /// Fills the assets tree with the current character's assets: the locations, the containers and
        /// ships in them, and their items.
        /// </summary>
        public void LoadAssetsTreeView()
        {
            // From another thread this waits for the window's thread. A failing Invoke is ignored
            // and nothing is drawn.
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new LoadAssetsTreeViewDelegate(LoadAssetsTreeView));
                }
                catch { }
                return;
            }

            assetsTreeView.BeginUpdate();
            assetsTreeView.Nodes.Clear();
            // ToArray takes a fixed copy of the collections. Only items whose LocationTypeID is 0
            // become roots; everything else is reached through ChildrenTypes.
            foreach (ItemCollection col in Assets.Collections.ToArray())
            {
                foreach (Item item in col.Items)
                {
                    if (item.LocationTypeID == 0)
                        AddAssetNode(assetsTreeView.Nodes, item);
                }
            }
            assetsTreeView.EndUpdate();
        }

        private void AddAssetNode(TreeNodeCollection nodes, Item item)
        {
            // Containers show only their name. Other items show their amount with group
            // separators, e.g. "Name (1,500)".
            TreeNode node = nodes.Add(item.ChildrenTypes.Count > 0 ? item.TypeName : String.Format("{0} ({1:N0})", item.TypeName, item.Amount));
            node.Tag = item;
            foreach (int type in item.ChildrenTypes)
            {
                // Children are looked up by type in the current inventory, and the recursion
                // follows the nesting to any depth.
                foreach (Item child in Assets[type].GetChildrenOf(item))
                    AddAssetNode(node.Nodes, child);
            }
        }

        private void assetsTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Item item = (Item)e.Node.Tag;
            // Containers open on the container page. Other items open a details window.
            if (item.ChildrenTypes.Count > 0)
                AddContainerControlToPage(item);
            else
                AddItemControlToPage(item.TypeID);
        }

        /// <summary>
        /// Shows what a ship, container or location holds, on the container page.
        /// </summary>
        public void AddContainerControlToPage(Item item)
        {
            // One container page is reused. Later calls change the item shown by its
            // ShipUserControl, which must remain Controls[0].
            if (m_containerPage == null)
            {
                m_containerPage = new TabPage();
                m_containerPage.Controls.Add(new ShipUserControl(item));
                mainTabControl.TabPages.Add(m_containerPage);
            }
            else
                ((ShipUserControl)m_containerPage.Controls[0]).ChangeItem(item);

            m_containerPage.Text = item.TypeName;
            mainTabControl.SelectedTab = m_containerPage;
        }

        /// <summary>
        /// Shows the details of an item type.
        /// </summary>
        public void AddItemControlToPage(int typeID)
        {
            DetailsForm details = new DetailsForm(typeID);
            details.Show();
        }

        /// <summary>
        /// The price of an item in the default region, of the default buy price type.
        /// </summary>
        public double GetItemPrice(int ItemID)
        {
            // Uses the default region index and the default buy price type.
            return GetItemPrice(ItemID, Settings.Default.Region, Settings.Default.BuyPriceType);
        }

        /// <summary>
        /// The price of an item in the default region.
        /// </summary>
        public double GetItemPrice(int ItemID, string pricetype)
        {
            return GetItemPrice(ItemID, Settings.Default.Region, pricetype);
        }

        #region IPluginHost
        Hashtable IPluginHost.Items { get { return Items; } }
        Hashtable IPluginHost.Blueprints { get { return Blueprints; } }
        Hashtable IPluginHost.Asteroids { get { return Asteroids; } }
        SortedList<string, int> IPluginHost.Tech1BlueprintNames { get { return Tech1BlueprintNames; } }
        SortedList<string, int> IPluginHost.Tech2BlueprintNames { get { return Tech2BlueprintNames; } }
        SortedList<string, int> IPluginHost.ItemNames { get { return ItemNames; } }
        object IPluginHost.Assets { get { return Assets; } }
        object IPluginHost.PlayerInfo { get { return PInfo; } }
        string IPluginHost.DefaultSellPrice { get { return Settings.Default.SellPriceType; } }

        void IPluginHost.SendToBill(object blueprint, Dictionary<int, long> materials, int runs)
        {
            SendToBill((BluePrint)blueprint, materials, runs);
        }
        #endregion

        /// <summary>
        /// Looks for a price for an item in the manifest and returns that price, if it has previously been set or read.
        /// </summary>
        /// <param name="ItemID">TypeID of the item in EVE Symbols</param>
        /// <param name="region">Index of the region the item's in</param>
        /// <returns>That item's price</returns>
        public double GetItemPrice(int ItemID, int region, string pricetype)
        {
            // The region is an index into Locations.Regions. An index out of range ends in the
            // catch below and gives 0.
            return GetItemPrice(ItemID, Locations.Regions[region].RegionName, pricetype);
        }
        /// <summary>
        /// Looks for a price for an item in the manifest and returns that price, if it has previously been set or read.
        /// </summary>
        /// <param name="ItemID">TypeID of the item in EVE Symbols</param>
        /// <param name="region">Name of the region the item's in</param>
        /// <returns>That item's price</returns>
        public double GetItemPrice(int ItemID, string region, string pricetype)
        {
            //attempt to get a price for the item.
            try
            {
                EveAPI.PricesRow priceRow = eveAPI.Prices.FindByTypeIDRegionName(ItemID, region);
                // With no row for this type and region, the item's base price is returned. An
                // unknown type ends in the catch and gives 0.
                if (priceRow == null)
                    return ((ItemInfo)Items[ItemID]).BasePrice;

                //Get proper Price :D
                decimal price = 0m;

                bool isBuy = true;
                // An unknown price type leaves the price at 0 with isBuy true, so the buy fallback
                // below applies. BuildCost counts as a buy price.
                switch (pricetype)
                {
                    case "BuyMedian":
                        price = priceRow.BuyMedian;
                        isBuy = true;
                        break;
                    case "BuyMean":
                        price = priceRow.BuyMean;
                        isBuy = true;
                        break;
                    case "BuyLow":
                        price = priceRow.BuyLow;
                        isBuy = true;
                        break;
                    case "BuyHigh":
                        price = priceRow.BuyHigh;
                        isBuy = true;
                        break;
                    case "SellMedian":
                        price = priceRow.SellMedian;
                        isBuy = false;
                        break;
                    case "SellMean":
                        price = priceRow.SellMean;
                        isBuy = false;
                        break;
                    case "SellLow":
                        price = priceRow.SellLow;
                        isBuy = false;
                        break;
                    case "SellHigh":
                        price = priceRow.SellHigh;
                        isBuy = false;
                        break;
                    case "SellOptimal":
                        price = priceRow.SellOptimal;
                        isBuy = false;
                        break;
                    case "BuildCost":
                        price = priceRow.BuildCost;
                        isBuy = true;
                        break;
                }

                //return price if it has been set.
                if (price != 0m)
                    return (double)price;
                //If by chance it hasn't been set then get one of our secondary options
                else if (isBuy)
                {
                    if (Settings.Default.BuyPriceTypeSecondary != pricetype)
                        return GetItemPrice(ItemID, region, Settings.Default.BuyPriceTypeSecondary);
                    return (double)price;
                }
                else
                {
                    if (Settings.Default.SellPriceTypeSecondary != pricetype)
                        return GetItemPrice(ItemID, region, Settings.Default.SellPriceTypeSecondary);
                    return (double)price;
                }
            }
            //on exception, simply return 0
            catch
            {
                // Any failure, such as an unknown type or region, gives 0.
                return 0.0;
            }
        }

        /// <summary>
        /// Sets the price of an item for default region and price type
        /// </summary>
        /// <param name="ItemID">Typeid to assign a price to</param>
        /// <param name="price">price to set</param>
        public void SetItemPrice(int ItemID, double price, DateTime time)
        {
            // Stores the default sell price type, while the one-argument GetItemPrice reads the
            // buy price type.
            SetItemPrice(ItemID, Settings.Default.Region, Settings.Default.SellPriceType, price, time);
        }

        /// <summary>
        /// Sets the price of an item for default region
        /// </summary>
        /// <param name="ItemID">Typeid to assign a price to</param>
        /// <param name="pricetype">The pricetype</param>
        /// <param name="price">price to set</param>
        public void SetItemPrice(int ItemID, string pricetype, double price, DateTime time)
        {
            SetItemPrice(ItemID, Settings.Default.Region, pricetype, price, time);
        }

        /// <summary>
        /// Sets an item's price to the price, given the region that the item is in.
        /// </summary>
        /// <param name="ItemID">Index of the item in Eve Symbols</param>
        /// <param name="region">Index of the region the item is in</param>
        /// <param name="price">The price of the item</param>
        public void SetItemPrice(int ItemID, int region, string pricetype, double price, DateTime time)
        {
            SetItemPrice(ItemID, Locations.Regions[region].RegionName, pricetype, price, time);
        }
        /// <summary>
        /// Sets an item's price to the price, given the region that the item is.
        /// </summary>
        /// <param name="ItemID">Index of the item in Eve Symbols</param>
        /// <param name="region">The name of the region the item is in</param>
        /// <param name="pricetype">The pricetype</param>
        /// <param name="price">The price of the item</param>
        public void SetItemPrice(int ItemID, string region, string pricetype, double price, DateTime time)
        {
            // the plug-ins redraw on the price change: make it on the window's thread
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new SetItemPriceDelegate(SetItemPrice), ItemID, region, pricetype, price, time);
                }
                catch { }
                return;
            }

            try
            {
                bool isNew = false;
                bool overwrite = true;

                // Rows are keyed by type and region name. A new row takes the type's name from
                // Items and the given time.
                EveAPI.PricesRow priceRow = eveAPI.Prices.FindByTypeIDRegionName(ItemID, region);
                if (priceRow == null)
                {
                    priceRow = eveAPI.Prices.NewPricesRow();
                    priceRow.TypeID = ItemID;
                    priceRow.TypeName = ((ItemInfo)Items[ItemID]).TypeName;
                    priceRow.RegionName = region;
                    priceRow.LastUpdated = time;
                    isNew = true;
                }
                else if (priceRow.IsLastUpdatedNull() || priceRow.LastUpdated <= time)
                {
                    priceRow.LastUpdated = time;
                }
                else
                {
                    overwrite = false;
                }

                // BuildCost and unknown price types change no field, though a new row is still
                // added with zero prices.
                switch (pricetype)
                {
                    case "BuyMedian":
                        if (priceRow.BuyMedian == 0m || overwrite)
                            priceRow.BuyMedian = (decimal)price;
                        break;
                    case "BuyMean":
                        if (priceRow.BuyMean == 0m || overwrite)
                            priceRow.BuyMean = (decimal)price;
                        break;
                    case "BuyLow":
                        if (priceRow.BuyLow == 0m || overwrite)
                            priceRow.BuyLow = (decimal)price;
                        break;
                    case "BuyHigh":
                        if (priceRow.BuyHigh == 0m || overwrite)
                            priceRow.BuyHigh = (decimal)price;
                        break;
                    case "SellMedian":
                        if (priceRow.SellMedian == 0m || overwrite)
                            priceRow.SellMedian = (decimal)price;
                        break;
                    case "SellMean":
                        if (priceRow.SellMean == 0m || overwrite)
                            priceRow.SellMean = (decimal)price;
                        break;
                    case "SellLow":
                        if (priceRow.SellLow == 0m || overwrite)
                            priceRow.SellLow = (decimal)price;
                        break;
                    case "SellHigh":
                        if (priceRow.SellHigh == 0m || overwrite)
                            priceRow.SellHigh = (decimal)price;
                        break;
                    case "SellOptimal":
                        if (priceRow.SellOptimal == 0m || overwrite)
                            priceRow.SellOptimal = (decimal)price;
                        break;
                }

                if (isNew)
                {
                    // The row is added only after its key and price fields are set.
                    eveAPI.Prices.AddPricesRow(priceRow);
                }

                // Commits the change before plug-ins are told, so they read it as unchanged data.
                eveAPI.Prices.AcceptChanges();
                Global.RaisePricesChanged(this);
            }
            catch { }
        }


        /// <summary>
        /// Colloquium function for downloading details on prices from Eve-Central.
        /// Downloads the average buy and sell prices of the item in the given region
        /// and stores them as mean prices.
        /// </summary>
        /// <param name="itemID">Type ID of Item</param>
        /// <param name="regionName">Name of region</param>
        public void LoadItemPrice(int itemID, string regionName)
        {
            // Blocks the calling thread until the download ends. A malformed response throws out
            // of this method from xd.Load.
            try
            {
                //Tell us if our download was successful
                MainWindow.Invoke(MainWindow.SetStatusStrip, string.Format("Attempting to download price data from Eve-Central, ItemID:{0} Region:{1}", itemID, regionName));

            }
            catch { }
            // The service is asked by region ID, while the price is stored under the region name.
            int regionID = Locations.GetRegionIDByName(regionName);
            string region = regionID.ToString();

            string url = Settings.Default.EveCentralAddress + "marketstat_xml.html?typeid=" + itemID + "&regionlimit=" + region;

            //Make sure we actually downloaded something
            string response = WebInterface.RequestData(url);
            if (response == string.Empty)
            {
                try
                {
                    //Tell us if our download was successful
                    MainWindow.Invoke(MainWindow.SetStatusStrip, "Download of price failed");
                }
                catch { }
                return;
            }

            XmlDocument xd = new XmlDocument();
            // No external resources are fetched while parsing the response.
            xd.XmlResolver = null;
            xd.Load(new StringReader(response));

            XmlNodeList root = xd.SelectNodes("/market_stat");

            // Only direct children of market_stat are read. The average buy and sell prices are
            // stored as BuyMean and SellMean with the current UTC time.
            foreach (XmlNode xn in root)
            {
                for (int i = 0; i < xn.ChildNodes.Count; i++)
                {
                    XmlNode c1 = xn.ChildNodes[i];
                    //If node is a price node, we can go ahead and get information.
                    //Get Average buy price from XmlNode
                    if (c1.Name.CompareTo("avg_buy_price") == 0)
                    {
                        string s = c1.InnerText;
                        //Prepare cultural info to convert doubles...
                        CultureInfo cultures = new CultureInfo("en-US");
                        double value = Convert.ToDouble(s, cultures);
                        value = Math.Round(value, 2);

                        SetItemPrice(itemID, regionName, "BuyMean", value, DateTime.Now.ToUniversalTime());
                    }
                    //Get Average sell price from XmlNode
                    if (c1.Name.CompareTo("avg_sell_price") == 0)
                    {
                        string s = c1.InnerText;
                        //Prepare cultural info to convert doubles...
                        CultureInfo cultures2 = new CultureInfo("en-US");
                        double value = Convert.ToDouble(s, cultures2);
                        value = Math.Round(value, 2);

                        SetItemPrice(itemID, regionName, "SellMean", value, DateTime.Now.ToUniversalTime());

                    }

                }
            }
            try
            {
                //Tell us if our download was successful
                MainWindow.Invoke(MainWindow.SetStatusStrip, "Download of price successful!");

            }
            catch { }
        }



        /// <summary>
        /// Whenever we select a plugin in the listview, we execute this function
        /// To pull the information from the plugin and display it in the text area.
        /// </summary>
        /// <param name="sender">object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void LVPlugins_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                //Find the available plugin from the selected item.
                AvailablePlugin Results = Global.Plugins.AvailablePlugins.Find(LVPlugins.SelectedItems[0].Text);

                if (Results != null)
                {
                    //Set the labels for the plugin.
                    pluginNameLabel.Text = Results.Instance.Name;
                    pluginVersionLabel.Text = Results.Instance.Version;
                    pluginAuthorLabel.Text = Results.Instance.Author;
                    pluginTextBox.Text = Results.Instance.Description;
                }
                else
                {
                    //Reset the labels for our plugin
                    pluginNameLabel.Text = "";
                    pluginVersionLabel.Text = "";
                    pluginAuthorLabel.Text = "";
                    pluginTextBox.Text = "";
                }
            }
            catch
            {
                //do nothing so if an index is out of bounds it doesn't crash the program
            }
        }

        public static void SendToBill(BluePrint item, Dictionary<int, long> waste, int runs)
        {
            BillofMaterials.SendToBill(item, waste, runs);
        }

        public static AddJobForm AddJobToTimeline(int type, BluePrint bp)
        {
            return new AddJobForm(type, bp);
        }

        public static AddJobForm AddJobToTimeline(int type, BluePrint bp, int runs)
        {
            return new AddJobForm(type, bp, runs);
        }


        /// <summary>
        /// Called when closing the program with the exit button.
        /// </summary>
        /// <param name="sender">object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Executes when we browse for a specific character to load.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenCharFile = new OpenFileDialog();

            OpenCharFile.Title = "Old Character XML File";
            OpenCharFile.InitialDirectory = @"c:\My Documents";

            //Formating options for the open dialog.
            OpenCharFile.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects "All files".
            OpenCharFile.FilterIndex = 2;
            OpenCharFile.Multiselect = false;
            OpenCharFile.RestoreDirectory = true;

            if (OpenCharFile.ShowDialog() == DialogResult.OK)
            {
                LoadData.LoadOldXmlCharFromFile(OpenCharFile.FileName);
            }
        }

        /// <summary>
        /// Executes when we want to see the program preferences.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Preferences PreferencesForm = new Preferences();
            PreferencesForm.Show();
        }

        /// <summary>
        /// Executes when we run show the mining menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void miningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MineralPricesForm MinerPrices = new MineralPricesForm();
            MinerPrices.Show();
        }

        /// <summary>
        /// Executes when we run show the POS menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void pOSFuelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PosFuelForm PosFuel = new PosFuelForm();
            PosFuel.Show();
        }

        /// <summary>
        /// Executes when we can to see the About menu
        /// Just the menu titled "About".
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 About = new Form2();
            About.Show();
        }

        /// <summary>
        /// This function trigers when we select New from the file menu.
        /// This executes the NewProfileForm() event, allowing the user to specify
        /// which profile they wish to load.
        /// </summary>
        /// <param name="sender">The object that the function is in.</param>
        /// <param name="e">Arguements passed from the event.</param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewProfileForm load = new NewProfileForm();
            load.Show();
        }

        /// <summary>
        /// This function when selected, will proceed to open the progress bar and compile
        /// price data.  This function should not affect any other windows and run silently.
        /// </summary>
        /// <param name="sender">The object that the function is in.</param>
        /// <param name="e">Arguements passed from the event function.</param>
        private void compilePricesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            progress.ShowProgress();
        }

        /// <summary>
        /// Executes when we select the view blueprints button.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void editBlueprintDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewBPsForm editBPForm = new AddNewBPsForm();
            editBPForm.Show();
        }

        /// <summary>
        /// Executes when we select ChangeLog from the File menu.  This menu
        /// shows the basic details on updates and patches to the program that have
        /// occurred.
        /// </summary>
        /// <param name="sender">The object that the function is in.</param>
        /// <param name="e">Arguements passed from the event function.</param>
        private void changelogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changelog.ShowChangelog();
        }

        /// <summary>
        /// Executes when we click the update button.  This shows the basic details
        /// on updates and patches to the program that have occurred.
        /// </summary>
        /// <param name="sender">The object that the function is in.</param>
        /// <param name="e">Arguements passed from the event function.</param>
        private void updateButton_Click(object sender, EventArgs e)
        {
            Changelog.ShowChangelog();
        }

        /// <summary>
        /// Attempts to export the DataTable that holds pricing data into XML format.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed from the form.</param>
        private void exportToXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XMLHandler.WritePrices(eveAPI.Prices);
        }

        /// <summary>
        /// Attempts to import prices from XML into the prices DataTables
        /// </summary>
        /// <param name="sender">Original Sender</param>
        /// <param name="e">event arguments</param>
        private void importFromXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenCharFile = new OpenFileDialog();

            OpenCharFile.Title = "'Prices.xml' File";
            OpenCharFile.InitialDirectory = Path.Combine(Application.StartupPath, "Resources");

            //Formating options for the open dialog.
            OpenCharFile.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 1 preselects the XML filter.
            OpenCharFile.FilterIndex = 1;
            OpenCharFile.RestoreDirectory = true;

            if (OpenCharFile.ShowDialog() == DialogResult.OK)
            {
                XMLHandler.ReadPrices(OpenCharFile.FileName, eveAPI.Prices);
                Global.RaisePricesChanged(this);
            }
        }

        /// <summary>
        /// Executes when we click the Add Blueprint Data menu
        /// Item under the File Menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void addBlueprintDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewBPsForm editBPForm = new AddNewBPsForm();
            editBPForm.Show();
        }

        /// <summary>
        /// Executes when we click the Edit Prices menu
        /// Item under the File Menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void editpricesToolStipMenu_Click(object sender, EventArgs e)
        {
            EditPricesForm epform = new EditPricesForm(eveAPI.Prices);
            epform.Show();
        }

        /// <summary>
        /// Executes when we click the cut menu option from the Edit menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //If an exception is thrown we don't want the program to crash,
            //simply ignore it because the control in that item was perhaps not supported
            try
            {
                // Passing "" reads the selection and then replaces it with nothing, which removes
                // it. For controls outside the listed types, the whole text is cleared. List
                // views, grids and tree views are left unchanged.
                string selectedText = getAndSetFocusedChildText(ActiveControl, "");

                if (selectedText != null)
                {
                    Clipboard.SetText(selectedText);
                }

            }
            catch
            {
            }

        }



        /// <summary>
        /// Executes when we click the copy menu option from the Edit menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //If an exception is thrown we don't want the program to crash,
            //simply ignore it because the control in that item was perhaps not supported
            try
            {

                // Passing null only reads, so no control is changed.
                string selectedText = getAndSetFocusedChildText(ActiveControl, null);

                if (selectedText != null)
                {
                    Clipboard.SetText(selectedText);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Executes when we click the paste menu option from the Edit menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //If an exception is thrown we don't want the program to crash,
            //simply ignore it because the control in that item was perhaps not supported
            try
            {
                // Replaces the selection. For controls outside the listed types it replaces the
                // whole text.
                string selText = Clipboard.GetText();
                //if the clipboard is empty, don't try to set a null object to any of the textboxes
                if (selText != null)
                {
                    getAndSetFocusedChildText(ActiveControl, selText);

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Search through the controls that are active in the main form, find the one functions
        /// should be performed on, and act on the text that is selected. A null string input leaves
        /// the text alone, unless it can only act with a copy action, in which case it returns the string.
        /// </summary>
        /// <param name="co">The control that is the starting point of the search, most liely the MainForm</param>
        /// <param name="textToSet">The string that is to be pasted.  If null, then the function will copy instead</param>
        /// <returns>The string of selected text</returns>
        private string getAndSetFocusedChildText(Control co, string textToSet)
        {
            // Depth-first search for the focused control. A focused control with children is acted
            // on itself, and its children are not searched.
            if (co.HasChildren)
            {
                string s = null;
                foreach (Control cx in co.Controls)
                {
                    if (cx.Focused)
                        s = getTextForControl(cx, textToSet);
                    else
                    {
                        // A result from an earlier sibling ends the search, so later siblings
                        // cannot replace it.
                        if (s != null)
                            break;
                        s = getAndSetFocusedChildText(cx, textToSet);

                    }
                }

                return s;
            }
            // Reached only for controls without children.
            if (co.Focused)
            {
                return getTextForControl(co,textToSet);
            }
            return null;

            
        }
        /// <summary>
        /// Takes a control and returns the text associated with it.  If the control does not support 
        /// such an action, it will return null.  If a text to paste is sent in, it will instead HARD SET
        /// all the text of the control to that string, unless it is selectable text
        /// </summary>
        /// <param name="co">The control that is active</param>
        /// <param name="textToSet">The string that is to be pasted</param>
        /// <returns>The selected text in the box</returns>
        private string getTextForControl(Control co, string textToSet)
        {
            // Types are matched exactly, so a subclass of any of these controls falls to the last
            // branch.
            if (co.GetType() == typeof(RichTextBox))
            {
                RichTextBox rtb1 = (RichTextBox)co;
                string s = rtb1.SelectedText;
                if (textToSet != null)
                {
                    rtb1.SelectedText = textToSet;
                }

                return s;
            }
            // Selected rows, sub-items ending in a tab and rows in a newline. Example: "a\tb\t\n".
            // Text to set is ignored.
            if (co.GetType() == typeof(ListView))
            {
                ListView lView = (ListView)co;
                ListView.SelectedListViewItemCollection scol = lView.SelectedItems;
                string sel = "";
                foreach (ListViewItem item in scol)
                {

                    foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                        sel += sub.Text + "\t";
                    sel += "\n";
                }

                return sel;


            }
            // Each new row in the selection starts with a newline, and cells end in a tab.
            // Example: two cells of one row give "\nx\ty\t". A single selected cell is copied
            // bare.
            if (co.GetType() == typeof(DataGridView))
            {
                DataGridView dgv = (DataGridView)co;
                DataGridViewSelectedCellCollection scol = dgv.SelectedCells;
                int lastRow = -1;
                string sel = "";
                foreach (DataGridViewCell cell in scol)
                {
                    if (lastRow != cell.RowIndex && scol.Count != 1)
                    {
                        sel += "\n";
                        lastRow = cell.RowIndex;
                    }
                    sel += cell.Value;
                    if (scol.Count != 1)
                        sel += "\t";
                }

                return sel;

            }
            if (co.GetType() == typeof(ComboBox))
            {
                ComboBox cb = (ComboBox)co;
                string s = cb.SelectedText;
                if (textToSet != null)
                {
                    cb.SelectedText = textToSet;
                }
                return s;
            }
            // Returns the selected node's text. Text to set is ignored.
            if (co.GetType() == typeof(TreeView))
            {
                TreeView tv = (TreeView)co;
                TreeNode tn = tv.SelectedNode;
                return tn.Text;
            }
            if (co.GetType() == typeof(TextBox))
            {
                TextBox tb = (TextBox)co;
                string s = tb.SelectedText;
                if (textToSet != null)
                {
                    tb.SelectedText = textToSet;
                }

                return s;
            }
            else
            {
                string s = co.Text;

                if (textToSet != null)
                    co.Text = textToSet;

                return s;
            }
        }

        /// <summary>
        /// Executes when we click the Calculator menu under the Tools menu.
        /// Just the menu titled "Tools".
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Calculator calculator = new Calculator();
            calculator.Show();
        }

        /// <summary>
        /// Executes when we click the SaveAs menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveProfile = new SaveFileDialog();
            saveProfile.Title = "Save Profile As";
            saveProfile.InitialDirectory = Global.Paths.getCharPath();
            saveProfile.Filter = "XML files (*.xml)|*.xml";

            if (CharUserCtrl.Account != null && saveProfile.ShowDialog() == DialogResult.OK)
            {
                SaveProfileAs(saveProfile.FileName);
            }
        }

        /// <summary>
        /// Saves the current profile, with its characters' files, under the file's name in the profile folder,
        /// lists it under that name and makes it the profile loaded at the next start.
        /// </summary>
        /// <param name="fileName">The file chosen in the Save As dialog.</param>
        private void SaveProfileAs(string fileName)
        {
            // the profile as last saved stays listed under its old name
            ToolStripItem listed = LoadCharToolStripMenuItem.DropDownItems[CharUserCtrl.Account.Name];
            // Read back from the file before the rename below, so that entry keeps loading the
            // profile as last saved rather than the renamed one.
            if (listed != null && File.Exists(Settings.Default.CharPath))
                listed.Tag = XMLHandler.DeserializeFileToClass(typeof(Profile), Settings.Default.CharPath);

            // the copy starts with the profile's folder: the characters' cached files
            string folder = Global.Paths.buildPath(Global.Paths.getCharPath(), CharUserCtrl.Account.Name);
            // Renaming also renames every character in the profile. The copy folder is derived
            // from the new name.
            CharUserCtrl.Account.Name = Path.GetFileNameWithoutExtension(fileName);
            string copyFolder = Global.Paths.buildPath(Global.Paths.getCharPath(), CharUserCtrl.Account.Name);
            // Every file under the old folder is copied to the same relative path, overwriting
            // existing copies. When the name is unchanged, source and copy match and the file is
            // skipped.
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                // Example: folder C:\c\A and file C:\c\A\x\y.xml give the relative path x\y.xml.
                string copy = Path.Combine(copyFolder, file.Substring(folder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                if (copy != file)
                    File.Copy(file, copy, true);
            }

            // Must be set before saving, because SaveAllData writes the profile to CharPath.
            Settings.Default.CharPath = Path.Combine(Global.Paths.getCharPath(), CharUserCtrl.Account.Name + ".xml");
            Settings.Default.Save();
            saveToolStripMenuItem_Click(this, EventArgs.Empty);
            // A name already in the menu is not listed again.
            AddRecentChars(CharUserCtrl.Account);
        }

        /// <summary>
        /// Executes when we click the Save menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CharUserCtrl.Account != null)
            {
                CharUserCtrl.Account.SaveAllData();
            }
        }

        /// <summary>
        /// Executes when we click the Save All menu.
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void SaveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(sender, e);
            XMLHandler.WritePrices(eveAPI.Prices);
        }


        /// <summary>
        /// Adds a blueprint to a users assets
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void newBPInvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewInvBPForm newBP = new NewInvBPForm();

            if (newBP.ShowDialog() == DialogResult.OK)
            {
                // Added to the current character's inventory under the blueprint's type.
                Assets[newBP.Blueprint.TypeID].AddItem(newBP.Blueprint);
            }

        }


        /// <summary>
        /// Adds an item to a users assets
        /// </summary>
        /// <param name="sender">Object that is calling the function.</param>
        /// <param name="e">Arguments passed to the form.</param>
        private void newItemInvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewInvItemForm newItem = new NewInvItemForm();

            if (newItem.ShowDialog() == DialogResult.OK)
            {
                Assets[newItem.NewItem.TypeID].AddItem(newItem.NewItem);
            }
        }


        /// <summary>
        /// Shows the About information of every plugin whose name matches the clicked menu item.
        /// </summary>
        private void plugabout_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            // Every plug-in sharing the menu item's name shows its About.
            foreach (AvailablePlugin currplugin in Global.Plugins.AvailablePlugins)
            {
                if (currplugin.Instance.Name == menu.Text)
                {
                    currplugin.Instance.DispAbout();
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prices are saved first, so they are kept even if the view settings fail to write.
            XMLHandler.WritePrices(eveAPI.Prices);

            ListViewSettings walletTransactionsListViewSettings = new ListViewSettings(walletTransactionsDataGrid);
            ListViewPersist[walletTransactionsDataGrid.Name] = walletTransactionsListViewSettings;

            ListViewSettings walletJournalListViewSettings = new ListViewSettings(walletJournalDataGrid);
            ListViewPersist[walletJournalDataGrid.Name] = walletJournalListViewSettings;

            ListViewSettings sellListViewSettings = new ListViewSettings(sellDataGridView);
            ListViewPersist[sellDataGridView.Name] = sellListViewSettings;

            ListViewSettings buyListViewSettings = new ListViewSettings(buyDataGridView);
            ListViewPersist[buyDataGridView.Name] = buyListViewSettings;

            //Write to the file
            Stream viewSettingsStream = File.Open(Path.Combine(Global.Paths.getResourcePath(), "ViewSettings.dat"), FileMode.Create);
            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Serialize(viewSettingsStream, ListViewPersist);
            viewSettingsStream.Close();

            CharUserCtrl.ExitCleanup();

            Global.Log(0, "MainForm", "FormClosing", "-------------------<[ Clean Exit ]>-------------------");
        }

        protected override void OnClosed(EventArgs e)
        {
            // Runs after FormClosing has saved the data.
            Global.Plugins.ClosePlugins();

            base.OnClosed(e);
        }

        private void charhideButton_Click(object sender, EventArgs e)
        {
            tableLayoutPanel6.SuspendLayout();
            // The button's text also serves as the panel's collapsed or expanded state.
            if (charhideButton.Text == "<<<")
            {
                charInfoUserControl1.Collapse();
                label2.Visible = false;
                charhideButton.Text = ">>>";
            }
            else
            {
                charInfoUserControl1.Expand();
                label2.Visible = true;
                charhideButton.Text = "<<<";

            }
            tableLayoutPanel6.ResumeLayout();
        }

        private void ForceDownload_Click(object sender, EventArgs e)
        {
            //Download Everything
            //Confirm if User wants to do this
            if (MessageBox.Show("Do you wish to do this? \nYou may only download this data once per hour, and Eve-MEEP will do this for you. Forcing this process may not return any data.", "Force download of Data?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Only transactions and the journal are forced.
                Transactions.BeginUpdateTransactions(CharUserCtrl.GetCharacterInfo());
                Journal.BeginUpdateJournal(CharUserCtrl.GetCharacterInfo());
            }
        }

        /// <summary>
        /// A status strip and logging to the status that informs the user what is going on in the program
        /// </summary>
        /// <param name="s">An informative statement about the program</param>
        public void SetStatus(string s)
        {
            // two messages within one clock tick keep their order, one tick apart
            DateTime time = DateTime.Now;
            // Example: a second message at the same time is stored one tick later.
            while (m_statusHistory.ContainsKey(time))
                time = time.AddTicks(1);
            m_statusHistory.Add(time, s);
            toolStripStatusLabel1.Text = s;
            toolStripStatusLabel1.Invalidate();
        }
        /// <summary>
        /// Shows the History of Status Messages
        /// </summary>
        /// <param name="sender">Parent of event</param>
        /// <param name="e">Event Args</param>
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            StatusHistory form = new StatusHistory(m_statusHistory);
            form.Show();
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export.ShowExport();
        }

        /// <summary>
        /// Represents the current PlayerInfo of the program
        /// </summary>
        public PlayerInfo PInfo
        {
            get
            {
                return this.m_pInfo;
            }
            set
            {
                // Setting the player reloads the skill tree and raises CharacterChanged.
                m_pInfo = value;
                LoadProps(value);
            }
        }

        public CharInfoUserControl CharUserCtrl
        {
            get { return charInfoUserControl1; }
        }

        /// <summary>
        /// Opens all of our current saved characters found within the character directory.
        /// </summary>
        public void CharactersInitialize()
        {
            //Loop through all files in the characters directory
            foreach (string file in Directory.GetFiles(Global.Paths.getCharPath()))
            {
                FileInfo fi = new FileInfo(file);
                if (fi.Exists)
                {

                    //Only load xml files
                    if (fi.Extension != ".xml") continue;

                    try
                    {
                        //Load the file as a profile object and add to treeview.
                        XmlSerializer xmlser = new XmlSerializer(typeof(Profile));
                        Profile prof;
                        using (FileStream fs = fi.OpenRead())
                        {
                            XmlTextReader xread = new XmlTextReader(fs);
                            xread.XmlResolver = null;

                            prof = (Profile)xmlser.Deserialize(xread);

                            xread.Close();
                        }

                        //Default profile switch
                        if (Properties.Settings.Default.CharPath == file)
                        {
                            //Update the status message...
                            try
                            {
                                MainWindow.Invoke(MainWindow.SetStatusStrip, "Default Profile found, attempting to load.");
                            }
                            catch { }

                            CharUserCtrl.ChangeProfile(prof);

                        }
                        //Add this char to recent chars list
                        AddRecentChars(prof);

                    }
                    //Profile is damaged, may or may not load.
                    catch (Exception e)
                    {
                        Global.Log(2, "MainForm", "CharactersInitialize", e.Message + e.StackTrace);
                    }
                }
            }

            //If we don't have a user id, and are suppost to try to load char from site, load the newuser screen.
            if (Settings.Default.UserID == "" && Settings.Default.LoadCharFromSite)
            {
                NewProfileForm profileForm = new NewProfileForm();
                profileForm.Show();
                profileForm.TopMost = true;
            }
        }

        /// <summary>
        /// Placeholder names and missing details return before anything changes. Skills with no
        /// group or no known skill are skipped. A failure part-way keeps the nodes already added.
        /// </summary>
        public void LoadProps(PlayerInfo PInfo)
        {
            //Make sure that we're not trying to load a nonexistant character..
            if (PInfo == null)
                return;

            if (PInfo.Details == null)
                return;

            //Added a check to see if the name is Error, eliminates the sentence being sometime re-added to the list.
            if (PInfo.Details.Name == null || PInfo.Details.Name.Equals("Load a Character") || PInfo.Details.Name.Equals("Error!"))
                return;

            label1.Text = "Loaded Character: " + PInfo.Details.Name;

            skilltree.BeginUpdate();

            skilltree.Nodes.Clear();

            try
            {

                //Add all playerskills to skilltree, via node climbing if not present
                //Check to see if groups already exist, if so, add to existing list
                for (int i = 0; i < PInfo.Details.PlayerSkills.rowCollection.Count; i++)
                {

                    PlayerSkill ps = PInfo.Details.PlayerSkills.rowCollection[i];
                    SkillGroup g = EveSkills.result.skillGroups.GetSkillGroupOf(ps.typeID);

                    //if grouping added
                    if (g != null)
                    {

                        //Add or find group
                        TreeNode gr;
                        // Group nodes are named after the group, so later skills of that group
                        // join the same node.
                        if (!skilltree.Nodes.ContainsKey(g.groupName))
                        {

                            gr = skilltree.Nodes.Add(g.groupName);
                            gr.Name = g.groupName;

                        }
                        else
                        {

                            gr = skilltree.Nodes[g.groupName];
                        }

                        //Since implementing chache, retroactively fix playerskill instances
                        Skill s = g.Skills.SkillCollection.GetByID(ps.typeID);

                        //Add with all the data we have
                        if (s != null)
                        {

                            TreeNode n = gr.Nodes.Add(s.typeName + " : " + s.typeID);
                            n.Nodes.Add("Level: " + ps.level);
                            // Only the first rank and the first description are shown.
                            n.Nodes.Add("Difficulty: " + s.rankCollection[0]);
                            n.Nodes.Add("Group: " + g.groupName);
                            n.Nodes.Add("Skill Points: " + ps.skillpoints);
                            n.Nodes.Add("Description: " + s.descriptionCollection[0]);

                        }
                    }
                }

            }
            catch (Exception e)
            {

                Global.Log(1, "Characters", "LoadProps", e.InnerException + e.StackTrace);
            }
            skilltree.EndUpdate();

            // Stored and saved before the change event, so handlers see the new character ID.
            Settings.Default.CharacterID = PInfo.Details.CharacterID.ToString();
            Settings.Default.Save();
            sprofitstatsDateTime.Value = DateTime.Now;
            Global.RaiseCharacterChanged(this);
        }

        /// <summary>
        /// Recent Chars is a function to add characters to the drop down toolbar.
        /// This drop down toolbar lists all our characters that have been loaded before, allowing us to swap
        /// between different character profiles during the use of this program.
        /// </summary>
        /// <param name="prof"></param>
        public void AddRecentChars(Profile prof)
        {
            // The menu item is named after the profile, which SaveProfileAs uses to find it. A
            // second profile with the same name is not added.
            if (prof == null)
                return;
            // find the main load menu option item
            ToolStripItem[] found = fileToolStripMenuItem.DropDownItems.Find("LoadCharToolStripMenuItem", true);

            //If we can't find it don't try to add recent chars
            if (found.Length == 0) return;

            ToolStripMenuItem tsMenu = (ToolStripMenuItem)found[0];

            //Get profile data
            string name = prof.Name;

            //Check to see if item has already been added to menu.
            if (tsMenu.DropDownItems.ContainsKey(name)) return;

            //Make menu itm
            ToolStripMenuItem menu = new ToolStripMenuItem();
            menu.Text = name;
            menu.Name = name;
            menu.Tag = prof;
            menu.Click += recentChar_Click;

            //Add item to the menu.
            tsMenu.DropDownItems.Add(menu);

            menu.Visible = true;
        }

        private void recentChar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem clicked = ((ToolStripMenuItem)sender);
                // The item's Tag holds its profile. A failing change is ignored.
                CharUserCtrl.ChangeProfile((Profile)clicked.Tag);
            }
            catch
            { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Static event: it is unsubscribed here so Global stops calling this form after
            // disposal.
            Global.CharacterChanged -= new EventHandler(Global_CharacterChanged);
            base.Dispose(disposing);
        }

    }

}
