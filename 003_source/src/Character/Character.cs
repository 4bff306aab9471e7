/*
 * Holds one character's wallet transactions, journal, market orders, industry jobs and inventory,
 * and saves and loads them under a per-profile folder. Only the name, ID, profile, API flag and
 * cache timestamps go into this object's XML; the data tables and inventory are excluded.
 * InitializeCharacter rebuilds the tables, loads the saved inventory, subscribes the row-change
 * handlers, then runs the initial transaction, journal, order and industry loads in that order, so
 * rows those loads add reach the handlers. The handlers push new rows into the inventory, and a
 * global inventory event feeds transaction prices back to the main window.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Data;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    [Serializable, XmlType("Character")]
    public class Character
    {
        [XmlIgnore]
        private PlayerInfo m_pinfo;
        [XmlIgnore]
        public PlayerInfo PInfo
        {
            get { return m_pinfo; }
            set { m_pinfo = value; }
        }

        [XmlIgnore]
        private EveAPI.WalletTransactionsDataTable m_transactions;
        [XmlIgnore]
        public EveAPI.WalletTransactionsDataTable TransactionsTable
        {
            get { return m_transactions; }
            set { m_transactions = value; }
        }

        [XmlIgnore]
        private EveAPI.WalletJournalDataTable m_journal;
        [XmlIgnore]
        public EveAPI.WalletJournalDataTable JournalTable
        {
            get { return m_journal; }
            set { m_journal = value; }
        }
        [XmlIgnore]
        private EveAPI.OrdersDataTable m_orders;
        [XmlIgnore]
        public EveAPI.OrdersDataTable OrdersTable
        {
            get { return m_orders; }
            set { m_orders = value; }
        }

        [XmlIgnore]
        private EveAPI.IndustryDataTable m_industry;
        [XmlIgnore]
        public EveAPI.IndustryDataTable IndustryTable
        {
            get { return m_industry; }
            set { m_industry = value; }
        }

        [XmlIgnore]
        private Inventory m_assets;
        [XmlIgnore]
        public Inventory Assets
        {
            get { return m_assets; }
            set { m_assets = value; }
        }

        [XmlIgnore]
        private string m_charName;
        [XmlAttribute(AttributeName = "CharacterName", DataType = "string")]
        public string CharacterName
        {
            get { return m_charName; }
            set { m_charName = value; }
        }

        [XmlIgnore]
        private int m_charID;
        [XmlAttribute(AttributeName = "CharacterID", DataType = "int")]
        public int CharacterID
        {
            get { return m_charID; }
            set { m_charID = value; }
        }

        [XmlIgnore]
        private string m_profileName;
        [XmlAttribute(AttributeName = "ProfileName", DataType = "string")]
        public string ProfileName
        {
            get { return m_profileName; }
            set { m_profileName = value; }
        }
        
        [XmlIgnore]
        private bool m_useAPI = true;
        [XmlAttribute(AttributeName = "UseAPI", DataType = "boolean")]
        public bool UseAPI
        {
            get { return m_useAPI; }
            set { m_useAPI = value; }
        }
        /// <summary>
        /// Cache timestamps stay at DateTime.MinValue until set, either by code or from the
        /// matching XML attribute.
        /// </summary>
        [XmlIgnore]
        private DateTime m_TransactionsCache;
        [XmlAttribute(AttributeName = "TransactionsCache", DataType = "dateTime")]
        public DateTime TransactionsCache
        {
            get { return m_TransactionsCache; }
            set { m_TransactionsCache = value; }
        }

        [XmlIgnore]
        private DateTime m_JournalCache;
        [XmlAttribute(AttributeName = "JournalCache", DataType = "dateTime")]
        public DateTime JournalCache
        {
            get { return m_JournalCache; }
            set { m_JournalCache = value; }

        }

        [XmlIgnore]
        private DateTime m_OrdersCache;
        [XmlAttribute(AttributeName = "OrdersCache", DataType = "dateTime")]
        public DateTime OrdersCache
        {
            get { return m_OrdersCache; }
            set { m_OrdersCache = value; }

        }

        [XmlIgnore]
        private DateTime m_CorpOrdersCache;
        [XmlAttribute(AttributeName = "CorpOrdersCache", DataType = "dateTime")]
        public DateTime CorpOrdersCache
        {
            get { return m_CorpOrdersCache; }
            set { m_CorpOrdersCache = value; }
        }

        [XmlIgnore]
        private DateTime m_IndustryCache;
        /// <summary>
        /// The XML attribute name differs from the backing field name, so saved files must use
        /// "PersonalIndustryCache".
        /// </summary>
        [XmlAttribute(AttributeName = "PersonalIndustryCache", DataType = "dateTime")]
        public DateTime PersonalIndustryCache
        {
            get { return m_IndustryCache; }
            set { m_IndustryCache = value; }
        }

        [XmlIgnore]
        private DateTime m_CorpIndustryCache;
        [XmlAttribute(AttributeName = "CorpIndustryCache", DataType = "dateTime")]
        public DateTime CorpIndustryCache
        {
            get { return m_CorpIndustryCache; }
            set { m_CorpIndustryCache = value; }
        }

        [XmlIgnore]
        private DateTime m_PersonalAssetsCache;
        [XmlAttribute(AttributeName = "PersonalAssetsCache", DataType = "dateTime")]
        public DateTime PersonalAssetsCache
        {
            get { return m_PersonalAssetsCache; }
            set { m_PersonalAssetsCache = value; }
        }

        [XmlIgnore]
        private DateTime m_CorpAssetsCache;
        [XmlAttribute(AttributeName = "CorpAssetsCache", DataType = "dateTime")]
        public DateTime CorpAssetsCache
        {
            get { return m_CorpAssetsCache; }
            set { m_CorpAssetsCache = value; }
        }

        /// <summary>
        /// Nests profile name, then character name, under the character root via buildPath. For
        /// example, profile "Main" and name "Pilot" give root/Main/Pilot. If either is null, the
        /// root itself is returned, so the saved files land directly there.
        /// </summary>
        [XmlIgnore]
        public string FolderPath
        {
            get
            {
                if (m_profileName != null && CharacterName != null)
                    return Global.Paths.buildPath(Global.Paths.buildPath(Global.Paths.getCharPath(), m_profileName), CharacterName);
                else
                    return Global.Paths.getCharPath();
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the tables and inventory exist before the
        /// name and ID are set.
        /// </summary>
        public Character(string name, int ID) : this()
        {
            CharacterName = name;
            CharacterID = ID;
        }

        /// <summary>
        /// Creates empty tables and an inventory but subscribes no handlers; InitializeCharacter
        /// must run before rows flow into the inventory.
        /// </summary>
        public Character()
        {
            m_transactions = new EveAPI.WalletTransactionsDataTable();
            m_journal = new EveAPI.WalletJournalDataTable();
            m_orders = new EveAPI.OrdersDataTable();
            m_industry = new EveAPI.IndustryDataTable();
            Assets = new Inventory(this);
        }
        
        /// <summary>
        /// Replaces the tables built by the constructor, dropping any rows they held.
        /// LoadAssetsFile subscribes to Global.InventoryChanged on every call, so each call here
        /// adds one more subscription.
        /// </summary>
        public void InitializeCharacter()
        {
            m_transactions = new EveAPI.WalletTransactionsDataTable();
            m_journal = new EveAPI.WalletJournalDataTable();
            m_orders = new EveAPI.OrdersDataTable();
            m_industry = new EveAPI.IndustryDataTable();
            Assets = new Inventory(this);

            // Loads the saved inventory before the handlers are attached, so rows added by the
            // initial loads update the loaded inventory, and the order handler compares against
            // its LastUpdated time.
            LoadAssetsFile();

            m_transactions.WalletTransactionsRowChanged += new EveAPI.WalletTransactionsRowChangeEventHandler(dtable_WalletTransactionsRowChanged);
            m_journal.WalletJournalRowChanged += new EveAPI.WalletJournalRowChangeEventHandler(dtable_WalletJournalRowChanged);
            m_industry.IndustryRowChanged += new EveAPI.IndustryRowChangeEventHandler(dtable_IndustryRowChanged);
            m_orders.OrdersRowChanged += new EveAPI.OrdersRowChangeEventHandler(m_orders_OrdersRowChanged);
            
            Transactions.InitialTransactionLoad(this);
            Journal.InitialJournalLoad(this);
            MarketOrders.InitialOrderLoad(this);
            ScienceIndustry.InitialIndustryLoad(this);
        }

        /// <summary>
        /// Writes assets, orders and industry into FolderPath; transactions and journal are not
        /// written here. The tables are written with their schema and nested tables.
        /// </summary>
        public void SaveData()
        {
            XMLHandler.SerializeClassToFile(Assets, Path.Combine(FolderPath, "Assets.xml"));

            OrdersTable.WriteXml(Path.Combine(FolderPath, "Orders.xml"), XmlWriteMode.WriteSchema, true);

            IndustryTable.WriteXml(Path.Combine(FolderPath, "Industry.xml"), XmlWriteMode.WriteSchema, true);
        }

        private void LoadAssetsFile()
        {
            Global.InventoryChanged += new Global.InventoryChangeEventHandler(Global_InventoryChanged);

            string path = Path.Combine(FolderPath, "Assets.xml");
            // With no file, the fresh inventory from InitializeCharacter stays in place. Any
            // exception is swallowed, so a failed load also keeps it unless the failure comes
            // after the assignment.
            if (File.Exists(path))
            {
                try
                {
                    Assets = (Inventory)XMLHandler.DeserializeFileToClass(typeof(Inventory), path);
                    // The deserialized inventory has no link back to its owner, so it is set
                    // before positions are rebuilt and the load is announced.
                    Assets.Char = this;
                    Assets.RegeneratePositions();
                    Global.RaiseInventoryChanged(this, -1, null, Global.InventoryEventArgs.InventoryChangeType.LoadFinished);
                }
                catch { }
            }
        }

        private void dtable_WalletTransactionsRowChanged(object sender, EveAPI.WalletTransactionsRowChangeEvent e)
        {
            // Only newly added rows are recorded, so edits to existing rows do not add the same
            // transaction again.
            if (e.Action == System.Data.DataRowAction.Add)
            {
                Assets[e.Row.typeID].AddTransaction(e.Row, true);
            }
        }
        private void dtable_WalletJournalRowChanged(object sender, EveAPI.WalletJournalRowChangeEvent e)
        {
            // Fills in a missing reference text from the reference type name table, then accepts
            // the change. Setting the column raises a Change event, not Add, so this handler does
            // not run again for the same row.
            if (e.Action == System.Data.DataRowAction.Add && e.Row.IsReferenceTextNull() && MainForm.RefTypesNames.ContainsKey(e.Row.refTypeID))
            {
                e.Row.ReferenceText = MainForm.RefTypesNames[e.Row.refTypeID];
                e.Row.AcceptChanges();
            }
        }
        private void dtable_IndustryRowChanged(object sender, EveAPI.IndustryRowChangeEvent e)
        {
            // Each new job is registered under both its installed and its output type. When the
            // two IDs are equal, for example 100 and 100, Assets[100] receives the job twice.
            if (e.Action == System.Data.DataRowAction.Add)
            {
                m_assets[e.Row.installedItemTypeID].AddIndustryJob(e.Row);
                m_assets[e.Row.outputTypeID].AddIndustryJob(e.Row);
            }
        }
        private void m_orders_OrdersRowChanged(object sender, EveAPI.OrdersRowChangeEvent e)
        {
            // Acts only on new rows with bid equal to 0 that were issued after the inventory's
            // LastUpdated time, so orders already reflected in the saved inventory are not removed
            // again.
            if (e.Action == System.Data.DataRowAction.Add && e.Row.bid == 0 && e.Row.issued > Assets.LastUpdated)
            {
                // Takes the entered volume out of stock at the order's station, keyed by type and
                // corp flag.
                Item item = Assets[e.Row.typeID].RemoveQuantity(e.Row.volEntered, e.Row.stationID, e.Row.isCorp);
                if (item != null)
                {
                    item.LocationName = e.Row.stationName;
                    // Cost is price times entered volume; for example, 10 units at 5.0 give 50.
                    item.TotalCostToBuy = e.Row.price * e.Row.volEntered;
                }
            }
        }

        /// <summary>
        /// Every character subscribes to this global event, so this runs for all inventory changes.
        /// Looking up the ID in this character's own table skips transactions it does not hold.
        /// </summary>
        private void Global_InventoryChanged(object source, Global.InventoryEventArgs e)
        {
            switch (e.ChangeType)
            {
                case Global.InventoryEventArgs.InventoryChangeType.AddTransaction:
                    ItemCollection col = (ItemCollection)source;
                    // Takes the most recently added transaction ID in the collection that raised
                    // the event.
                    EveAPI.WalletTransactionsRow tr = TransactionsTable.FindBytransactionID(col.Transactions[col.Transactions.Count - 1]);
                    if (tr == null)
                        break;

                    string tregionname;
                    RegionInfo tregion = MainForm.Locations.GetRegionFromStation(tr.stationID);
                    // Falls back to the region chosen in settings when the station maps to no
                    // region.
                    if (tregion == null)
                        tregionname = MainForm.Locations.Regions[Properties.Settings.Default.Region].RegionName;
                    else
                        tregionname = tregion.RegionName;

                    // A buy records the price under "SellLow"; any other transaction type records
                    // it under "BuyHigh".
                    if (tr.transactionType == "buy")
                        MainForm.MainWindow.SetItemPrice(col.ID, tregionname, "SellLow", (double)tr.price, tr.transactionDateTime);
                    else
                        MainForm.MainWindow.SetItemPrice(col.ID, tregionname, "BuyHigh", (double)tr.price, tr.transactionDateTime);
                    break;

                default:
                    break;
            }
        }
    }
}
