/*
 * Keeps a character's assets as an Inventory of per-type ItemCollections, serialised to XML, and
 * keeps them up to date from wallet transactions and industry jobs. Inventory holds the
 * collections in a list plus a dictionary from type ID to list index, and its indexer creates a
 * missing collection on first access. Each ItemCollection holds Items of one type and caches their
 * summed amount and cost until a change marks the cache stale. ItemCollection reaches back through
 * Parent to its Inventory, to find or create container items in other collections, and on to the
 * Character's order and industry tables. Most changes end by raising Global.RaiseInventoryChanged
 * with the kind of change.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace EVEMEEPv2
{
    [System.Xml.Serialization.XmlRoot(ElementName = "Inventory" ,IsNullable = false)]
    [System.Serializable()]
    public class Inventory
    {
        /// <summary>
        /// Per-type collections, in the order they were added; m_positions indexes into this list.
        /// </summary>
        [XmlIgnore()]
        private List<ItemCollection> m_cols;
        /// <summary>
        /// Maps a collection's ID (its type ID) to its index in m_cols. Every change to the order
        /// or contents of m_cols must rebuild this map, or Contains and the indexer will return
        /// wrong collections.
        /// </summary>
        [XmlIgnore()]
        private Dictionary<int, int> m_positions;
        [XmlIgnore()]
        private DateTime m_lastupdated;
        [XmlIgnore()]
        private Character m_player;

        /// <summary>
        /// Serialised as an XML dateTime attribute. AddTransaction and AddIndustryJob compare
        /// incoming records against it to decide what changes stock or location.
        /// </summary>
        [XmlAttribute(AttributeName = "lastUpdated", DataType="dateTime")]
        public DateTime LastUpdated
        {
            get { return m_lastupdated; }
            set{ m_lastupdated = value; }
        }
        /// <summary>
        /// Not serialised, so after loading from XML it must be assigned before transactions or
        /// jobs are added, since those read the character's order and industry tables through it.
        /// </summary>
        [XmlIgnore()]
        public Character Char
        {
            get { return m_player; }
            set { m_player = value; }
        }

        public bool Contains(ItemCollection icol)
        {
            return Contains(icol.ID);
        }
        /// <summary>
        /// Looks only at the position map, so collections placed in m_cols without a rebuild of the
        /// map are not found.
        /// </summary>
        public bool Contains(int id)
        {
            if (m_positions.ContainsKey(id))
                return true;
            return false;
        }
        [XmlIgnore]
        public int Count
        {
            get { return m_cols.Count; }
        }

        /// <summary>
        /// Returns null and changes nothing if a collection with the same ID is already present. A
        /// new one goes to the end of the list, so its index is the old count: with two collections
        /// held, the third gets index 2.
        /// </summary>
        public ItemCollection Add(ItemCollection icol)
        {
            if (m_positions.ContainsKey(icol.ID))
                return null;
            if (icol.Parent != this)
                icol.Parent = this;
            m_positions.Add(icol.ID, m_cols.Count);
            m_cols.Add(icol);
            Global.RaiseInventoryChanged(this, icol.ID, null, Global.InventoryEventArgs.InventoryChangeType.AddItem);
            return icol;
        }
        /// <summary>
        /// Goes through the indexer, so the collection for the item's TypeID is created if it
        /// doesn't exist yet.
        /// </summary>
        public Item AddItem(Item I)
        {
            return this[I.TypeID].AddItem(I);
        }
        /// <summary>
        /// Looks up the index through the dictionary indexer, so ID must be present or a
        /// KeyNotFoundException is thrown.
        /// </summary>
        public bool Remove(int ID)
        {
            return RemoveAt(m_positions[ID]);
        }
        public bool Remove(ItemCollection icol)
        {
            // Removal shifts every later collection down one place, so the position map is rebuilt
            // before the event is raised.
            if (m_cols.Remove(icol))
            {
                RegeneratePositions();
                Global.RaiseInventoryChanged(this, icol.ID, null, Global.InventoryEventArgs.InventoryChangeType.Remove);
                return true;
            }
            return false;
        }
        public bool RemoveAt(int index)
        {
            // A negative index is not caught by this check and makes List.RemoveAt throw.
            if (m_cols.Count > index)
            {
                ItemCollection icol = m_cols[index];
                m_cols.RemoveAt(index);
                RegeneratePositions();
                Global.RaiseInventoryChanged(this, icol.ID, null, Global.InventoryEventArgs.InventoryChangeType.Remove);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Empties both the list and the map together so they stay in step; no change event is
        /// raised here.
        /// </summary>
        public void Clear()
        {
            m_cols.Clear();
            m_positions.Clear();
        }
        /// <summary>
        /// Keeps every collection and only drops, from each one, the items whose IsCorp equals
        /// Corp; any exception is logged and not passed on.
        /// </summary>
        public void ClearItems(bool Corp)
        {
            try
            {
                int count = m_cols.Count;
                for (int i = 0; i < count; ++i)
                {
                    if (i >= m_cols.Count) break; // Just decreased
                    ItemCollection icol = m_cols[i];
                    icol.Clear(Corp);
                }
            }
            catch (Exception Ex)
            {
                Global.Log(Global.LogLevels.Error, "Inventory", "ClearItems", Ex.InnerException + Ex.StackTrace);
            }
        }
        [XmlIgnore()]
        public ItemCollection this[int typeid]
        {
            get
            {
                if (m_positions.ContainsKey(typeid))
                    return m_cols[m_positions[typeid]];
                return Add(new ItemCollection(typeid, this));
            }
            set
            {
                // A value whose ID differs from typeid is ignored without notice. Replacing an
                // existing entry swaps the list slot and raises no event.
                if (value.ID == typeid)
                {
                    if (m_positions.ContainsKey(typeid))
                        m_cols[m_positions[typeid]] = value;
                    else
                        Add(value);
                }
            }
        }

        /// <summary>
        /// The list is exposed directly for XmlSerializer; items put in through this property or
        /// its setter are not in the position map until RegeneratePositions runs.
        /// </summary>
        [XmlElement(Type = typeof(ItemCollection), ElementName = "ItemCollection", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public List<ItemCollection> Collections
        {
            get
            {
                if (this.m_cols == null)
                {
                    this.m_cols = new List<ItemCollection>();
                }
                return this.m_cols; 
            }
            set { this.m_cols = value; }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list and map exist before the owning
        /// character is stored.
        /// </summary>
        public Inventory(Character player)
            : this()
        {
            m_player = player;
        }

        public Inventory()
        {
            this.m_cols = new List<ItemCollection>();
            this.m_positions = new Dictionary<int, int>();
        }

        /// <summary>
        /// Sums the cached TotalValue of each collection, which may run GenerateMath on stale ones.
        /// The count is taken once and the index is checked against the live count each pass, so a
        /// shrinking list ends the loop instead of failing; on any exception it logs and returns 0.
        /// </summary>
        public decimal GetTotalValue()
        {
            try
            {
                decimal val = 0;
                int count = m_cols.Count;
                for (int i = 0; i < count; ++i)
                {
                    if (i >= m_cols.Count) break; // Just decreased
                    ItemCollection icol = m_cols[i];
                    val += icol.TotalValue;
                }
                return val;
            }
            catch (Exception Ex)
            {
                Global.Log(Global.LogLevels.Error, "Inventory", "GetTotalValue", Ex.InnerException + Ex.StackTrace);
                return 0;
            }
        }
        /// <summary>
        /// Same loop as GetTotalValue, summing item amounts across all collections; negative
        /// placeholder items lower the total.
        /// </summary>
        public long GetTotalCount()
        {
            try
            {
                long count = 0;
                int cnt = m_cols.Count;
                for (int i = 0; i < cnt; ++i)
                {
                    if (i >= m_cols.Count) break; // Just decreased
                    ItemCollection icol = m_cols[i];
                    count += icol.TotalAmount;
                }
                return count;
            }
            catch (Exception Ex)
            { 
                Global.Log(Global.LogLevels.Error,"Inventory","GetTotalCount", Ex.InnerException + Ex.StackTrace);
                return 0;
            }
        }
        /// <summary>
        /// Rebuilds the ID-to-index map from the current list order and resets every collection's
        /// Parent to this inventory, which also repairs collections brought in by XML
        /// deserialisation. If two collections share an ID, the later index wins.
        /// </summary>
        public void RegeneratePositions()
        {
            m_positions = new Dictionary<int, int>();
            for (int i = 0; i < m_cols.Count; ++i)
            {
                ItemCollection icol = m_cols[i];
                icol.Parent = this;
                m_positions[icol.ID] = i;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(Item))]
    [System.Xml.Serialization.XmlInclude(typeof(BluePrint))]
    [System.Xml.Serialization.XmlType(TypeName="ItemCollection")]
    public class ItemCollection
    {
        /// <summary>
        /// DispId -4 marks this as the COM enumeration member, and it hands out the enumerator of
        /// the Items list itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        /// <summary>
        /// Starts true so the first read of any total runs GenerateMath; every change to Items,
        /// Transactions or IndustryJobs sets it again.
        /// </summary>
        [XmlIgnore()]
        private bool m_outdated = true;
        [XmlIgnore()]
        private int m_id;
        [XmlIgnore()]
        private string m_typename;
        [XmlIgnore()]
        private long m_totalamount;
        [XmlIgnore()]
        private decimal m_totalvalue;
        [XmlIgnore()]
        private List<Item> m_Items;
        /// <summary>
        /// Transaction IDs already seen, used to skip duplicates in AddTransaction.
        /// </summary>
        [XmlIgnore()]
        private List<int> m_trans;
        /// <summary>
        /// Industry job IDs linked to this type. Entries whose job is no longer in the character's
        /// industry table are removed whenever the list is scanned.
        /// </summary>
        [XmlIgnore()]
        private List<int> m_jobs;
        [XmlIgnore()]
        private Inventory m_parent;

        [XmlAttribute(AttributeName = "ID", DataType = "int")]
        public int ID
        {
            get { return m_id; }
            // Ignored once the collection holds any item, so the ID cannot change under existing
            // items; XML attributes are read before child elements, so loading still sets it.
            set { if (Count > 0) return; m_id = value; }
        }
        [XmlAttribute(AttributeName = "TypeName", DataType = "string")]
        public string TypeName
        {
            get { return m_typename; }
            set { if (Count > 0) return; m_typename = value; }
        }
        [XmlIgnore()]
        public long TotalAmount
        {
            get
            {
                if (m_outdated) GenerateMath();
                return m_totalamount;
            }
        }
        /// <summary>
        /// Average cost per unit from the cached totals: 10 units with a total cost of 50 give 5. A
        /// total amount of zero returns 0 rather than dividing by zero.
        /// </summary>
        [XmlIgnore()]
        public decimal UnitPrice
        {
            get
            {
                if (m_outdated) GenerateMath();
                if (m_totalamount == 0) return 0;
                return m_totalvalue / (decimal)m_totalamount;
            }
        }
        [XmlIgnore()]
        public decimal TotalValue
        {
            get
            {
                if (m_outdated) GenerateMath();
                return m_totalvalue;
            }
        }

        [XmlElement(Type = typeof(Item), ElementName = "Items", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public List<Item> Items
        {
            get 
            {
                if (this.m_Items == null)
                {
                    this.m_Items = new List<Item>();
                }
                return this.m_Items; 
            }
            // Replacing any list marks the totals stale so the next read recomputes them.
            set { this.m_Items = value; m_outdated = true; }
        }
        [XmlElement(Type = typeof(List<int>), ElementName = "Transactions", IsNullable = true, Form = XmlSchemaForm.Qualified)]
        public List<int> Transactions
        {
            get { if (this.m_trans == null) { this.m_trans = new List<int>(); } return this.m_trans; }
            set { this.m_trans = value; m_outdated = true; }
        }
        [XmlElement(Type = typeof(List<int>), ElementName = "Jobs", IsNullable = true, Form = XmlSchemaForm.Qualified)]
        public List<int> IndustryJobs
        {
            get { if (this.m_jobs == null) { this.m_jobs = new List<int>(); } return this.m_jobs; }
            set { this.m_jobs = value; m_outdated = true; }
        }
    
        /// <summary>
        /// Passes straight to the list, so an index out of range throws.
        /// </summary>
        [XmlIgnore()]
        public Item this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        [XmlIgnore()]
        public int Count
        {
            get
            {
                return Items.Count;
            }
        }
        [XmlIgnore()]
        public Inventory Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        /// <summary>
        /// Adds obj only when its TypeID matches this collection, adopting the type if ID is still
        /// 0; otherwise returns null and changes nothing. The steps run in order: replace an item
        /// with the same ItemID, fill missing name and cost, link the item into its container,
        /// apply the latest known industry job for blueprints, then store it.
        /// </summary>
        public Item AddItem(Item obj)
        {
            if (m_id == 0)
                m_id = obj.TypeID;

            if (obj.TypeID == m_id)
            {
                // An item with a known ItemID replaces the stored one instead of being added
                // twice, and carries over the list of child types recorded on the old copy.
                if (obj.ItemID != -1 && GetItem(obj.ItemID) != null)
                {
                    Item i = GetItem(obj.ItemID);
                    obj.ChildrenTypes = i.ChildrenTypes;
                    RemoveItem(i);
                }

                if (string.IsNullOrEmpty(m_typename))
                    m_typename = obj.TypeName;

                // A zero cost is filled from the current price, so 3 units at a price of 100 get a
                // cost of 300; a negative placeholder amount gives a negative cost.
                if (obj.TotalCostToBuy == 0)
                    obj.TotalCostToBuy = (decimal)obj.Amount * (decimal)MainForm.MainWindow.GetItemPrice(obj.TypeID);

                // Items with a non-zero LocationTypeID get their container looked up, or created,
                // in the collection for that type. Type 5 is left out of this step; 5 is also the
                // LocationTypeID given below to containers found in the station table. Parent must
                // be set, and the lookup can create an empty collection.
                if (obj.LocationTypeID != 0 && obj.TypeID != 5)
                {
                    Item Container = m_parent[obj.LocationTypeID].GetItem(obj.LocationID);
                    if (Container == null)
                    {
                        Container = new Item(obj.LocationTypeID);
                        Container.ItemID = obj.LocationID;
                        Container.TypeName = obj.LocationName;
                        Container.AddChildType(obj.TypeID);
                        // A new container whose ID is a known station takes the station's name and
                        // its system as location. Because its LocationTypeID then becomes
                        // non-zero, adding it can create a container for it in turn, one level
                        // further up.
                        if (MainForm.Locations.Stations.ContainsKey(Container.ItemID))
                        {
                            Container.LocationID = MainForm.Locations.Stations[Container.ItemID].SystemID;
                            Container.LocationName = MainForm.Locations.Systems[Container.LocationID].SystemName;
                            Container.TypeName = MainForm.Locations.Stations[Container.ItemID].StationName;
                            Container.LocationTypeID = 5;
                        }
                        m_parent.AddItem(Container);
                    }
                    else Container.AddChildType(obj.TypeID);
                }

                // Any type listed in MainForm.Blueprints must arrive as a BluePrint instance or
                // the cast throws. Its recorded jobs are copied to an array first because entries
                // with no matching row are removed from IndustryJobs during the scan.
                if (MainForm.Blueprints.ContainsKey(obj.TypeID))
                {
                    BluePrint bp = (BluePrint) obj;
                    EveAPI.IndustryRow row = null;
                    int[] key = new int[IndustryJobs.Count];
                    IndustryJobs.CopyTo(key);
                    for (int i = 0; i < key.Length; ++i)
                    {
                        EveAPI.IndustryRow indRow = Parent.Char.IndustryTable.FindByjobID(key[i]);
                        if (indRow == null) IndustryJobs.Remove(key[i]);
                        else if (indRow.installedItemID == obj.ItemID)
                            if (row == null || row.beginProductionTime < indRow.beginProductionTime)
                                row = indRow;
                    }
                    key = null;

                    // The job with the latest beginProductionTime that used this exact ItemID
                    // supplies ME, PE and remaining runs. When runs remaining is -1 and the job is
                    // completed, activity 3 adds the job's runs to PE and activity 4 adds them to
                    // ME; a completed activity 1 job with runs remaining other than -1 subtracts
                    // its runs.
                    if (row != null)
                    {
                        bp.ME = row.installedItemMaterialLevel;
                        bp.PE = row.installedItemProductivityLevel;
                        bp.Runs = row.installedItemLicensedProductionRunsRemaining;
                        if (bp.Runs == -1 && row.completed)
                        {
                            switch (row.activityID)
                            {
                                case 3: bp.PE += row.runs; break;
                                case 4: bp.ME += row.runs; break;
                            }
                        }
                        else if (bp.Runs != -1 && row.completed && row.activityID == 1)
                        { bp.Runs -= row.runs; }
                        // Location is taken from the job only when the item had none; the
                        // container step has already run by then, so no container is made for a
                        // location set here.
                        if (bp.LocationTypeID == 0)
                        {
                            bp.LocationID = row.installedItemLocationID;
                            bp.LocationTypeID = row.containerTypeID;
                        }
                    }
                    Items.Add(bp);
                }
                else Items.Add(obj);
                m_outdated = true;

                Global.RaiseInventoryChanged(this, ID, obj, Global.InventoryEventArgs.InventoryChangeType.AddItem);
                return obj;
            }
            return null;
        }
        /// <summary>
        /// Drops every item of any owner, unlike the overload below, and marks the totals stale.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
            Global.RaiseInventoryChanged(this, ID, null, Global.InventoryEventArgs.InventoryChangeType.Remove);
            m_outdated = true;
        }
        public void Clear(bool corp)
        {
            // Matching items are collected first and removed in a second loop, because removing
            // from Items while a foreach walks it would throw.
            List<Item> remove = new List<Item>();
            foreach (Item item in Items)
            {
                if (item.IsCorp == corp)
                    remove.Add(item);
            }
            foreach (Item item in remove)
            {
                Items.Remove(item);
            }
            Global.RaiseInventoryChanged(this, ID, null, Global.InventoryEventArgs.InventoryChangeType.Remove);
            m_outdated = true;
        }
        /// <summary>
        /// Throws for an index outside the list; returns null only if the item cannot be removed
        /// after being read.
        /// </summary>
        public Item RemoveAt(int index)
        {
            Item i = Items[index];
            if (Items.Remove(i))
            {
                m_outdated = true;
                Global.RaiseInventoryChanged(this, ID, i, Global.InventoryEventArgs.InventoryChangeType.Remove);
                return i;
            }
            return null;
        }
        /// <summary>
        /// obj must be an Item or null, or the cast throws; an item not in the list returns false
        /// and raises no event.
        /// </summary>
        public bool RemoveItem(Object obj)
        {
            if (Items.Remove((Item)obj))
            {
                m_outdated = true;
                Global.RaiseInventoryChanged(this, ID, (Item)obj, Global.InventoryEventArgs.InventoryChangeType.Remove);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Takes quantity units off the owner's stock at stationID, counting items held in
        /// containers there. Returns null when the stock covered it; otherwise nothing is removed
        /// and a placeholder item with amount -quantity is added and returned.
        /// </summary>
        public Item RemoveQuantity(long quantity, int stationID, bool corp)
        {
            if (Items.Count > 0)
            {
                List<Item> items = GetItemsAt(stationID,corp,true);
                if (items.Count > 0)
                {
                    long total = 0;
                    // A single item holding enough is reduced by the whole quantity and dropped if
                    // it reaches zero.
                    foreach (Item i in items)
                    {
                        if (i.Amount >= quantity)
                        {
                            i.ReduceQuantity(quantity);
                            if (i.Amount == 0)
                                this.RemoveItem(i);
                            return null;
                        }
                        total += i.Amount;
                    }
                    // Otherwise units are taken across items in order. With items of 3 and 4 and a
                    // quantity of 5, the running total is 7, so the item of 3 is removed leaving 2
                    // to take, and the item of 4 is reduced to 2.
                    if (total >= quantity)
                    {
                        long remove = quantity;
                        foreach (Item i in items)
                        {
                            if (i.Amount < remove)
                            {
                                RemoveItem(i);
                                remove -= i.Amount;
                            }
                            else
                            {
                                i.ReduceQuantity(remove);
                                if (i.Amount == 0)
                                    this.RemoveItem(i);
                                return null;
                            }
                        }
                    }
                }
            }

            // The placeholder keeps the shortfall visible as a negative amount at the station, and
            // AddItem prices it from the current price since its cost is 0.
            Item Negative = MainForm.Blueprints.ContainsKey(ID) ? new BluePrint(ID) : new Item(ID);
            Negative.TypeName = TypeName;
            Negative.Amount = -quantity;
            Negative.LocationID = stationID;
            return AddItem(Negative);
        }
        /// <summary>
        /// Returns the first item with this ItemID, or null; a linear scan.
        /// </summary>
        public Item GetItem(int itemID)
        {
            foreach (Item i in Items)
            {
                if (i.ItemID == itemID)
                    return i;
            }
            return null;
        }

        /// <summary>
        /// Applies one wallet transaction of this type once only. Its ID is recorded before the
        /// date check, so a transaction older than the parent's LastUpdated is remembered and
        /// skipped later, but does not change stock or orders.
        /// </summary>
        public void AddTransaction(EveAPI.WalletTransactionsRow trans, bool newItem)
        {
            if (trans.typeID != ID)
                return;
            if (Transactions.Contains(trans.transactionID))
                return;
            Transactions.Add(trans.transactionID);
            
            if (trans.transactionDateTime < Parent.LastUpdated)
                return;

            // A sale consumes volume from the first open sell order (bid 0, not expired) at the
            // same station that was last updated before the trade and still has at least the sold
            // quantity. It marks the order expired when its volume reaches 0 and commits the row,
            // then removes the sold units from stock.
            if (trans.transactionType == "sell")
            {
                EveAPI.OrdersRow buy = null;
                foreach (EveAPI.OrdersRow row in Parent.Char.OrdersTable.Rows)
                {
                    buy = row;
                    if (buy.IsexpiredNull() && row.typeID == trans.typeID && row.stationID == trans.stationID && row.bid == 0 && buy.lastUpdated < trans.transactionDateTime && buy.volRemaining >= trans.quantity)
                    {
                        buy.lastUpdated = trans.transactionDateTime;
                        buy.volRemaining -= trans.quantity;
                        if (buy.volRemaining == 0)
                        {
                            buy.expired = trans.transactionDateTime;
                        }
                        buy.AcceptChanges();
                        break;
                    }
                }
                // Any transactionFor other than "personal" counts as corporate.
                bool corp = (trans.transactionFor == "personal") ? false : true;
                Item Rem = RemoveQuantity(trans.quantity, trans.stationID, corp);
                // When stock ran short, the returned negative placeholder is given the station
                // name and the sale value as its cost, replacing the price-based cost AddItem set.
                if (Rem != null)
                {
                    Rem.LocationName = trans.stationName;
                    Rem.TotalCostToBuy = (trans.price * (decimal)trans.quantity);
                }
            }
            else if (trans.transactionType == "buy")
            {
                // A purchase does the same order matching against open buy orders (bid 1) and then
                // adds the bought units as a new item at the station, with a blueprint type used
                // when the type is in MainForm.Blueprints.
                EveAPI.OrdersRow buy = null;
                foreach (EveAPI.OrdersRow row in Parent.Char.OrdersTable.Rows)
                {
                    buy = row;
                    if (buy.IsexpiredNull() && row.typeID == trans.typeID && row.stationID == trans.stationID && row.bid == 1 && buy.lastUpdated < trans.transactionDateTime && buy.volRemaining >= trans.quantity)
                    {
                        buy.lastUpdated = trans.transactionDateTime;
                        buy.volRemaining -= trans.quantity;
                        if (buy.volRemaining == 0)
                        {
                            buy.expired = trans.transactionDateTime;
                        }
                        buy.AcceptChanges();
                        break;
                    }
                }
                if (MainForm.Blueprints.ContainsKey(trans.typeID))
                {
                    BluePrint bp = new BluePrint(trans.typeID);
                    bp.TypeName = trans.typeName;
                    bp.TotalCostToBuy = (trans.price * (decimal)trans.quantity);
                    bp.Amount = trans.quantity;
                    bp.LocationName = trans.stationName;
                    bp.LocationID = trans.stationID;
                    bp.IsCorp = (trans.transactionFor == "personal") ? false : true;
                    AddItem(bp);
                }
                else
                {
                    Item i = new Item(trans.typeID);
                    i.TypeName = trans.typeName;
                    i.TotalCostToBuy = (trans.price * (decimal)trans.quantity);
                    i.Amount = trans.quantity;
                    i.LocationName = trans.stationName;
                    i.LocationID = trans.stationID;
                    i.IsCorp = (trans.transactionFor == "personal") ? false : true;
                    AddItem(i);
                }
            }
            Global.RaiseInventoryChanged(this, ID, null, Global.InventoryEventArgs.InventoryChangeType.AddTransaction);
            m_outdated = true;
        }
        /// <summary>
        /// Only jobs whose installed or output type is this collection's type matter. Blueprint
        /// data is updated only for the installed type; a job that merely outputs this type just
        /// gets its ID recorded.
        /// </summary>
        public void AddIndustryJob(EveAPI.IndustryRow job)
        {
            if (job.installedItemTypeID != ID && job.outputTypeID != ID)
                return;
            if (ID == job.installedItemTypeID)
            {
                // The installed item must be a BluePrint instance, or the cast below throws.
                Item item = GetItem(job.installedItemID);
                if (item != null)
                {
                    EveAPI.IndustryRow row = null;
                    // As in AddItem, recorded jobs are scanned from a copy, dropping IDs no longer
                    // in the industry table, to find the latest earlier job on this same item.
                    int[] key = new int[IndustryJobs.Count];
                    IndustryJobs.CopyTo(key);
                    for (int i = 0; i < key.Length; ++i)
                    {
                        EveAPI.IndustryRow indRow = Parent.Char.IndustryTable.FindByjobID(key[i]);
                        if (indRow == null) IndustryJobs.Remove(key[i]);
                        else if (indRow.installedItemID == item.ItemID)
                            if (row == null || row.beginProductionTime < indRow.beginProductionTime)
                                row = indRow;
                    }
                    key = null;
                    // There is NO job
                    // There is job, AND this job is more Recent, then replace
                    if ((row == null) || (row.beginProductionTime < job.beginProductionTime))
                    {
                        BluePrint bp = (BluePrint)item;
                        bp.ME = job.installedItemMaterialLevel;
                        bp.PE = job.installedItemProductivityLevel;
                        // Job end times are compared with the current UTC time: an unfinished job
                        // sets the blueprint's Action and CompletionTime, while a finished one
                        // with runs remaining of -1 adds its runs to PE for activity 3 or to ME
                        // for activity 4.
                        if (job.endProductionTime > DateTime.Now.ToUniversalTime())
                        {
                            bp.Action = job.activityID;
                            bp.CompletionTime = job.endProductionTime;
                        }
                        else if (bp.Runs == -1 && job.completed)
                        {
                            switch (job.activityID)
                            {
                                case 3: bp.PE += job.runs; break;
                                case 4: bp.ME += job.runs; break;
                            }
                        }
                        // The job's location replaces the blueprint's only if the job was
                        // installed after the inventory's LastUpdated.
                        if (job.installTime > Parent.LastUpdated)
                        {
                            bp.LocationID = job.installedItemLocationID;
                            bp.LocationTypeID = job.containerTypeID;
                        }
                    }
                }
                else 
                {
                    // Check if still running individually (thus not used to copy) or is getting copied
                    if (job.installedItemLicensedProductionRunsRemaining > 0 && job.installedItemLicensedProductionRunsRemaining == job.runs)
                    {
                        // Is individually running
                            // Is it completed already?
                        if (job.endProductionTime < System.DateTime.Now.ToUniversalTime() && job.completed)
                        { // Completed already, No point in adding it.
                            return; 
                        }
                    }
                    // Is copied, adding copy BP now.
                    BluePrint bp = new BluePrint(job.installedItemTypeID);
                    bp.ItemID = job.installedItemID;
                    bp.ME = job.installedItemMaterialLevel;
                    bp.PE = job.installedItemProductivityLevel;
                    bp.Runs = job.installedItemLicensedProductionRunsRemaining;
                    if (job.endProductionTime > DateTime.Now.ToUniversalTime())
                    {
                        bp.Action = job.activityID;
                        bp.CompletionTime = job.endProductionTime;
                    }
                    else if (bp.Runs == -1 && job.completed)
                    {
                        switch (job.activityID)
                        {
                            case 3: bp.PE += job.runs; break;
                            case 4: bp.ME += job.runs; break;
                        }
                    }
                    bp.LocationID = job.installedItemLocationID;
                    bp.LocationTypeID = job.containerTypeID;
                    bp.IsCorp = job.isCorp;
                    AddItem(bp);
                }
            }
            // The job ID is recorded for both installed and output types, and the AddIndustryJob
            // event is raised once per job.
            if (!IndustryJobs.Contains(job.jobID))
            {
                IndustryJobs.Add(job.jobID);
                Global.RaiseInventoryChanged(this, ID, null, Global.InventoryEventArgs.InventoryChangeType.AddIndustryJob);
            }
            m_outdated = true;
        }

        /// <summary>
        /// Looks only inside this collection for items whose LocationID is the given item's ItemID;
        /// contents of other types held in the same container are not returned.
        /// </summary>
        public List<Item> GetChildrenOf(Item Parent)
        {
            List<Item> children = new List<Item>();
            foreach (Item i in Items)
            {
                if (i.LocationID == Parent.ItemID)
                    children.Add(i);
            }
            return children;
        }
        
        /// <summary>
        /// Defaults to personal items held directly at the location.
        /// </summary>
        public List<Item> GetItemsAt(int locationID)
        {
            return GetItemsAt(locationID, false);
        }
        public List<Item> GetItemsAt(int locationID, bool corp)
        {
            return GetItemsAt(locationID, corp, false);
        }
        /// <summary>
        /// Returns items of the given owner whose LocationID is locationID. With parents set, an
        /// item stored elsewhere is also returned when a container on its chain, found by
        /// LocationTypeID and LocationID in the other collections, has locationID as its ItemID;
        /// the walk continues while each container has a non-zero LocationTypeID. Each lookup goes
        /// through the Inventory indexer, so it can create empty collections.
        /// </summary>
        public List<Item> GetItemsAt(int locationID, bool corp, bool parents)
        {
            List<Item> output = new List<Item>();
            foreach (Item i in Items)
            {
                if (i.LocationID == locationID && i.IsCorp == corp)
                    output.Add(i);
                else if (i.IsCorp == corp)
                {
                    if (parents && i.LocationTypeID != 0)
                    {
                        Item Parent = this.Parent[i.LocationTypeID].GetItem(i.LocationID);
                        for (; Parent != null && Parent.LocationTypeID != 0; Parent = this.Parent[Parent.LocationTypeID].GetItem(Parent.LocationID))
                            if (Parent.ItemID == locationID)
                            { output.Add(i); break; }
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// Left empty for XmlSerializer, which needs a parameterless constructor; ID and Parent
        /// stay unset until assigned.
        /// </summary>
        public ItemCollection()
        {
        }
        public ItemCollection(int id)
            : this()
        {
            m_id = id;
        }
        public ItemCollection(int id, Inventory parent)
            : this()
        {
            m_id = id;
            m_parent = parent;
        }
        /// <summary>
        /// Recomputes both cached totals from scratch in one pass: amounts 5 and -2 with costs 500
        /// and -200 give 3 and 300. It then clears the stale flag.
        /// </summary>
        private void GenerateMath()
        {
            m_totalamount = 0;
            m_totalvalue = 0;
            for (int i = 0; i < Items.Count; ++i)
            {
                m_totalamount += m_Items[i].Amount;
                m_totalvalue += m_Items[i].TotalCostToBuy;
            }
            m_outdated = false;
        }
    }
}
