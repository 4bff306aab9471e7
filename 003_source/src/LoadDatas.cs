/*
 * Reads semicolon-separated data-dump CSV files from the resource directory into static tables of
 * blueprints, items, attribute types, item variations, materials, map locations and market groups,
 * links the tables to each other, and serializes them with BinaryFormatter into three .dat files.
 * MainLoader clears the tables and then runs the loaders in an order where each step can look up
 * what earlier steps stored: icons and blueprints before items, items before attributes, meta
 * levels before variations, and systems before jumps. Each loader does nothing when its CSV file
 * is absent, and all but CreateItems stop quietly on an error after closing the reader.
 * SaveToFiles writes a version string ahead of the tables in each file, or, when resaving, writes
 * the collections held by MainForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.IO;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EVEMEEPv2
{
    /// <summary>
    /// All state is static, so a second MainLoader run replaces the tables seen by every caller.
    /// </summary>
    class LoadDatas
    {

        /// <summary>
        /// Items keyed by TypeID. Only CreateItems creates this table, so it stays unset until
        /// dbo_invTypes.csv has been read, and the item-based loaders after it look items up here.
        /// </summary>
        private static Hashtable ItemsList;
        /// <summary>
        /// Blueprints keyed by BPTypeID; CreateBPs fills it and later loaders add names, costs,
        /// batch sizes and material lists to the stored entries.
        /// </summary>
        private static Hashtable BPList;
        /// <summary>
        /// Regions, systems and stations by ID; CreateJumps later adds jump targets to the stored
        /// systems.
        /// </summary>
        private static LocationInfo Locations;
        private static Hashtable MarketGroups;
        /// <summary>
        /// Name-to-blueprint-ID lookups for published blueprints of tech level 1 and 2, filled in
        /// CreateItems; a repeated name keeps the last blueprint ID.
        /// </summary>
        private static SortedList<string, int> Tech1BlueprintNames;
        private static SortedList<string, int> Tech2BlueprintNames;
        /// <summary>
        /// Item name to TypeID for every item CreateItems keeps, kept in name order by SortedList.
        /// </summary>
        private static SortedList<string, int> ItemNames;
        /// <summary>
        /// Graphic ID to the seventh column of dbo_eveGraphics.csv; CreateItems copies these values
        /// into ItemInfo.Icon.
        /// </summary>
        private static Dictionary<int, string> IconData;
        /// <summary>
        /// Attribute types keyed by AttributeID, filled by AddAttributeTypes.
        /// </summary>
        private static Dictionary<int, AttributeData> AttributeList;

        /// <summary>
        /// Maps a product's TypeID to the BPTypeID of the blueprint that makes it; when several
        /// blueprints make one product, the last row read wins.
        /// </summary>
        private static Hashtable ItemToBP;

        /// <summary>
        /// Version passed to MainLoader; a normal save writes it first into each data file.
        /// </summary>
        private static string m_version;
        /// <summary>
        /// Rebuilds every table from the CSV files and overwrites the three data files, so the
        /// caller's version string ends up at the start of each file.
        /// </summary>
        public static void MainLoader(string version)
        {
            m_version = version;
            ItemToBP = new Hashtable();
            BPList = new Hashtable();
            Locations = new LocationInfo();
            MarketGroups = new Hashtable();
            IconData = new Dictionary<int, string>();

            Tech1BlueprintNames = new SortedList<string, int>();
            Tech2BlueprintNames = new SortedList<string, int>();
            ItemNames = new SortedList<string, int>();
            AttributeList = new Dictionary<int, AttributeData>();

            // Order matters: CreateItems reads IconData and BPList, AddAttributes sets the
            // MetaLevel that AddVariations tests, CreateRes needs blueprint names and loaded
            // items, and CreateJumps adds to systems already stored by CreateSystems.
            AddIconInfo();
            CreateMarketGroups();
            CreateBPs();
            CreateItems();
            AddAttributeTypes();
            AddAttributes();
            AddVariations();
            CreateRes();
            CreateRegions();
            CreateSystems();
            CreateStations();
            CreateJumps();

            // false selects the static tables just built rather than MainForm's copies.
            SaveToFiles(false);
        }

        /// <summary>
        /// Builds the data files from the data-dump CSV files of the resource folder when one of them is missing.
        /// </summary>
        public static void CreateMissingFiles()
        {
            // One absent file is enough to rebuild and rewrite all three, stamped with
            // DataVersion.
            if (!File.Exists(IfilePath) || !File.Exists(BPfilePath) || !File.Exists(ResfilePath))
                MainLoader(DataVersion);
        }

        /// <summary>
        /// Keeps column 0 of each row as the key and column 6 as the value; a later row with the
        /// same ID overwrites an earlier one.
        /// </summary>
        public static void AddIconInfo()
        {
            string iconFile = Path.Combine(RDirectory, "dbo_eveGraphics.csv");
            // Character 34 is the double quote; every quote in a line becomes a space.
            char chr = Convert.ToChar(34);
            if (File.Exists(iconFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(iconFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        // Lines shorter than two characters, such as blank ones, are skipped.
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            // Only the ends of the whole line are trimmed, so a quoted inner field
                            // keeps a space on each side: the row 5;"abc" becomes 5; abc, whose
                            // second field is " abc".
                            s = s.Trim();
                            str = s.Split(';');

                            // A row with a non-numeric first column, such as a header, or with
                            // fewer than seven columns throws here and only that row is skipped.
                            try
                            {
                                IconData[Convert.ToInt32(str[0])] = str[6];
                            }
                            catch
                            {
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    // Any other error ends the read; icons stored before it stay in IconData.
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Create all blueprint objects, save them in a HashTable and pull the blueprint to item association out.
        /// </summary>
        public static void CreateBPs()
        {
            // One BPInfo is built per line, filled from the columns by ClassLoader.Load; a
            // repeated BPTypeID replaces the earlier entry.
            string bpFile = Path.Combine(RDirectory, "dbo_invBlueprintTypes.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(bpFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(bpFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            BPInfo bp = new BPInfo();
                            ClassLoader.Load(bp, str, true);
                            if (bp != null)
                            {
                                BPList[bp.BPTypeID] = bp;
                                // Records which blueprint produces the item, so CreateItems can
                                // pass the product's portion size back to the blueprint and
                                // AddVariations can find an item's blueprint.
                                ItemToBP[bp.ProductTypeID] = bp.BPTypeID;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    // An error ends the read, keeping the blueprints stored before it.
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Create all item objects from the given information, and store them in a HashTable
        /// </summary>
        public static void CreateItems()
        {
            // Builds one ItemInfo per line, filters it by group and name, and feeds the kept ones
            // into the item, name and blueprint tables.
            string itemFile = Path.Combine(RDirectory, "dbo_invTypes.csv");
            char chr = Convert.ToChar(34);

            if (File.Exists(itemFile))
            {
                StreamReader sr = null;
                try
                {
                    // Made new on each call, so items from a previous run are dropped.
                    ItemsList = new Hashtable();
                    FileInfo fInfo = new FileInfo(itemFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            ItemInfo item = new ItemInfo();
                            ClassLoader.Load(item, str, true);

                            ArrayList validIDs = new ArrayList();
                            // Items whose GroupID appears in validIDs are left out by the checks
                            // below.
                            int[] validgroupIDs = new int[] { 13, 16, 17,23, 24, 32, 94, 95, 182, 185, 186, 226, 227, 288, 312, 314, 318, 319, 323, 335, 337, 353, 494, 495, 496, 517, 521, 920, 922, 923, 924, 925, 927, 934 };
                            validIDs.AddRange(validgroupIDs);
                            // An item is kept when GroupID is 12 or more, outside 550 to 584 and
                            // 665 to 706, not in validIDs, and TypeName is not null; for example
                            // 549 passes, 560 and 700 fail the ranges, and 13 is dropped by the
                            // list.
                            if (item.GroupID >= 12)
                            {
                                if (item.GroupID <= 549 || item.GroupID >= 585)
                                {
                                    if (item.GroupID <= 664 || item.GroupID >= 707)
                                    {
                                        if (!validIDs.Contains(item.GroupID) && item.TypeName != null)
                                        {
                                            if (item.TypeName.Length > 1)
                                            {
                                                // Drops the first and last character: " abc ", as a
                                                // quoted name looks after the quote replacement,
                                                // becomes abc, while a one-character name stays
                                                // whole.
                                                item.TypeName = item.TypeName.Remove(0, 1);
                                                item.TypeName = item.TypeName.Remove(item.TypeName.Length - 1, 1);
                                            }

                                            // When this item is itself a blueprint, it gives that
                                            // blueprint its display name and cost, and a published
                                            // tech 1 or tech 2 blueprint is also listed by name.
                                            if (BPList[item.TypeID] != null)
                                            {
                                                BPInfo bp = (BPInfo)BPList[item.TypeID];
                                                bp.BPName = item.TypeName;
                                                bp.BlueprintCost = item.BasePrice;
                                                if (bp.TechLevel == 1 && item.Published)
                                                {
                                                    Tech1BlueprintNames[bp.BPName] = bp.BPTypeID;
                                                }
                                                else if (bp.TechLevel == 2 && item.Published)
                                                {
                                                    Tech2BlueprintNames[bp.BPName] = bp.BPTypeID;
                                                }
                                                BPList[item.TypeID] = bp;
                                            }
                                            // When this item is what a blueprint makes, its
                                            // PortionSize becomes that blueprint's BatchSize; this
                                            // depends on CreateBPs having filled ItemToBP first.
                                            if (ItemToBP[item.TypeID] != null)
                                            {
                                                BPInfo bp = (BPInfo)BPList[ItemToBP[item.TypeID]];
                                                bp.BatchSize = item.PortionSize;
                                                BPList[ItemToBP[item.TypeID]] = bp;
                                            }
                                            // A GraphicID missing from IconData leaves Icon unset.
                                            if (IconData.ContainsKey(item.GraphicID))
                                            {
                                                item.Icon = IconData[item.GraphicID];
                                            }

                                            ItemsList[item.TypeID] = item;
                                            // A second item with the same name replaces the first
                                            // one's name entry, though both stay in ItemsList
                                            // under their own TypeIDs.
                                            ItemNames[item.TypeName] = item.TypeID;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    sr.Close();
                }
                catch (Exception)
                {
                    if (sr != null)
                        sr.Close();
                    // fail the start rather than save a part of the items as the data file
                    throw;
                }

            }
        }

        public static void AddAttributeTypes()
        {
            // Reads attribute-type rows into AttributeList, cleaning the text a little more than
            // the other readers do.
            string attFile = Path.Combine(RDirectory, "dbo_dgmAttributeTypes.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(attFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(attFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            // Also deletes each pair of spaces, so an empty quoted field vanishes:
                            // 5;"";x becomes 5;  ;x and then 5;;x. Three spaces in a row shrink to
                            // one, including inside names.
                            s = s.Replace("  ", string.Empty);
                            s = s.Trim();
                            str = s.Split(';');
                            AttributeData attData = new AttributeData();
                            ClassLoader.Load(attData, str, true);
                            if (attData != null)
                            {
                                // A repeated AttributeID keeps the last row.
                                AttributeList[attData.AttributeID] = attData;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Loads attributes for all items.
        /// </summary>
        public static void AddAttributes()
        {
            // Rows hold a type ID, an attribute ID and two value columns; quotes are not removed
            // here, and rows for types CreateItems did not keep are ignored, so CreateItems must
            // run first.
            string attFile = Path.Combine(RDirectory, "dbo_dgmTypeAttributes.csv");
            if (File.Exists(attFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(attFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        str = s.Split(';');
                        int typeID = -1;
                        // A negative, non-numeric or unknown type ID skips the row, which also
                        // passes over a header line.
                        if (int.TryParse(str[0], out typeID) && typeID >= 0 && ItemsList.ContainsKey(typeID))
                        {
                            ItemInfo itemInfo = (ItemInfo)ItemsList[Convert.ToInt32(str[0])];
                            int attributeID = 0;
                            if (int.TryParse(str[1], out attributeID))
                            {
                                double value = 0.0d;
                                // Column 2 is used when it parses, otherwise column 3. A parsed
                                // zero gets one more try with column 3: 0 and 12.5 store 12.5, 0
                                // and 0 store 0, 0 and an empty column store nothing because a
                                // failed TryParse leaves value at 0, and a bad column 2 with 3 in
                                // column 3 stores 3.
                                if (double.TryParse(str[2], out value) || double.TryParse(str[3], out value))
                                {
                                    if (value != 0.0d || double.TryParse(str[3], out value))
                                    {
                                        // A repeated pair of type and attribute keeps the last
                                        // value.
                                        itemInfo.Attributes[attributeID] = value;
                                        // Attribute 633 is also copied into MetaLevel, cut to an
                                        // int by the cast; AddVariations tests this value later.
                                        if (attributeID == 633)
                                        {
                                            itemInfo.MetaLevel = (int)value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    // A row for a kept type with too few columns throws an
                    // IndexOutOfRangeException that lands here and ends reading the rest of the
                    // file.
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        public static void AddVariations()
        {
            // Each row links a variant type in column 0 to its parent type in column 1; both must
            // already be loaded items.
            string meFile = Path.Combine(RDirectory, "dbo_invMetaTypes.csv");
            if (File.Exists(meFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(meFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            str = s.Split(';');
                            try
                            {
                                int ID = Convert.ToInt32(str[0]);
                                int parentID = Convert.ToInt32(str[1]);

                                if (ItemsList.ContainsKey(ID) && ItemsList.ContainsKey(parentID))
                                {
                                    ItemInfo item = (ItemInfo)ItemsList[ID];
                                    // The variant records its parent here, and the parent lists
                                    // the variant in Variations after the blueprint step.
                                    item.ParentID = parentID;

                                    // Relies on MetaLevel from AddAttributes: a variant at meta
                                    // level 5 whose own item and parent each have a blueprint gets
                                    // its blueprint pointed at the parent's blueprint through
                                    // AssociatedBPTypeID.
                                    if (item.MetaLevel == 5)
                                    {
                                        if (ItemToBP.ContainsKey(item.TypeID) && ItemToBP.ContainsKey(parentID))
                                        {
                                            BPInfo origBP = (BPInfo)BPList[ItemToBP[item.TypeID]];
                                            BPInfo parentBP = (BPInfo)BPList[ItemToBP[parentID]];
                                            origBP.AssociatedBPTypeID = parentBP.BPTypeID;
                                        }
                                    }

                                    ((ItemInfo)ItemsList[parentID]).Variations.Add(ID);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A row that fails to convert or to look up is logged at Info
                                // level and skipped, and reading goes on.
                                Global.Log(Global.LogLevels.Info, "TEST", "TEST", ex.Message);
                            }
                        }
                    }
                    sr.Close();
                }
                catch (Exception)
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Creates resources for blueprints and materials for reprocessing
        /// </summary>
        public static void CreateRes()
        {
            // Each line becomes a ResInfo naming a blueprint or item TypeID, an activity, a
            // required type and its quantity. Unlike the other readers there is no short-line
            // check, so every line is handed to ClassLoader.Load.
            string TL2File = Path.Combine(RDirectory, "TL2MaterialsForTypeWithActivity.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(TL2File))
            {
                StreamReader sr = null;
                try
                {
                    FileInfo fInfo = new FileInfo(TL2File);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        s = s.Replace(chr, ' ');
                        s = s.Trim();
                        str = s.Split(';');
                        // Activity IDs other than 8, 1 and 6 match none of the branches below and
                        // are ignored.
                        ResInfo res = new ResInfo();
                        ClassLoader.Load(res, str, true);
                        // --- INVENTION ---
                        // Initial invention research (activitiID = 8)
                        if (res != null && res.ActivityID == 8)
                        {
                            if (BPList[res.TypeID] != null)
                            {
                                BPInfo tempBP = (BPInfo)BPList[res.TypeID];
                                // The same required type listed twice for one blueprint keeps the
                                // last quantity.
                                tempBP.InventionResources[res.RequiredTypeID] = res.Quantity;
                                BPList[res.TypeID] = tempBP;
                            }
                        }
                        // --- PRODUCTION ---
                        // Copied blueprint formation (activitiID = 1)
                        else if (res != null && res.ActivityID == 1)
                        {
                            // Find the related blueprint
                            if (BPList.ContainsKey(res.TypeID))
                            {
                                // Store the information in the BP
                                BPInfo tempBP = (BPInfo)BPList[res.TypeID];
                                tempBP.ProductionResources[res.RequiredTypeID] = res.Quantity;
                                BPList[res.TypeID] = tempBP;
                                // Adds the reverse link from a material to each blueprint that
                                // uses it, keyed by blueprint name; blueprints that got no name in
                                // CreateItems are left out of that link.
                                if (ItemsList.ContainsKey(res.RequiredTypeID) && tempBP.BPName != null)
                                {
                                    ((ItemInfo)ItemsList[res.RequiredTypeID]).BlueprintRequirement[tempBP.BPName] = tempBP.BPTypeID;
                                }
                            }
                        }
                        // --- REPROCESSING ---
                        else if (res != null && res.ActivityID == 6)
                        {
                            // Find the related item
                            if (ItemsList[res.TypeID] != null)
                            {
                                // Store the information in the item
                                ItemInfo tempItem = (ItemInfo)ItemsList[res.TypeID];
                                // Reprocessing output is stored on the item itself, keyed by the
                                // resulting type, with a repeat keeping the last quantity.
                                tempItem.ReprocessingResources[res.RequiredTypeID] = res.Quantity;
                                ItemsList[res.TypeID] = tempItem;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Creates the regions hashtable from the map datadump
        /// </summary>
        public static void CreateRegions()
        {
            // Rows become RegionInfo objects in Locations.Regions keyed by RegionID, a repeated ID
            // keeping the last row.
            string regFile = Path.Combine(RDirectory, "dbo_mapRegions.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(regFile))
            {
                StreamReader sr = null;
                try
                {

                    FileInfo fInfo = new FileInfo(regFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            RegionInfo region = new RegionInfo();
                            ClassLoader.Load(region, str, true);
                            if (region != null)
                            {
                                // Strips the two characters that the quote replacement leaves
                                // around the name; an empty or null name throws and the outer
                                // catch ends the read.
                                region.RegionName = region.RegionName.Remove(0, 1);
                                region.RegionName = region.RegionName.Remove(region.RegionName.Length - 1, 1);
                                Locations.Regions[region.RegionID] = region;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }
        /// <summary>
        /// Creates the Systems hashtable from the map datadump
        /// </summary>
        public static void CreateSystems()
        {
            // Same shape as CreateRegions, storing systems by SystemID; CreateJumps adds to these
            // entries, so this must run first.
            string sysFile = Path.Combine(RDirectory, "dbo_mapSolarSystems.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(sysFile))
            {

                StreamReader sr = null;
                try
                {
                    FileInfo fInfo = new FileInfo(sysFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            SystemInfo sys = new SystemInfo();
                            ClassLoader.Load(sys, str, true);
                            if (sys != null)
                            {
                                sys.SystemName = sys.SystemName.Remove(0, 1);
                                sys.SystemName = sys.SystemName.Remove(sys.SystemName.Length - 1, 1);
                                Locations.Systems[sys.SystemID] = sys;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Creates the stations hashtable from the map datadump
        /// </summary>
        public static void CreateStations()
        {
            // Same shape again for stations, stored by StationID with the name's outer characters
            // stripped.
            string staFile = Path.Combine(RDirectory, "dbo_staStations.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(staFile))
            {
                StreamReader sr = null;
                try
                {
                    FileInfo fInfo = new FileInfo(staFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            StationInfo sta = new StationInfo();
                            ClassLoader.Load(sta, str, true);
                            if (sta != null)
                            {
                                sta.StationName = sta.StationName.Remove(0, 1);
                                sta.StationName = sta.StationName.Remove(sta.StationName.Length - 1, 1);
                                Locations.Stations[sta.StationID] = sta;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        public static void CreateJumps()
        {
            // Column 2 is the system a jump leaves from and column 3 the system it reaches; each
            // row adds one direction only.
            string jumpFile = Path.Combine(RDirectory, "dbo_mapSolarSystemJumps.csv");
            char chr = Convert.ToChar(34);
            if (File.Exists(jumpFile))
            {
                StreamReader sr = null;
                try
                {
                    FileInfo fInfo = new FileInfo(jumpFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            if (str != null)
                            {
                                try
                                {
                                    // A row whose IDs do not convert or whose start system is not
                                    // loaded throws here, and only that row is dropped.
                                    SystemInfo sys = Locations.Systems[Convert.ToInt32(str[2])];
                                    sys.Jumps.Add(Convert.ToInt32(str[3]));
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        public static void CreateMarketGroups()
        {
            // Stores each MarketGroupInfo by MarketGroupID, a repeated ID keeping the last row.
            string mktFile = Path.Combine(RDirectory, "dbo_invMarketGroups.csv");
            char chr = Convert.ToChar(34);

            if (File.Exists(mktFile))
            {
                StreamReader sr = null;
                try
                {
                    // Replaced on each call, so groups from a previous run are dropped.
                    MarketGroups = new Hashtable();
                    FileInfo fInfo = new FileInfo(mktFile);
                    sr = fInfo.OpenText();
                    string s;
                    string[] str = new string[0];
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.Length >= 2)
                        {
                            s = s.Replace(chr, ' ');
                            s = s.Trim();
                            str = s.Split(';');
                            MarketGroupInfo mktItem = new MarketGroupInfo();
                            ClassLoader.Load(mktItem, str, true);
                            if (mktItem != null)
                            {
                                MarketGroups[mktItem.MarketGroupID] = mktItem;
                            }
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        /// <summary>
        /// Saves the stored objects into files for later retrival.
        /// </summary>
        public static void SaveToFiles(bool Resave)
        {
            // FileMode.Create overwrites any existing file. Each file holds a version string
            // followed by its tables, written one after another, so they have to be deserialized
            // in the same order.
            Stream filesave = File.Open(BPfilePath, FileMode.Create);
            IFormatter formatter = new BinaryFormatter();

            // Resave writes MainForm's in-memory collections with version strings from
            // ItemLoader.fileVersionTable instead of the static tables and m_version.
            if (!Resave)
            {
                formatter.Serialize(filesave, m_version);
                formatter.Serialize(filesave, BPList);
            }
            else
            {
                formatter.Serialize(filesave, (string)ItemLoader.fileVersionTable["Blueprints"]);
                formatter.Serialize(filesave, MainForm.Blueprints);
            }
            filesave.Close();

            // Tcon.dat holds the version and then the item table.
            filesave = File.Open(IfilePath, FileMode.Create);
            formatter = new BinaryFormatter();
            if (!Resave)
            {
                formatter.Serialize(filesave, m_version);
                formatter.Serialize(filesave, ItemsList);
            }
            else
            {
                formatter.Serialize(filesave, (string)ItemLoader.fileVersionTable["Items"]);
                formatter.Serialize(filesave, MainForm.Items);
            }
            filesave.Close();

            filesave = File.Open(ResfilePath, FileMode.Create);
            formatter = new BinaryFormatter();
            if (!Resave)
            {
                // RDataF.dat order: version, tech 1 names, tech 2 names, item names, locations,
                // market groups, attribute types.
                formatter.Serialize(filesave, m_version);
                // TrimExcess drops spare list capacity before the lists are written.
                Tech1BlueprintNames.TrimExcess();
                Tech2BlueprintNames.TrimExcess();
                ItemNames.TrimExcess();
                formatter.Serialize(filesave, Tech1BlueprintNames);
                formatter.Serialize(filesave, Tech2BlueprintNames);
                formatter.Serialize(filesave, ItemNames);
                formatter.Serialize(filesave, Locations);
                formatter.Serialize(filesave, MarketGroups);
                formatter.Serialize(filesave, AttributeList);
            }
            else
            {
                // The Resave branch keeps the same order, versioned by the Names entry.
                formatter.Serialize(filesave, (string)ItemLoader.fileVersionTable["Names"]);
                MainForm.Tech1BlueprintNames.TrimExcess();
                MainForm.Tech2BlueprintNames.TrimExcess();
                MainForm.ItemNames.TrimExcess();
                formatter.Serialize(filesave, MainForm.Tech1BlueprintNames);
                formatter.Serialize(filesave, MainForm.Tech2BlueprintNames);
                formatter.Serialize(filesave, MainForm.ItemNames);
                formatter.Serialize(filesave, MainForm.Locations);
                formatter.Serialize(filesave, MainForm.MarketGroups);
                formatter.Serialize(filesave, MainForm.AttributeList);
            }
            filesave.Close();
        }

        /// <summary>
        /// Version stamped on files rebuilt by CreateMissingFiles.
        /// </summary>
        private const string DataVersion = "1.0";
        /// <summary>
        /// Static fields initialize in declaration order, so RDirectory must stay above the three
        /// paths that combine it.
        /// </summary>
        private static string RDirectory = Global.Paths.getResourcePath();
        private static string IfilePath = Path.Combine(RDirectory, @"Tcon.dat");
        private static string BPfilePath = Path.Combine(RDirectory, @"BDataF.dat");
        private static string ResfilePath = Path.Combine(RDirectory, @"RDataF.dat");
    }
}
