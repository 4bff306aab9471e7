using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EVEMEEPv2
{
    /// <summary>
    /// Holds information about a single item
    /// </summary>
    [Serializable]
    public class ItemInfo
    {
        /// <summary>
        /// Browsable(false) hides a property from a PropertyGrid, and ReadOnly(true) shows it there
        /// without allowing edits, with Description as help text. CSVPosition runs 0 to 14 in
        /// declaration order and skips Icon. MetaLevel, Variations, ParentID and the collection
        /// properties carry none. Serializable needs every field type added here to be serializable
        /// too.
        /// </summary>
        private int m_typeid;
        private int m_groupid;
        private string m_typename;
        private string m_desc;
        private int m_graphicid;
        private double m_radius;
        private int m_mass;
        private double m_volume;
        private int m_capacity;
        private int m_portionsize;
        private int m_raceid;
        private double m_baseprice;
        private bool m_published;
        private int m_marketgroupid;
        private double m_chanceofduplicating;
        private string m_icon;
        private int m_metalvl;
        private List<int> m_variations;
        private int m_parentID;
        private SortedList<int, long> m_repres;
        private SortedList<int, double> m_attributes;
        private SortedList<string, int> m_bpreq;

        /// <summary>
        /// TypeID of the Item
        /// </summary>
        [Browsable(false), CSVPosition(0)]
        public int TypeID
        {
            get { return m_typeid; }
            set { m_typeid = value; }
        }

        /// <summary>
        /// GroupID of the item
        /// </summary>
        [Browsable(false), CSVPosition(1)]
        public int GroupID
        {
            get { return m_groupid; }
            set { m_groupid = value; }
        }

        /// <summary>
        /// Externally displayed name of the item
        /// </summary>
        [CSVPosition(2), ReadOnly(true), Description("Name of the item")]
        public string TypeName
        {
            get { return m_typename; }
            set { m_typename = value; }
        }

        /// <summary>
        /// Official description of the Item
        /// </summary>
        [CSVPosition(3), ReadOnly(true), Description("Description of the item by CCP")]
        public string Description
        {
            get { return m_desc; }
            set { m_desc = value; }
        }

        /// <summary>
        /// Graphic ID if the item
        /// </summary>
        [CSVPosition(4), Browsable(false)]
        public int GraphicID
        {
            get { return m_graphicid; }
            set { m_graphicid = value; }
        }

        /// <summary>
        /// Radius of the item
        /// </summary>
        [CSVPosition(5), Browsable(false)]
        public double Radius
        {
            get { return m_radius; }
            set { m_radius = value; }
        }

        /// <summary>
        /// Mass of the item
        /// </summary>
        [CSVPosition(6), ReadOnly(true), Description("Mass of the item in m³")]
        public int Mass
        {
            get { return m_mass; }
            set { m_mass = value; }
        }

        /// <summary>
        /// Volume of the Item
        /// </summary>
        [CSVPosition(7), ReadOnly(true), Description("Volume of the item in m³")]
        public double Volume
        {
            get { return m_volume; }
            set { m_volume = value; }
        }

        /// <summary>
        /// Capacity of the item
        /// </summary>
        [CSVPosition(8), ReadOnly(true), Description("Capacity of the item in m³")]
        public int Capacity
        {
            get { return m_capacity; }
            set { m_capacity = value; }
        }

        /// <summary>
        /// Portion Size of the item(Normally 1 except for ships, NOT skills)
        /// For skills this is the DefaultSkillLevel Attribute which is always 1
        /// </summary>
        [CSVPosition(9), Browsable(false)]
        public int PortionSize
        {
            get { return m_portionsize; }
            set { m_portionsize = value; }
        }

        /// <summary>
        /// ID of the Race the item is manufactured for.
        /// </summary>
        [CSVPosition(10), Browsable(false)]
        public int RaceID
        {
            get { return m_raceid; }
            set { m_raceid = value; }
        }

        /// <summary>
        /// Base Price of the item in ISK
        /// </summary>
        [CSVPosition(11), ReadOnly(true), Description("Base price of the item in Isk")]
        public double BasePrice
        {
            get { return m_baseprice; }
            set { m_baseprice = value; }
        }

        /// <summary>
        /// Whether the item is published or not
        /// </summary>
        [CSVPosition(12), Browsable(false)]
        public bool Published
        {
            get { return m_published; }
            set { m_published = value; }
        }

        /// <summary>
        /// ID of the Market Group it is listed in by CCP
        /// </summary>
        [CSVPosition(13), Browsable(false)]
        public int MarketGroupID
        {
            get { return m_marketgroupid; }
            set { m_marketgroupid = value; }
        }

        /// <summary>
        /// The Icon filename of the Item
        /// </summary>
        [Browsable(false)]
        public string Icon
        {
            get { return m_icon; }
            set { m_icon = value; }
        }

        /// <summary>
        /// The base chance that an blueprint will be duplicated if it is reverse engineered again
        /// </summary>
        [CSVPosition(14), Browsable(false)]
        public double ChanceOfDuplicating
        {
            get { return m_chanceofduplicating; }
            set { m_chanceofduplicating = value; }
        }

        /// <summary>
        /// Storage location for the reprocessing resources for the item. Only available with
        /// a loaded resource list
        /// </summary>
        [Browsable(false)]
        public SortedList<int, long> ReprocessingResources
        {
            get { return m_repres; }
            set { m_repres = value; }
        }

        /// <summary>
        /// Storage areas for dynamic attributes of the item, like PG use, CPU, bonuses, skill
        /// requirement, etc.
        /// </summary>
        [Browsable(false)]
        public SortedList<int, double> Attributes
        {
            // The getter never returns null. A missing list is replaced by an empty one on first
            // read, so callers can add entries without a null check.
            get
            {
                if (m_attributes == null)
                    m_attributes = new SortedList<int, double>();

                return m_attributes;
            }

            // Null may be assigned. The field then holds null until the next read creates an empty
            // list.
            set
            {
                if (m_attributes == null)
                    m_attributes = new SortedList<int, double>();
                m_attributes = value;
            }
        }

        /// <summary>
        /// The Meta Level of the item, for Invention purposes
        /// </summary>
        [ReadOnly(true), Description("Meta number for invention purposes")]
        public int MetaLevel
        {
            get { return m_metalvl; }
            set { m_metalvl = value; }
        }

        /// <summary>
        /// Named and Tech2 versions of the Tech1 item, expected to be created with the 
        /// InvMetaTypes table from CCP
        /// </summary>
        [Browsable(false), Description("Named and tech 2 versions of the tech 1 item")]
        public List<int> Variations
        {
            get { return m_variations; }
            set { m_variations = value; }
        }

        /// <summary>
        /// For Named or Tech2 items, the ID of the Tech 1 item that is the main part of the named/T2
        /// </summary>
        [ReadOnly(true), Description("For named and tech 2 items, the ID of the tech 1 version")]
        public int ParentID
        {
            get { return m_parentID; }
            set { m_parentID = value; }
        }

        /// <summary>
        /// Storage list for the blueprint requirements that can be required for production runs
        /// in the Attribute form {Activity ID, Required ID}
        /// </summary>
        [Browsable(false)]
        public SortedList<string, int> BlueprintRequirement
        {
            get { return m_bpreq; }
            set { m_bpreq = value; }
        }

        /// <summary>
        /// ReprocessingResources, BlueprintRequirement and Variations start as empty collections,
        /// while Attributes is created lazily by its getter. Their setters accept null, which
        /// removes this guarantee.
        /// </summary>
        public ItemInfo()
        {
            m_repres = new SortedList<int, long>();
            m_bpreq = new SortedList<string,int>(); 
            Variations = new List<int>();
        }

        /// <summary>
        /// Gets the Root Market Group of this item, so the Asteroid/Ore/Mineral/Etc. groups can be
        /// discerned without counting levels.
        /// </summary>
        /// <returns>Returns the market group ID of the root level market group this item belongs to, or -1 when the loaded market groups do not lead to one</returns>
        public int GetRootMarketGroupID()
        {
            // Walks ParentGroupID links upward from this item's MarketGroupID until it reaches a
            // group whose ParentGroupID is 0, and returns that group's ID. Example: the item is in
            // group 10, group 10 has parent 4 and group 4 has parent 0, so the result is 4.
            bool searching = true;
            int mgcounter = this.MarketGroupID;
            while (searching)
            {
                // This check runs on every step, so a null or empty collection gives -1 before any
                // lookup is made.
                if (MainForm.MarketGroups == null || MainForm.MarketGroups.Count == 0)
                {
                    return -1;
                }

                // The entry is cast directly to MarketGroupInfo, so an object of another type
                // throws InvalidCastException here instead of giving -1.
                MarketGroupInfo mgi = (MarketGroupInfo)MainForm.MarketGroups[mgcounter];
                // A null entry at any level ends the walk with -1, even when lower levels were
                // found.
                if (mgi == null)
                {
                    return -1;
                }
                // ParentGroupID 0 is the only stop condition. Any other value, including a
                // negative one, is followed as a further lookup key.
                if (mgi.ParentGroupID != 0)
                {
                    mgcounter = mgi.ParentGroupID;
                    continue;
                }
                else
                {
                    searching = false;
                }
            }
            // Reached only after a root was found, so this never returns -1. If the item's own
            // group has parent 0, its MarketGroupID is returned unchanged.
            return mgcounter;
        }

        /// <summary>
        /// Returns TypeName, which is null until it is set.
        /// </summary>
        public override string ToString()
        {
            return this.TypeName;
        }
    }

    /// <summary>
    /// Holds information about reprocessing resources for a given blueprint activity
    /// </summary>
    [Serializable]
    public class ResInfo
    {
        /// <summary>
        /// CSV positions run 0 to 4 in property declaration order.
        /// </summary>
        private int m_typeid;
        private int m_activityid;
        private int m_reqtypeid;
        private int m_quantity;
        private double m_dmgperjob;

        /// <summary>
        /// TypeID of the item being produced
        /// </summary>
        [CSVPosition(0)]
        public int TypeID
        {
            get { return m_typeid; }
            set { m_typeid = value; }
        }

        /// <summary>
        /// Blueprint activity this resource is used in
        /// </summary>
        [CSVPosition(1)]
        public int ActivityID
        {
            get { return m_activityid; }
            set { m_activityid = value; }
        }

        /// <summary>
        /// TypeID of the Resource
        /// </summary>
        [CSVPosition(2)]
        public int RequiredTypeID
        {
            get { return m_reqtypeid; }
            set { m_reqtypeid = value; }
        }

        /// <summary>
        /// Quantity of the Resource
        /// </summary>
        [CSVPosition(3)]
        public int Quantity
        {
            get { return m_quantity; }
            set { m_quantity = value; }
        }

        /// <summary>
        /// If the Quantity column is modified by blueprint level, this is the
        /// percentage per level that the quantity is changed for by Material Efficiency
        /// </summary>
        [CSVPosition(4)]
        public double DmgPerJob
        {
            get { return m_dmgperjob; }
            set { m_dmgperjob = value; }
        }

        public ResInfo()
        {
        }

    }

    /// <summary>
    /// Holds Information about a single blueprint
    /// </summary>
    [Serializable]
    public class BPInfo
    {
        /// <summary>
        /// CSV positions run 0 to 13. BPName, BatchSize, BlueprintCost and AssociatedBPTypeID carry
        /// none.
        /// </summary>
        private int m_bptypeid;
        private string m_bpname;
        private int m_parentpbtypeid;
        private int m_producttypeid;
        private double m_productiontime;
        private int m_techlevel;
        private double m_resprotime;
        private double m_resmattime;
        private double m_rescopytime;
        private double m_restechtime;
        private double m_productmod;
        private double m_materialmod;
        private double m_wastefactor;
        private double m_chanceofreverse;
        private int m_maxproductlimit;
        private int m_batchsize;
        private double m_bpcost;
        private int m_assocbpid;
        private SortedList<int, long> m_prodres;
        private SortedList<int, int> m_invres;

        /// <summary>
        /// TypeID of the COPY of the blueprint that is used in calcuations
        /// </summary>
        [CSVPosition(0), Browsable(false)]
        public int BPTypeID
        {
            get { return m_bptypeid; }
            set { m_bptypeid = value; }
        }

        /// <summary>
        /// Name of the blueprint(the technical name as in finish set name + blueprint
        /// </summary>
        [ReadOnly(true), Description("Name of Blueprint")]
        public string BPName
        {
            get { return m_bpname; }
            set { m_bpname = value; }
        }

        /// <summary>
        /// ID the the original blueprint that the copy is made from
        /// </summary>
        [CSVPosition(1), Browsable(false)]
        public int ParentBPTypeID
        {
            get { return m_parentpbtypeid; }
            set { m_parentpbtypeid = value; }
        }

        /// <summary>
        /// TypeID of the final product
        /// </summary>
        [ReadOnly(true), CSVPosition(2), Description("ItemID of the final product")]
        public int ProductTypeID
        {
            get { return m_producttypeid; }
            set { m_producttypeid = value; }
        }

        /// <summary>
        /// Base time to produce 1 item without skills in seconds
        /// </summary>
        [CSVPosition(3), ReadOnly(true), Description("Base time to produce one item, in seconds")]
        public double ProductionTime
        {
            get { return m_productiontime; }
            set { m_productiontime = value; }
        }

        /// <summary>
        /// The tech requirement of the blueprint and the final product
        /// </summary>
        [ReadOnly(true), CSVPosition(4), Description("Tech level")]
        public int TechLevel
        {
            get { return m_techlevel; }
            set { m_techlevel = value; }
        }

        /// <summary>
        /// Base time for one level of Productivity Research
        /// </summary>
        [ReadOnly(true), CSVPosition(5), Description("Base time for one level of Productivity Research, in seconds")]
        public double ResProTime
        {
            get { return m_resprotime; }
            set { m_resprotime = value; }
        }

        /// <summary>
        /// Base time for one level of Material Efficiency Research
        /// </summary>
        [ReadOnly(true), CSVPosition(6), Description("Base time for one level of Material Efficiency Research, in seconds")]
        public double ResMatTime
        {
            get { return m_resmattime; }
            set { m_resmattime = value; }
        }

        /// <summary>
        /// Base time for 1 copy of the blueprint
        /// </summary>
        [ReadOnly(true), CSVPosition(7), Description("Base time required for a one run copy, in seconds")]
        public double ResCopyTime
        {
            get { return m_rescopytime; }
            set { m_rescopytime = value; }
        }

        /// <summary>
        /// Base time for Tech 2 blueprints for invention reasearch
        /// </summary>
        [ReadOnly(true), CSVPosition(8), Description("Base time for invention research, in seconds")]
        public double ResTechTime
        {
            get { return m_restechtime; }
            set { m_restechtime = value; }
        }

        /// <summary>
        /// The production modifier for the blueprint
        /// </summary>
        [ReadOnly(true), CSVPosition(9), Description("Production Modifier number used in calculating ")]
        public double ProductMod
        {
            get { return m_productmod; }
            set { m_productmod = value; }
        }

        /// <summary>
        /// The material modifier for the blueprint
        /// </summary>
        [ReadOnly(true), CSVPosition(10), Description("Material Modifier number used in waste calculations")]
        public double MaterialMod
        {
            get { return m_materialmod; }
            set { m_materialmod = value; }
        }

        /// <summary>
        /// The base wastage amount for the blueprint
        /// </summary>
        [ReadOnly(true), CSVPosition(11), Description("Base wastage factor")]
        public double WasteFactor
        {
            get { return m_wastefactor; }
            set { m_wastefactor = value; }
        }

        /// <summary>
        /// The base chance of inventing a blueprint(only for T2 blueprints)
        /// </summary>
        [ReadOnly(true), CSVPosition(12), Description("Base chance to invent this blueprint. Only for tech 2 blueprints")]
        public double ChanceOfReverse
        {
            get { return m_chanceofreverse; }
            set { m_chanceofreverse = value; }
        }

        /// <summary>
        /// The number of production runs for, in a single blueprint copy
        /// </summary>
        [ReadOnly(true), CSVPosition(13), Description("Maximum number of production runs for copies or at once")]
        public int MaxProductLimit
        {
            get { return m_maxproductlimit; }
            set { m_maxproductlimit = value; }
        }

        /// <summary>
        /// The number of items per individual run for the blueprint
        /// </summary>
        [ReadOnly(true), Description("Individual items made per run")]
        public int BatchSize
        {
            get { return m_batchsize; }
            set { m_batchsize = value; }
        }

        /// <summary>
        /// The price for buying the blueprint
        /// </summary>
        [ReadOnly(true), Description("Database cost for the blueprint")]
        public double BlueprintCost
        {
            get { return m_bpcost; }
            set { m_bpcost = value; }
        }

        /// <summary>
        /// For BPs that are invention BPs, the associated t1 version of the invention blueprint
        /// that is used to create it.
        /// </summary>
        [ReadOnly(true), Description("For invention, the tech 1 blueprint used to make this one")]
        public int AssociatedBPTypeID
        {
            get { return m_assocbpid; }
            set { m_assocbpid = value; }
        }

        /// <summary>
        /// Stores the list of resources that are associated with this blueprint
        /// when it comes time to do calculations.
        /// </summary>
        [Browsable(false)]
        public SortedList<int, long> ProductionResources
        {
            get { return m_prodres; }
            set { m_prodres = value; }
        }

        /// <summary>
        /// Stores the list of resources that are associated with invention for this blueprint
        /// when it comes time to do calculations.
        /// </summary>
        [Browsable(false)]
        public SortedList<int, int> InventionResources
        {
            get { return m_invres; }
            set { m_invres = value; }
        }

        /// <summary>
        /// Both resource lists start empty. ProductionResources holds long amounts and
        /// InventionResources int amounts, so moving a long amount into InventionResources needs an
        /// explicit cast.
        /// </summary>
        public BPInfo()
        {
            m_prodres = new SortedList<int,long>();
            m_invres = new SortedList<int, int>();
        }

        public override string ToString()
        {
            // Reads the field directly and returns null until BPName is set.
            return this.m_bpname;
        }
    }

    /// <summary>
    /// Stores the market data received from eve-central or elsewhere on an item
    /// </summary>
    [Serializable]
    public class PriceData
    {
        /// <summary>
        /// CSV positions follow property order, not field order. RegionID, whose field comes fifth,
        /// is position 11, and Bid is position 7. Price and VolRemaining are decimal, while
        /// VolEntered and MinVolume are int.
        /// </summary>
        private decimal m_price;
        private decimal m_volRemaining;
        private int m_type;
        private bool m_bid;
        private int m_region;
        private int m_range;
        private int m_orderID;
        private int m_volentered;
        private int m_minvolume;
        /// <summary>
        /// Issued is DateTime.MinValue until it is set.
        /// </summary>
        private DateTime m_issued;
        private int m_duration;
        private int m_stationID;
        private int m_systemID;
        private int m_jumps;

        /// <summary>
        /// The individual price of the item
        /// </summary>
        [CSVPosition(0)]
        public decimal Price
        {
            get { return m_price; }
            set { m_price = value; }
        }

        /// <summary>
        /// The remaining volume of the item available on the market
        /// </summary>
        [CSVPosition(1)]
        public decimal VolRemaining
        {
            get { return m_volRemaining; }
            set { m_volRemaining = value; }
        }

        /// <summary>
        /// TypeID of the item
        /// </summary>
        [CSVPosition(2)]
        public int TypeID
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Range from the station the data was harvested from
        /// </summary>
        [CSVPosition(3)]
        public int Range
        {
            get { return m_range; }
            set { m_range = value; }
        }

        /// <summary>
        /// Used by persistent storage for unique data
        /// </summary>
        [CSVPosition(4)]
        public int OrderID
        {
            get { return m_orderID; }
            set { m_orderID = value; }
        }

        /// <summary>
        /// The total volume at the station
        /// </summary>
        [CSVPosition(5)]
        public int VolEntered
        {
            get { return m_volentered; }
            set { m_volentered = value; }
        }

        /// <summary>
        /// Minimum volume that has to be not used
        /// </summary>
        [CSVPosition(6)]
        public int MinVolume
        {
            get { return m_minvolume; }
            set { m_minvolume = value; }
        }

        /// <summary>
        /// Whether it is a bid(buying) or not(sale/task completion reward)
        /// </summary>
        [CSVPosition(7)]
        public bool Bid
        {
            get { return m_bid; }
            set { m_bid = value; }
        }

        /// <summary>
        /// When the contract was issued
        /// </summary>
        [CSVPosition(8)]
        public DateTime Issued
        {
            get { return m_issued; }
            set { m_issued = value; }
        }

        /// <summary>
        /// How long the order is good for, in days
        /// </summary>
        [CSVPosition(9)]
        public int Duration
        {
            get { return m_duration; }
            set { m_duration = value; }
        }

        /// <summary>
        /// ID of the station the data was pulled from
        /// </summary>
        [CSVPosition(10)]
        public int StationID
        {
            get { return m_stationID; }
            set { m_stationID = value; }
        }

        /// <summary>
        /// RegionID the data was pulled from
        /// </summary>
        [CSVPosition(11)]
        public int RegionID
        {
            get { return m_region; }
            set { m_region = value; }
        }

        /// <summary>
        /// The ID of the system the station is located in
        /// </summary>
        [CSVPosition(12)]
        public int SystemID
        {
            get { return m_systemID; }
            set { m_systemID = value; }
        }

        /// <summary>
        /// The number of jumps away from the region that the station is
        /// </summary>
        [CSVPosition(13)]
        public int Jumps
        {
            get { return m_jumps; }
            set { m_jumps = value; }
        }

        public PriceData()
        {
        }
    }

    /// <summary>
    /// Stores information about an attribute in the game. Much of this is not used.
    /// </summary>
    [Serializable]
    public class AttributeData
    {
        /// <summary>
        /// No property uses CSV position 2 or 5. The positions otherwise run 0 to 13.
        /// </summary>
        private int m_attrID;
        private string m_attrName;
        private int m_attrCategory;
        private string m_attrDescription;
        private int m_grapicID;
        private int m_chargeRechargeTimeID;
        private int m_defaultValue;
        private bool m_published;
        private string m_displayName;
        private int m_unitID;
        private bool m_stackable;
        private bool m_highGood;

        /// <summary>
        /// The ID of the attribute
        /// </summary>
        [CSVPosition(0)]
        public int AttributeID
        {
            get { return m_attrID; }
            set { m_attrID = value; }
        }

        /// <summary>
        /// Internal name of the attribute, used by CCP to generate the "displayname" column
        /// </summary>
        [CSVPosition(1)]
        public string AttributeInternalName
        {
            get { return m_attrName; }
            set { m_attrName = value; }
        }

        /// <summary>
        /// The ID of the category it is used in.
        /// </summary>
        [CSVPosition(3)]
        public int AttributeCategory
        {
            get { return m_attrCategory; }
            set { m_attrCategory = value; }
        }

        /// <summary>
        /// Official CCP description. Probably not populated.
        /// </summary>
        [CSVPosition(4)]
        public string AttributeDescription
        {
            get { return m_attrDescription; }
            set { m_attrDescription = value; }
        }

        /// <summary>
        /// Unused
        /// </summary>
        [CSVPosition(6)]
        public int GraphicID
        {
            get { return m_grapicID; }
            set { m_grapicID = value; }
        }

        /// <summary>
        /// Unused
        /// </summary>
        [CSVPosition(7)]
        public int RechargeTime
        {
            get { return m_chargeRechargeTimeID; }
            set { m_chargeRechargeTimeID = value; }
        }

        /// <summary>
        /// Default value the attribute takes if not otherwise specified
        /// </summary>
        [CSVPosition(8)]
        public int DefaultValue
        {
            get { return m_defaultValue; }
            set { m_defaultValue = value; }
        }

        /// <summary>
        /// Unused
        /// </summary>
        [CSVPosition(9)]
        public bool Published
        {
            get { return m_published; }
            set { m_published = value; }
        }

        /// <summary>
        /// External name of the attribute    
        /// </summary>
        [CSVPosition(10)]
        public string AttributeName
        {
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        /// <summary>
        /// This associates the Attribute with an Attribute unit, like mineral type, 
        /// process time in seconds or multiplier, etc.
        /// </summary>
        [CSVPosition(11)]
        public int UnitID
        {
            get { return m_unitID; }
            set { m_unitID = value; }
        }

        /// <summary>
        /// unused
        /// </summary>
        [CSVPosition(12)]
        public bool Stackable
        {
            get { return m_stackable; }
            set { m_stackable = value; }
        }

        /// <summary>
        /// Unused
        /// </summary>
        [CSVPosition(13)]
        public bool HighIsGood
        {
            get { return m_highGood; }
            set { m_highGood = value; }
        }

        public AttributeData()
        {
        }
    }

    /// <summary>
    /// Stores all of the Location information for the loaded data set
    /// </summary>
    [Serializable]
    public class LocationInfo
    {
        private Dictionary<int, StationInfo> m_stations;
        private Dictionary<int, SystemInfo> m_systems;
        private Dictionary<int, RegionInfo> m_regions;

        /// <summary>
        /// List of Stations which is <StationID, StationData>
        /// </summary>
        public Dictionary<int, StationInfo> Stations
        {
            get { return m_stations; }
            set { m_stations = value; }
        }

        /// <summary>
        /// List of Systems which is <SystemID, SystemData>
        /// </summary>
        public Dictionary<int, SystemInfo> Systems
        {
            get { return m_systems; }
            set { m_systems = value; }
        }

        /// <summary>
        /// List of Regions which is <RegionID, RegionData>
        /// </summary>
        public Dictionary<int, RegionInfo> Regions
        {
            get { return m_regions; }
            set { m_regions = value; }
        }

        /// <summary>
        /// Returns an array of all Region names
        /// </summary>
        /// <returns></returns>
        public string[] GetRegionNames()
        {
            // The array is sized from Regions.Count and filled in dictionary enumeration order,
            // which is sorted by neither ID nor name. Empty Regions gives an empty array, and a
            // region with a null name leaves a null element.
            string[] retvals = new string[Regions.Count];
            int i = 0;
            foreach (RegionInfo regi in Regions.Values)
            {
                retvals[i] = regi.RegionName;
                i++;
            }
            return retvals;
        }

        /// <summary>
        /// Returns the ID of a region when given its name
        /// </summary>
        /// <param name="regName">The name of the region to be looked up</param>
        /// <returns>The region ID of the region. Returns 0 if region not found</returns>
        public int GetRegionIDByName(string regName)
        {
            // Both sides are lower-cased with the current culture, so matching ignores case. When
            // names repeat, the first match in dictionary enumeration order wins. A null regName,
            // or a region with a null name, throws NullReferenceException.
            foreach (RegionInfo ri in Regions.Values)
            {
                if (ri.RegionName.ToLower() == regName.ToLower())
                    return ri.RegionID;
            }
            // 0 is the not-found value, so a caller cannot tell it apart from a region whose ID is
            // 0.
            return 0;
        }

        /// <summary>
        /// Find the region that the station id is in
        /// </summary>
        /// <param name="stationid">The ID of the station to find</param>
        /// <returns>Regioninfo object that contains the Region the station is in</returns>
        public RegionInfo GetRegionFromStation(int stationid)
        {
            RegionInfo reg;
            StationInfo sti;

            // Uses the station's own RegionID and does not consult its system. Returns null when
            // the station ID is unknown or its RegionID is not in Regions.
            if (Stations.TryGetValue(stationid, out sti))
            {
                if (Regions.TryGetValue(sti.RegionID, out reg))
                    return reg;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Find the region that the station ID is in given the station name
        /// </summary>
        /// <param name="stationName">The Name of the station to find the region of</param>
        /// <returns>Regioninfo object the station is in</returns>
        public RegionInfo GetRegionFromStation(string stationName)
        {
            StationInfo sti = null;
            // A linear scan over all stations with the same case-insensitive, first-match rule as
            // GetRegionIDByName. A station with a null name throws, and so does a null
            // stationName.
            foreach (StationInfo stai in Stations.Values)
            {
                if (stai.StationName.ToLower() == stationName.ToLower())
                {
                    sti = stai;
                    break;
                }
            }
            // Null when no name matched or the matched station's RegionID is not loaded.
            if (sti != null)
            {
                RegionInfo reg;
                if (Regions.TryGetValue(sti.RegionID, out reg))
                    return reg;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the RegionInfo of the region that the system is in, given the ID of the system
        /// </summary>
        /// <param name="systemid">The ID of the system to find the region of</param>
        /// <returns>The RegionInfo of the system</returns>
        public RegionInfo GetRegionFromSystem(int systemid)
        {
            RegionInfo reg;
            SystemInfo sti;

            // Returns null when the system ID is unknown or its RegionID is not in Regions.
            if (Systems.TryGetValue(systemid, out sti))
            {
                if (Regions.TryGetValue(sti.RegionID, out reg))
                    return reg;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the RegionInfo of the region that the system is in, given the TEXT name of the system
        /// </summary>
        /// <param name="systemName">The TEXT name of the system to find the region of</param>
        /// <returns>RegionInfo of the system</returns>
        public RegionInfo GetRegionFromSystem(string systemName)
        {
            SystemInfo sti = null;
            // The same scan and first-match rule as the station-name lookup, applied to system
            // names. Null names on either side throw.
            foreach (SystemInfo stai in Systems.Values)
            {
                if (stai.SystemName.ToLower() == systemName.ToLower())
                {
                    sti = stai;
                    break;
                }
            }
            if (sti != null)
            {
                RegionInfo reg;
                if (Regions.TryGetValue(sti.RegionID, out reg))
                    return reg;
                else
                    return null;
            }
            else
                return null;
        }

        public LocationInfo()
        {
            // All three dictionaries exist from construction, so lookups on an empty data set
            // return null or 0 instead of throwing. Assigning null through a setter removes that
            // guarantee.
            Stations = new Dictionary<int, StationInfo>();
            Systems = new Dictionary<int, SystemInfo>();
            Regions = new Dictionary<int, RegionInfo>();
        }

    }

    /// <summary>
    /// Stores all specific information about a region in the game
    /// </summary>
    [Serializable]
    public class RegionInfo
    {
        private int m_regionid;
        private string m_regionname;
        /// <summary>
        /// FactionID is held as decimal and sits at CSV position 11. Positions 2 to 10 map to no
        /// property here.
        /// </summary>
        private decimal m_factionid;

        /// <summary>
        /// ID of the Region
        /// </summary>
        [CSVPosition(0)]
        public int RegionID
        {
            get { return m_regionid; }
            set { m_regionid = value; }
        }

        /// <summary>
        /// Name of the Region
        /// </summary>
        [CSVPosition(1)]
        public string RegionName
        {
            get { return m_regionname; }
            set { m_regionname = value; }
        }

        /// <summary>
        /// The controlling Faction of the region
        /// </summary>
        [CSVPosition(11)]
        public decimal FactionID
        {
            get { return m_factionid; }
            set { m_factionid = value; }
        }

        public RegionInfo()
        {
        }
    }

    /// <summary>
    /// Holds information about a station in a system in a given region
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("StationInfo", IsNullable = false)]
    public class StationInfo
    {
        /// <summary>
        /// XmlSerializer maps each property to the XML attribute name given on it. Changing those
        /// strings stops existing XML from mapping onto these properties. CSV positions used are 0,
        /// 6, 8, 10 and 11 only.
        /// </summary>
        private int m_id;
        private string m_name;
        private int m_typeid;
        private int m_systemid;
        private int m_regionid;

        /// <summary>
        /// ID of the Station
        /// </summary>
        [CSVPosition(0), System.Xml.Serialization.XmlAttribute("stationID", DataType = "int")]
        public int StationID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        [CSVPosition(6), System.Xml.Serialization.XmlAttribute("stationTypeID", DataType = "int")]
        public int StationTypeID
        {
            get { return m_typeid; }
            set { m_typeid = value; }
        }

        /// <summary>
        /// ID of the system the Station is in
        /// </summary>
        [CSVPosition(8), System.Xml.Serialization.XmlAttribute("systemID", DataType = "int")]
        public int SystemID
        {
            get { return m_systemid; }
            set { m_systemid = value; }
        }

        /// <summary>
        /// ID of the region the Station is in
        /// </summary>
        [CSVPosition(10), System.Xml.Serialization.XmlAttribute("regionID", DataType = "int")]
        public int RegionID
        {
            get { return m_regionid; }
            set { m_regionid = value; }
        }

        /// <summary>
        /// Name of the station
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("stationName", DataType = "string")]
        [CSVPosition(11)]
        public string StationName
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor, so this must stay for XML
        /// serialization of StationInfo.
        /// </summary>
        public StationInfo()
        {
        }
    }

    /// <summary>
    /// Stores information about a system in a given region
    /// </summary>
    [Serializable]
    public class SystemInfo
    {
        /// <summary>
        /// RegionID takes CSV position 0, ahead of SystemID at 2 and SystemName at 3, and Security
        /// takes 21, so property order does not follow column order. Jumps carries no position.
        /// </summary>
        private int m_id;
        private string m_name;
        private int m_regionid;
        private double m_security;
        private List<int> m_jumps;

        /// <summary>
        /// ID of the system
        /// </summary>
        [CSVPosition(2)]
        public int SystemID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Name of the system
        /// </summary>
        [CSVPosition(3)]
        public string SystemName
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// ID of the region the system is in
        /// </summary>
        [CSVPosition(0)]
        public int RegionID
        {
            get { return m_regionid; }
            set { m_regionid = value; }
        }

        /// <summary>
        /// Security value of the system
        /// </summary>
        [CSVPosition(21)]
        public double Security
        {
            get { return m_security; }
            set { m_security = value; }
        }

        public List<int> Jumps
        {
            get { return m_jumps; }
            set { m_jumps = value; }
        }

        public SystemInfo()
        {
            // Jumps starts as an empty list rather than null.
            m_jumps = new List<int>();
        }
    }

    [Serializable]
    public class MarketGroupInfo
    {
        private int m_marketgroupID;
        /// <summary>
        /// ParentGroupID 0 marks a root group. GetRootMarketGroupID stops there and follows every
        /// other value upward.
        /// </summary>
        private int m_parentgroupID;
        private string m_marketgroupName;
        private string m_description;
        private int m_graphicID;
        private bool m_hasTypes;

        [CSVPosition(0)]
        public int MarketGroupID
        {
            get { return m_marketgroupID; }
            set { m_marketgroupID = value; }
        }

        [CSVPosition(1)]
        public int ParentGroupID
        {
            get { return m_parentgroupID; }
            set { m_parentgroupID = value; }
        }

        [CSVPosition(2)]
        public string MarketGroupName
        {
            get { return m_marketgroupName; }
            set { m_marketgroupName = value; }
        }

        [CSVPosition(3)]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        [CSVPosition(4)]
        public int GraphicID
        {
            get { return m_graphicID; }
            set { m_graphicID = value; }
        }

        [CSVPosition(5)]
        public bool HasTypes
        {
            get { return m_hasTypes; }
            set { m_hasTypes = value; }
        }

        public MarketGroupInfo()
        {
        }
    }
}
