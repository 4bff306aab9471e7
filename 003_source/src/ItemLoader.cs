/*
 * Loads the program's reference data from three binary resource files and builds two further
 * lookup tables directly in code. Init must run first: it fills the shared table that maps each
 * resource key to its file name. When the application folder cannot be written, Init also copies
 * resource files into the resource path and tries to delete the originals. Each file loader reads
 * a version string followed by one or more serialized objects, records that string under its key
 * in the shared version table, and falls back to empty collections when the file is absent. The
 * asteroid and structure module loaders take no input and build a fresh table on every call.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace EVEMEEPv2
{
    /// <summary>
    /// Every member is static, so the only state is held in the two shared tables. Each loader
    /// returns new collections to its caller rather than caching them here.
    /// </summary>
    class ItemLoader
    {
        /// <summary>
        /// Maps the keys "Items", "Blueprints" and "Names" to file names inside the resource path.
        /// It stays null until Init runs, so any loader that indexes it before then throws a
        /// NullReferenceException.
        /// </summary>
        public static Hashtable fileNameTable;
        /// <summary>
        /// Holds, under the same keys, the version string read from the head of each resource file.
        /// A loader writes its entry after a successful read, or the empty string when the file
        /// does not exist. If deserialization throws, that entry keeps its previous value.
        /// </summary>
        public static Hashtable fileVersionTable;

        /// <summary>
        /// Must be called before any other member. A second call replaces both tables, which drops
        /// every version recorded so far.
        /// </summary>
        public static void Init()
        {
            // Both tables are created fresh here, so the Add calls below cannot hit an existing
            // key.
            fileNameTable = new Hashtable();
            fileVersionTable = new Hashtable();

            // These three keys are the only ones the loaders look up. A key that is missing from
            // this table makes the Hashtable indexer return null, and the Path.Combine calls in
            // the loaders then throw.
            fileNameTable.Add("Items", "Tcon.dat");
            fileNameTable.Add("Blueprints", "BDataF.dat");
            fileNameTable.Add("Names", "RDataF.dat");

            // Relocation happens only when the application folder is not writeable. Otherwise the
            // files are left where they are.
            if (!Global.Paths.isAppPathWriteable())
            {
                // This is the destination root. It is used as it stands, without combining it with
                // the application path.
                string resourcePath = Global.Paths.getResourcePath();
                // The source folder is the resource path placed under the application path. If
                // that folder does not exist, GetFiles throws DirectoryNotFoundException, and the
                // exception leaves Init after both tables have already been filled.
                DirectoryInfo di = new DirectoryInfo(Path.Combine(Global.Paths.getAppPath(), Global.Paths.getResourcePath()));
                // The pattern "*.*" picks up every file at the top level of that folder.
                // Subfolders are not searched.
                FileInfo[] rgFileInfo = di.GetFiles("*.*");
                string fullpath;

                foreach (FileInfo fi in rgFileInfo)
                {
                    // The destination is built by combining the resource path with the text that
                    // FileInfo.ToString returns for the file.
                    fullpath = Path.Combine(resourcePath, fi.ToString());
                    // A file that already exists at the destination is neither copied nor deleted.
                    // This also keeps File.Copy, which is called without overwrite, from throwing
                    // on an existing target.
                    if (!File.Exists(fullpath))
                    {
                        // Copy errors are not caught. They end Init part way through, so files
                        // handled earlier remain moved and later files stay in the source folder.
                        File.Copy(fi.FullName, fullpath);
                        // The delete runs only after a successful copy, so a failed delete leaves
                        // the data usable at the destination while the original also remains.
                        try
                        {
                            File.Delete(fi.FullName);
                        }
                        catch (Exception)
                        {
                             // The failure is only logged and the loop goes on with the next file.
                             Global.Log(1, "ItemLoader", "Init", "Deleting resource [" + fi.FullName + "] failed!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the UTC creation time of the resource file for the given key, or
        /// DateTime.MinValue when that file does not exist. MinValue therefore acts as the "no
        /// file" value for callers that compare dates.
        /// </summary>
        public static DateTime getResourceDate(string resourceName)
        {
            // This default survives whenever the existence check below fails.
            DateTime dt = DateTime.MinValue;
            // A key that is not in fileNameTable gives null here, and Path.Combine throws
            // ArgumentNullException on a null argument.
            string path = Path.Combine(Global.Paths.getResourcePath(), (string)fileNameTable[resourceName]);
            if (File.Exists(path))
            {
                FileInfo fi = new FileInfo(path);
                // The creation time is reported rather than the last-write time.
                dt = fi.CreationTimeUtc;
            }
            return dt;
        }

        /// <summary>
        /// Reads the items file, which holds a version string followed by one Hashtable, and
        /// returns that table. If the file is missing, it returns an empty Hashtable and records an
        /// empty version. A second object that is not a Hashtable throws InvalidCastException from
        /// the cast.
        /// </summary>
        public static Hashtable LoadItems()
        {
            string path = Path.Combine(Global.Paths.getResourcePath(), (string)fileNameTable["Items"]);
			// These defaults are what the caller and the version table receive when the file is
			// absent.
			string filever = String.Empty;
			Hashtable items = new Hashtable();

            // Only the existence check guards the open. A missing file is not an error, but a file
            // that fails to deserialize is.
            if (File.Exists(path))
            {
                Stream iFile = File.Open(path, FileMode.Open);
                try
                {
                    // The formatter reads objects one after another from the same stream, so the
                    // order of reads must match the order in which the file was written.
                    BinaryFormatter bin = new BinaryFormatter();
                    // The version string comes first in the file. If the first object is not a
                    // string, the cast throws before the table is read.
                    filever = (string)bin.Deserialize(iFile);
                    items = (Hashtable)bin.Deserialize(iFile);
                }
                finally
                {
                    // The stream is closed even when a Deserialize call throws, but the exception
                    // still propagates and the version entry below is then not written.
                    iFile.Close();
                }
            }
            // This line is also reached when the file is missing. An empty version string
            // therefore marks a resource that was not loaded.
            fileVersionTable["Items"] = filever;
            // The returned table is new on every call. Repeated calls re-read the file rather than
            // sharing one instance.
            return items;
        }

		/// <summary>
		/// Reads the blueprints file, which has the same layout as the items file: a version string
		/// and then a Hashtable. It returns an empty Hashtable when the file is missing.
		/// </summary>
		public static Hashtable LoadBPs()
        {
            // Unlike LoadItems, this method picks the file name under the "Blueprints" key.
            string path = Path.Combine(Global.Paths.getResourcePath(), (string)fileNameTable["Blueprints"]);
			string filever = String.Empty;
			Hashtable bps = new Hashtable();

			// A missing file leaves the empty table and the empty version in place.
			if (File.Exists(path))
            {
                Stream iFile = File.Open(path, FileMode.Open);
                try
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    // The version string must come first. A cast failure here throws, and the
                    // finally block below still closes the stream.
                    filever = (string)bin.Deserialize(iFile);
                    // Here the `as` operator is used instead of a cast, so a second object of
                    // another type yields null rather than an exception, and that null is what the
                    // method returns.
                    bps = bin.Deserialize(iFile) as Hashtable;
                }
                finally
                {
                    // The stream is closed on every path out of the try block.
                    iFile.Close();
                }
            }
            // The version is recorded only when no exception occurred, and is empty when the file
            // was missing.
            fileVersionTable["Blueprints"] = filever;
			return bps;
        }

        /// <summary>
        /// Reads the names file as a version string followed by six objects in a fixed order: the
        /// first blueprint name list, the second blueprint name list, the item name list, the
        /// LocationInfo, the market group Hashtable and the attribute dictionary. On a missing file
        /// each out parameter gets a new empty instance, so a normal return never leaves any of
        /// them null. If deserialization fails, the exception propagates and the outputs cannot be
        /// used.
        /// </summary>
        public static void LoadNames (out SortedList<string, int> Tech1BlueprintNames,
                                      out SortedList<string, int> Tech2BlueprintNames,
                                      out SortedList<string, int> ItemNames,
                                      out LocationInfo Locations,
                                      out Hashtable MarketGroups,
                                      out Dictionary<int, AttributeData> AttrList)
        {
            // The "Names" key must have been registered by Init, or the Hashtable indexer returns
            // null and Path.Combine throws.
            string path = Path.Combine(Global.Paths.getResourcePath(), (string)fileNameTable["Names"]);
			string filever = String.Empty;

            // The compiler requires every out parameter to be assigned on each path. The two
            // branches below do that either by deserializing or by creating empty instances.
            if (File.Exists(path))
            {
                Stream iFile = File.Open(path, FileMode.Open);
                try
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    // The reads below must follow the order in which the file was written. Reading
                    // one object too few or too many shifts every later cast onto the wrong type.
                    filever = (string)bin.Deserialize(iFile);
                    Tech1BlueprintNames = (SortedList<string, int>)bin.Deserialize(iFile);
                    // TrimExcess trims unused capacity in the freshly deserialized list, and it is
                    // called on each of the three SortedLists.
                    Tech1BlueprintNames.TrimExcess();
                    Tech2BlueprintNames = (SortedList<string, int>)bin.Deserialize(iFile);
                    Tech2BlueprintNames.TrimExcess();
                    ItemNames = (SortedList<string, int>)bin.Deserialize(iFile);
                    ItemNames.TrimExcess();
                    // The last three objects are cast without trimming. Any type mismatch throws
                    // InvalidCastException, and the finally block still closes the stream.
                    Locations = (LocationInfo)bin.Deserialize(iFile);
                    MarketGroups = (Hashtable)bin.Deserialize(iFile);
                    AttrList = (Dictionary<int, AttributeData>)bin.Deserialize(iFile);
                }
                finally
                {
                    iFile.Close();
                }
            }
            else
            {
                // These empty fallbacks keep callers from having to test for null when the names
                // file is absent.
                Tech1BlueprintNames = new SortedList<string, int>();
                Tech2BlueprintNames = new SortedList<string, int>();
                ItemNames = new SortedList<string, int>();
                Locations = new LocationInfo();
                MarketGroups = new Hashtable();
                AttrList = new Dictionary<int, AttributeData>();
            }
            // As in the other loaders, an empty string here means the names file was not present.
            fileVersionTable["Names"] = filever;
        }
        /// <summary>
        /// Builds a table that maps each ore or ice name to an AsteroidInfo. Each entry holds the
        /// name, two variant names, a quantity array, an item id array, a volume, a portion size
        /// and a skill id. The quantity and id arrays are paired by position, and in every entry
        /// here they have the same length. A new table and new objects are built on each call.
        /// </summary>
        public static Hashtable LoadAsteroids()
        {
            // Keys are the names stored in each AsteroidInfo. The table is returned to the caller
            // and is not kept here.
            Hashtable MineralTable = new Hashtable();

            // The first two entries are built through these local variables, and the later entries
            // pass their values inline in the same constructor order.
            string name = "Veldspar";
            string fivePercentName = "Concentrated";
            string tenPercentName = "Dense";
            // Element i of this array is paired with element i of the id array below, so Veldspar
            // has one quantity, 1000, paired with id 34.
            int[] qty = new int[] { 1000 };
            int[] Refine = new int[] {34}; // tritanium
            double volume = 0.1;
            int portionSize = 333;
            int skillID = 12195;

            // The arguments follow the order of the constructor: name, the two variant names,
            // quantities, ids, volume, portion size and skill id.
            AsteroidInfo ai = new AsteroidInfo(name, fivePercentName, tenPercentName, qty, Refine, volume, portionSize, skillID);

            // The indexer assignment overwrites silently, so a repeated name would keep only the
            // last entry instead of throwing as Add would.
            MineralTable[ai.Name] = ai;
            
            // The variables are reused for the next ore.
            name = "Scordite";
            fivePercentName = "Condensed";
            tenPercentName = "Massive";
            // Fresh arrays are assigned here rather than the Veldspar arrays being modified in
            // place, so the entry already stored keeps its own quantities. For Scordite, 875 pairs
            // with 34 and 437 pairs with 35.
            qty = new int[] {875, 437}; // Tritanium and Pyerite
            Refine = new int[] { 34, 35 }; // tritanium and pyerite
            volume = 0.15;
            portionSize = 333;
            skillID = 12193;

            // Same constructor order as the entry above.
            ai = new AsteroidInfo(name, fivePercentName, tenPercentName, qty, Refine, volume, portionSize, skillID);
            MineralTable[ai.Name] = ai;
            
            // From here on the values are given inline. Pyroxeres pairs four quantities with four
            // ids, for example 844 with 34 and 11 with 38.
            ai = new AsteroidInfo("Pyroxeres", "Solid", "Viscous",
                new int[] { 844, 59, 120, 11 },
                new int[] { 34, 35, 36, 38 },
                0.30, 333, 12192);
            // The key is taken from the object's Name and not from the literal.
            MineralTable[ai.Name] = ai;

            // Plagioclase pairs three quantities with three ids: 256 with 34, 512 with 35 and 256
            // with 36.
            ai = new AsteroidInfo("Plagioclase", "Azure", "Rich",
                new int[] { 256, 512, 256 },
                new int[] { 34, 35, 36 },
                0.35, 333, 12191);
            MineralTable[ai.Name] = ai;

            // Omber uses a portion size of 500 instead of the 333 used by the first four ores.
            ai = new AsteroidInfo("Omber", "Silvery", "Golden",
                new int[] { 307, 123, 307 },
                new int[] { 34, 35, 37 },
                0.60, 500, 12190);
            MineralTable[ai.Name] = ai;    
            
            // Kernite: volume 1.20 and portion size 400.
            ai = new AsteroidInfo("Kernite", "Luminous", "Fiery",
                new int[] { 386, 773, 386 },
                new int[] { 34, 36, 37 },
                1.20, 400, 12188);
            MineralTable[ai.Name] = ai;    
            
            // Jaspet is the only ore here with five quantity and id pairs.
            ai = new AsteroidInfo("Jaspet", "Pure", "Pristine",
                new int[] { 259, 259, 518, 259, 8 },
                new int[] { 34, 35, 36, 38, 39 },
                2.00, 500, 12187);
            MineralTable[ai.Name] = ai;    
            
            // Hemorphite and Hedbergite below share a volume of 3.00 but carry different id sets.
            ai = new AsteroidInfo("Hemorphite", "Vivid", "Radiant",
                new int[] { 212, 212, 424, 28 },
                new int[] { 34, 37, 38, 39 },
                3.00, 500, 12186);
            MineralTable[ai.Name] = ai;    
            
            // Hedbergite's ids start at 37, so it yields neither 34 nor 35.
            ai = new AsteroidInfo("Hedbergite", "Vitric", "Glazed",
                new int[] { 708, 354, 32 },
                new int[] { 37, 38, 39 },
                3.00, 500, 12185);
            MineralTable[ai.Name] = ai;    
            
            // Gneiss: volume 5.00 and portion size 400.
            ai = new AsteroidInfo("Gneiss", "Iridescent", "Prismatic",
                new int[] { 171, 171, 343, 171 },
                new int[] { 34, 36, 37, 39 },
                5.00, 400, 12184);
            MineralTable[ai.Name] = ai;    
            
            // Dark Ochre: volume 8.00 and portion size 400.
            ai = new AsteroidInfo("Dark Ochre", "Onyx", "Obsidian",
                new int[] { 250, 500, 250 },
                new int[] { 34, 38, 39 },
                8.00, 400, 12183);
            MineralTable[ai.Name] = ai;   
            
            ai = new AsteroidInfo("Spodumain", "Bright", "Gleaming",
                new int[] { 700, 140, 140 },
                new int[] { 34, 35, 40 },
                16.00, 250, 12194); // Spodumain volume = 16
            // Spodumain, Crokite, Bistot and Arkonor share a volume of 16.00 but have portion
            // sizes of 250 or 200.
            MineralTable[ai.Name] = ai; 
            
            ai = new AsteroidInfo("Crokite", "Sharp", "Crystalline",
                new int[] { 331, 331, 663 },
                new int[] { 34, 38, 39 },
                16.00, 250, 12182); 
            // Crokite uses the same id set as Dark Ochre, 34, 38 and 39, with different
            // quantities.
            MineralTable[ai.Name] = ai;

            ai = new AsteroidInfo("Bistot", "Monoclinic", "Triclinic",
                new int[] { 170, 341, 170 },
                new int[] { 35, 39, 40 },
                16.00, 200, 12181);
            // Bistot's ids do not include 34.
            MineralTable[ai.Name] = ai;   
            
            ai = new AsteroidInfo("Arkonor", "Crimson", "Prime",
                new int[] { 300, 166, 333 },
                new int[] { 34, 39, 40 },
                16.00, 200, 12180);
            // Arkonor pairs 300 with 34, 166 with 39 and 333 with 40.
            MineralTable[ai.Name] = ai;   
            
            // Mercoxit has a single pair, 540 with id 11399, and the largest ore volume here,
            // 40.00.
            ai = new AsteroidInfo("Mercoxit", "Magma", "Vitreous",
                new int[] { 540 },
                new int[] { 11399 },
                40.00, 250, 12189);
            MineralTable[ai.Name] = ai;

            // Ice entries pass null for both variant names, so code that reads those names must
            // handle null for these rows. Every ice entry uses volume 1000.00, portion size 1 and
            // the same skill id.
            ai = new AsteroidInfo("Blue Ice", null, null,
                new int[] { 50, 25, 1, 300 },
                new int[] { 16272, 16273, 16275, 17887 },
                1000.00, 1, 18025); // volume of ice is 1000m
			// Stored by name like the ores.
			MineralTable[ai.Name] = ai;

            // Clear Icicle has the same quantities as Blue Ice but a different fourth id.
            ai = new AsteroidInfo("Clear Icicle", null, null,
                new int[] { 50, 25, 1, 300 },
                new int[] { 16272, 16273, 16275, 16274 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // This entry has only three pairs, with no fourth id.
            ai = new AsteroidInfo("Dark Glitter", null, null,
				new int[] { 500, 1000, 50 },
                new int[] { 16272, 16273, 16275 },
                1000.00, 1, 18025); // volume of ice is 1000m
            MineralTable[ai.Name] = ai;

            // Enriched Clear Icicle has the same four ids as Clear Icicle with larger quantities:
            // 75, 40, 1 and 350 against 50, 25, 1 and 300.
            ai = new AsteroidInfo("Enriched Clear Icicle", null, null,
				new int[] { 75, 40, 1, 350 },
                new int[]{ 16272, 16273, 16275, 16274 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // Gelidus uses three pairs: 250, 500 and 75.
            ai = new AsteroidInfo("Gelidus", null, null,
                new int[] { 250, 500, 75 },
                new int[] { 16272, 16273, 16275 },
				1000.00, 1, 18025); // volume of ice is 1000m
            MineralTable[ai.Name] = ai;

            // Glacial Mass ends with id 17889, which Smooth Glacial Mass below also uses.
            ai = new AsteroidInfo("Glacial Mass", null, null,
                new int[] { 50, 25, 1, 300 },
                new int[]{ 16272, 16273, 16275, 17889 },
				1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // Glare Crust uses three pairs: 1000, 500 and 25.
            ai = new AsteroidInfo("Glare Crust", null, null,
               new int[] { 1000, 500, 25 },
                new int[] { 16272, 16273, 16275 },
                1000.00, 1, 18025); // volume of ice is 1000m
            MineralTable[ai.Name] = ai;

            // Krystallos uses three pairs: 100, 250 and 100.
            ai = new AsteroidInfo("Krystallos", null, null,
                new int[] { 100, 250, 100 },
                new int[] { 16272, 16273, 16275 },
				1000.00, 1, 18025); // volume of ice is 1000m
            MineralTable[ai.Name] = ai;

            // Pristine White Glaze has the same ids as White Glaze further down, with the
            // quantities 75, 40, 1 and 350.
            ai = new AsteroidInfo("Pristine White Glaze", null, null,
                new int[] { 75, 40, 1, 350 },
                new int[] { 16272, 16273, 16275, 17888 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // Smooth Glacial Mass has the same ids as Glacial Mass with the larger quantities.
            ai = new AsteroidInfo("Smooth Glacial Mass", null, null,
                new int[] { 75, 40, 1, 350 },
                new int[] { 16272, 16273, 16275, 17889 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // Thick Blue Ice has the same ids as Blue Ice with the larger quantities.
            ai = new AsteroidInfo("Thick Blue Ice", null, null,
                new int[] { 75, 40, 1, 350 },
                new int[] { 16272, 16273, 16275, 17887 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // White Glaze has the base quantities 50, 25, 1 and 300.
            ai = new AsteroidInfo("White Glaze", null, null,
                new int[] { 50, 25, 1, 300 },
                new int[] { 16272, 16273, 16275, 17888 },
                1000.00, 1, 18025);
            MineralTable[ai.Name] = ai;

            // The table holds one entry per distinct name. Hashtable enumeration does not follow
            // insertion order.
            return MineralTable;
        }
		
        /// <summary>
        /// Builds a table of structure modules keyed by each POSItem's ToString text. Most entries
        /// use the five-argument constructor described by the comment below, and four pass a sixth
        /// value. The grouping is carried by the second argument. The code blocks and their
        /// comments are layout only, so an item written after a faction block can still belong to a
        /// standard group. A new table is built on every call.
        /// </summary>
        public static Hashtable LoadPOS()
        {
            // The table is not cached, so every call allocates all entries again.
            Hashtable POSTable = new Hashtable();
            POSItem mod = new POSItem();

            // Assembly Arrays
            // Long name, groupName, cpuNeeded, powerNeeded, requiredMineralAmount
            mod = new POSItem("Advanced Large Ship Assembly Array", "Assembly Arrays", 1000, 300000, 90000000);
            // Each store uses the indexer, so two items whose ToString text matches would leave
            // only the one stored last.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Advanced Medium Ship Assembly Array", "Assembly Arrays", 500, 200000, 90000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Advanced Small Ship Assembly Array", "Assembly Arrays", 250, 100000, 90000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Ammunition Assembly Array", "Assembly Arrays", 150, 50000, 9000000);
            POSTable[mod.ToString()] = mod;
            // Values are stored as given. The constructor receives CPU, power and mineral amount
            // in that order.
            mod = new POSItem("Capital Ship Assembly Array", "Assembly Arrays", 2000, 1000000, 1800000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Component Assembly Array", "Assembly Arrays", 150, 50000, 9000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Drone Assembly Array", "Assembly Arrays", 150, 50000, 9000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Efficient Equipment Assembly Array", "Assembly Arrays", 150, 90000, 450000);
            // Efficient Equipment Assembly Array: cpu 150, power 90000, mineral amount 450000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Ship Assembly Array", "Assembly Arrays", 1000, 300000, 90000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Ship Assembly Array", "Assembly Arrays", 1000, 300000, 90000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Rapid Equipment Assembly Array", "Assembly Arrays", 500, 200000, 9000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Ship Assembly Array", "Assembly Arrays", 250, 100000, 90000000);
            POSTable[mod.ToString()] = mod;

            // Mobile Laboratory
            mod = new POSItem("Mobile Laboratory", "Mobile Laboratory", 500, 100000, 90000000);
            // Mobile laboratories share the group string "Mobile Laboratory", which is also the
            // name of the first item.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Advanced Mobile Laboratory", "Mobile Laboratory", 600, 120000, 150000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Drug Lab", "Mobile Laboratory", 150, 50000, 67500000);
            POSTable[mod.ToString()] = mod;

            // Electronic Warfare
            mod = new POSItem("Ion Field Projection Battery I", "Electronic Warfare", 50, 25000, 12000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Phase Inversion Battery I", "Electronic Warfare", 50, 25000, 12000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Sensor Dampening Battery", "Electronic Warfare", 25, 12500, 1125000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Spatial Destabilization Battery I", "Electronic Warfare", 50, 25000, 12000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Stasis Webification Battery", "Electronic Warfare", 25, 50000, 4500000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Stealth Emitter Array", "Electronic Warfare", 500, 0, 0);
            // Stealth Emitter Array has zero power and zero mineral amount, so sums over these
            // fields add nothing for it.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Warp Disruption Battery", "Electronic Warfare", 50, 100000, 4500000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Warp Scrambling Battery", "Electronic Warfare", 25, 25000, 2250000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("White Noise Generator Battery I", "Electronic Warfare", 50, 25000, 12000000);
            POSTable[mod.ToString()] = mod;

            // Refining Arrays
            mod = new POSItem("Intensive Refining Array", "Refining Arrays", 4000, 750000, 63750000);
            // Refining arrays form their own group with three members.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Intensive Refining Array", "Refining Arrays", 2000, 375000, 425000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Refining Array", "Refining Arrays", 700, 100000, 42500000);
            POSTable[mod.ToString()] = mod;

            // Silo
            mod = new POSItem("Silo", "Silos", 500, 50000, 13500000);
            // All six silo entries, Coupling Array included, use the group string "Silos".
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Biochemical Silo", "Silos", 250, 50000, 18000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Cataylst Silo", "Silos", 250, 50000, 6750000);
            POSTable[mod.ToString()] = mod; 
            mod = new POSItem("General Storage", "Silos", 250, 50000, 6750000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Hazardous Chemical Silo", "Silos", 250, 50000, 22500000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Coupling Array", "Silos", 155, 10000, 2250000);
            POSTable[mod.ToString()] = mod;
            
            // Ship Maintenance
            mod = new POSItem("Capital Ship Maintenance Array", "Ship Maintenance", 0, 1000000, 900000000);
            // Both maintenance arrays need zero CPU and only power.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Ship Maintenance Array", "Ship Maintenance", 0, 250000, 18000000);
            POSTable[mod.ToString()] = mod;

            // Shield Hardeners
            mod = new POSItem("Ballistic Defletion Array", "Shield Hardeners", 250, 150000, 25000000);
            // The four hardeners carry identical figures: 250, 150000 and 25000000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Explosion Dampening Array", "Shield Hardeners", 250, 150000, 25000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Heat Dissipation Array", "Shield Hardeners", 250, 150000, 25000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Photon Scattering Array", "Shield Hardeners", 250, 150000, 25000000);
            POSTable[mod.ToString()] = mod;           

            // Moon Harvesting
            mod = new POSItem("Moon Harvesting Array", "Moon Harvesting", 500, 10000, 4500000);
            // This is the only member of its group.
            POSTable[mod.ToString()] = mod;

            // Reactors
            mod = new POSItem("Medium Reactor Array", "Reactors", 1500, 125000, 11250000);
            // Reactors: 1500, 3000, 1250 and 750 CPU. Power is 125000 for the medium array and
            // 250000 for the rest.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Reactor Array", "Reactors", 3000, 250000, 22500000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Biochemical Reactor Array", "Reactors", 1250,	250000, 22500000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Biochemical Reactor Array", "Reactors", 750,	250000, 22500000);
            POSTable[mod.ToString()] = mod;

			// Corporate Hangar Array
			mod = new POSItem("Corporate Hangar Array", "Corporate", 150, 100000, 9000000);
            // Corporate Hangar Array is the only member of the "Corporate" group.
            POSTable[mod.ToString()] = mod;

			// Standard Missile Batteries
            mod = new POSItem("Citadel Torpedo Battery I", "Missile Batteries", 160, 160000, 25000000);
            // The standard missile batteries halve both CPU and power at each step: 160, 80 and
            // 40, with 160000, 80000 and 40000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Torpedo Battery I", "Missile Batteries", 80, 80000, 6200000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Cruise Missile Battery I", "Missile Batteries", 40, 40000, 2500000);
            POSTable[mod.ToString()] = mod;

			// Standard Turret Batteries
            mod = new POSItem("Tracking Array", "Turret Batteries", 150, 25000, 0);
            // Tracking Array has a mineral amount of zero but nonzero CPU and power.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Railgun Battery", "Turret Batteries", 0, 360000, 11250000);
            // Standard turrets need zero CPU. Only power and mineral amount vary.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Blaster Battery", "Turret Batteries", 0, 225000, 9000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Railgun Battery", "Turret Batteries", 0, 180000, 2250000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Blaster Battery", "Turret Batteries", 0, 112500, 1800000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Railgun Battery", "Turret Batteries", 0, 90000, 450000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Blaster Battery", "Turret Batteries", 0, 56250, 360000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Beam Laser Battery", "Turret Batteries", 0, 450000, 11250000);
            // The pulse lasers use less power than the beam lasers of the same size, for example
            // 315000 against 450000 for the large ones.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Pulse Laser Battery", "Turret Batteries", 0, 315000, 9000000);            
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Beam Laser Battery", "Turret Batteries", 0, 225000, 2250000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Pulse Laser Battery", "Turret Batteries", 0, 157500, 1800000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Beam Laser Battery", "Turret Batteries", 0, 112500, 450000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Pulse Laser Battery", "Turret Batteries", 0, 78750, 360000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large Artillery Battery", "Turret Batteries", 0, 405000, 11250000);
            // Projectile turrets follow the same pattern, with artillery above autocannon at each
            // size.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Large AutoCannon Battery", "Turret Batteries", 0, 270000, 9000000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium Artillery Battery", "Turret Batteries", 0, 202500, 2250000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Medium AutoCannon Battery", "Turret Batteries", 0, 135000, 1800000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small Artillery Battery", "Turret Batteries", 0, 101250, 450000);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Small AutoCannon Battery", "Turret Batteries", 0, 67500, 360000);
            POSTable[mod.ToString()] = mod;

			// Faction Turrets
            // Large faction blasters
            mod = new POSItem("Serpentis Large Blaster Battery", "Faction Turret Batteries", 0, 202500, 0);
            // Faction turrets record zero mineral amount. In most pairs the power is 90 percent
            // and 80 percent of the standard battery's power. For example, Large Blaster 225000
            // becomes 202500 and 180000.
            POSTable[mod.ToString()] = mod;            
            mod = new POSItem("Shadow Large Blaster Battery", "Faction Turret Batteries", 0, 180000, 0);
            POSTable[mod.ToString()] = mod;

            // Large faction Railguns
            mod = new POSItem("Serpentis Large Railgun Battery", "Faction Turret Batteries", 0, 324000, 0);
            // Large Railgun 360000 becomes 324000 and 288000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Large Railgun Battery", "Faction Turret Batteries", 0, 288000, 0);
            POSTable[mod.ToString()] = mod;

            // Large blood pulse lasers
            mod = new POSItem("Blood Large Pulse Laser Battery", "Faction Turret Batteries", 0, 283500, 0);
            // Large Pulse Laser 315000 becomes 283500 and 252000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Large Pulse Laser Battery", "Faction Turret Batteries", 0, 252000, 0);
            POSTable[mod.ToString()] = mod;

            // Large blood beam lasers
            mod = new POSItem("Blood Large Beam Laser Battery", "Faction Turret Batteries", 0, 405000, 0);
            // Large Beam Laser 450000 becomes 405000 and 360000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Large Beam Laser Battery", "Faction Turret Batteries", 0, 360000, 0);
            POSTable[mod.ToString()] = mod;

            // Large faction AutoCannons
            mod = new POSItem("Angel Large AutoCannon Battery", "Faction Turret Batteries", 0, 243000, 0);
            // Large AutoCannon 270000 becomes 243000 and 216000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Large AutoCannon Battery", "Faction Turret Batteries", 0, 216000, 0);
            POSTable[mod.ToString()] = mod;
            
            // Large faction Artillery
            mod = new POSItem("Angel Large Artillery Battery", "Faction Turret Batteries", 0, 364500, 0);
            // Large Artillery 405000 becomes 364500 and 324000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Large Artillery Battery", "Faction Turret Batteries", 0, 324000, 0);
            POSTable[mod.ToString()] = mod;

            // Standard faction pos battery
            mod = new POSItem("Guristas Citadel Torpedo Battery", "Faction Missile Batteries", 160, 144000, 0);
            // These go into the separate group "Faction Missile Batteries" and keep the standard
            // CPU of 160.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Citadel Torpedo Battery", "Faction Missile Batteries", 160, 136000, 0);
            POSTable[mod.ToString()] = mod;

			// Faction Electronic Warfare
            mod = new POSItem("Serpentis Warp Disruption Battery", "Faction Electronic Warfare", 50, 90000, 0);
            // Warp Disruption 100000 becomes 90000 and 80000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Warp Disruption Battery", "Faction Electronic Warfare", 50, 80000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Serpentis Warp Scrambling Battery", "Faction Electronic Warfare", 25, 25000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Warp Scrambling Battery", "Faction Electronic Warfare", 25, 25000, 0);
            POSTable[mod.ToString()] = mod;
            // Stasis Webification 50000 becomes 45000 and 40000.
            mod = new POSItem("Angel Stasis Webification Battery", "Faction Electronic Warfare", 25, 45000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Stasis Webification Battery", "Faction Electronic Warfare", 25, 40000, 0);
            POSTable[mod.ToString()] = mod;
            // Ion Field Projection 25000 becomes 22500 and 20000. The name string is used exactly
            // as written and becomes part of the key through ToString.
            mod = new POSItem("Guristas Ion Field Projection Batteryy", "Faction Electronic Warfare", 50, 22500, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Ion Field Projection Battery", "Faction Electronic Warfare", 50, 20000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Guristas Phase Inversion Battery", "Faction Electronic Warfare", 50, 22500, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Phase Inversion Battery", "Faction Electronic Warfare", 50, 20000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Guristas Spatial Destabilization Battery", "Faction Electronic Warfare", 50, 22500, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Spatial Destabilization Battery", "Faction Electronic Warfare", 50, 20000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Guristas White Noise Generation Battery", "Faction Electronic Warfare", 50, 22500, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas White Noise Generation Battery", "Faction Electronic Warfare", 50, 20000, 0);
            POSTable[mod.ToString()] = mod;

			// Faction Small Turrets
            // Medium faction blasters
            mod = new POSItem("Serpentis Medium Blaster Battery", "Faction Turret Batteries", 0, 101250, 0);
            // Medium Blaster 112500 becomes 101250 and 90000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Medium Blaster Battery", "Faction Turret Batteries", 0, 90000, 0);
            POSTable[mod.ToString()] = mod;

            // Medium faction Railguns
            mod = new POSItem("Serpentis Medium Railgun Battery", "Faction Turret Batteries", 0, 162000, 0);
            // Medium Railgun 180000 becomes 162000 and 144000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Medium Railgun Battery", "Faction Turret Batteries", 0, 144000, 0);
            POSTable[mod.ToString()] = mod;

            // small faction blasters
            mod = new POSItem("Serpentis Small Blaster Battery", "Faction Turret Batteries", 0, 50625, 0);
            // Small Blaster 56250 becomes 50625 and 45000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Small Blaster Battery", "Faction Turret Batteries", 0, 45000, 0);
            POSTable[mod.ToString()] = mod;

            // small faction Railguns
            mod = new POSItem("Serpentis Small Railgun Battery", "Faction Turret Batteries", 0, 90000, 0);
            // Small railgun faction figures: 90000 and 72000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Small Railgun Battery", "Faction Turret Batteries", 0, 72000, 0);
            POSTable[mod.ToString()] = mod;            

            // Medium blood beam lasers
            mod = new POSItem("Blood Medium Beam Laser Battery", "Faction Turret Batteries", 0, 202500, 0);
            // Medium Beam Laser 225000 becomes 202500 and 180000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Medium Beam Laser Battery", "Faction Turret Batteries", 0, 180000, 0);
            POSTable[mod.ToString()] = mod;

            // Medium blood pulse lasers
            mod = new POSItem("Blood Medium Pulse Laser Battery", "Faction Turret Batteries", 0, 141750, 0);
            // Medium Pulse Laser 157500 becomes 141750 and 126000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Medium Pulse Laser Battery", "Faction Turret Batteries", 0, 126000, 0);
            POSTable[mod.ToString()] = mod;

            // Small blood beam lasers
            mod = new POSItem("Blood Small Beam Laser Battery", "Faction Turret Batteries", 0, 90000, 0);
            // Blood Small Beam Laser has no paired second faction entry here.
            POSTable[mod.ToString()] = mod;

            // Small blood pulse lasers
            mod = new POSItem("Blood Small Pulse Laser Battery", "Faction Turret Batteries", 0, 70875, 0);
            // Small Pulse Laser 78750 becomes 70875 and 63000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Small Pulse Laser Battery", "Faction Turret Batteries", 0, 63000, 0);
            POSTable[mod.ToString()] = mod;

            // Standard faction pos battery
            mod = new POSItem("Gurista Cruise Missile Battery", "Faction Missile Batteries", 40, 36000, 0);
            // Cruise Missile 40000 becomes 36000 and 32000, and Torpedo 80000 becomes 72000 and
            // 64000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Cruise Missile Battery", "Faction Missile Batteries", 40, 32000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Guristas Torpedo Battery", "Faction Missile Batteries", 80, 72000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dread Guristas Torpedo Battery", "Faction Missile Batteries", 80, 64000, 0);
            POSTable[mod.ToString()] = mod;

            // Medium faction Artillery
            mod = new POSItem("Angel Medium Artillery Battery", "Faction Turret Batteries", 0, 182250, 0);
            // Medium Artillery 202500 becomes 182250 and 162000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Medium Artillery Battery", "Faction Turret Batteries", 0, 162000, 0);
            POSTable[mod.ToString()] = mod;

            // Medium faction AutoCannons
            mod = new POSItem("Angel Medium AutoCannon Battery", "Faction Turret Batteries", 0, 121500, 0);
            // Medium AutoCannon 135000 becomes 121500 and 108000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Medium AutoCannon Battery", "Faction Turret Batteries", 0, 108000, 0);
            POSTable[mod.ToString()] = mod;

            // Small faction Artillery
            mod = new POSItem("Angel Small Artillery Battery", "Faction Turret Batteries", 0, 91125, 0);
            // Small Artillery 101250 becomes 91125 and 81000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Small Artillery Battery", "Faction Turret Batteries", 0, 81000, 0);
            POSTable[mod.ToString()] = mod;

            // Small faction AutoCannons
            mod = new POSItem("Angel Small AutoCannon Battery", "Faction Turret Batteries", 0, 60750, 0);
            // Small AutoCannon 67500 becomes 60750 and 54000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Domination Small AutoCannon Battery", "Faction Turret Batteries", 0, 54000, 0);
            POSTable[mod.ToString()] = mod;

            // These entries fall in the standard "Electronic Warfare" group even though they
            // follow the faction blocks, because membership comes from the second argument.
            mod = new POSItem("Energy Neutralizing Battery", "Electronic Warfare", 25, 350000, 0);
            POSTable[mod.ToString()] = mod;
            // This and the next two structures use the six-argument constructor overload, passing
            // 3, 2 and 3 as the extra value. Every other entry uses the five-argument form.
            mod = new POSItem("Cynosural System Jammer", "Electronic Warfare", 0, 750000, 0, 3);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Cynosural Generator Array", "Electronic Warfare", 150, 375000, 0, 2);
            POSTable[mod.ToString()] = mod;
			mod = new POSItem("Jump Bridge", "Electronic Warfare", 4000, 750000, 0, 3);
            POSTable[mod.ToString()] = mod;
            // This entry returns to the five-argument form.
            mod = new POSItem("System Scanning Array", "Electronic Warfare", 25, 350000, 0);
			POSTable[mod.ToString()] = mod;

            // Serpentis Sensor Dampening Module
            mod = new POSItem("Serpentis Sensor Dampening Batteryy", "Faction Electronic Warfare", 25, 12500, 0);
            // The two faction sensor dampeners keep the standard power of 12500 and do not follow
            // the 90 and 80 percent pattern.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Shadow Sensor Dampening Battery", "Faction Electronic Warfare", 25, 12500, 0);
            POSTable[mod.ToString()] = mod;

			// Faction energy neutralizers
            mod = new POSItem("Sansha Energy Neutralizing Battery", "Faction Electronic Warfare", 25, 350000, 0);
            // The four faction neutralizers keep the standard figures of 25 CPU and 350000 power.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("True Sansha Energy Neutralizing Battery", "Faction Electronic Warfare", 25, 350000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Blood Energy Neutralizing Battery", "Faction Electronic Warfare", 25, 350000, 0);
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Dark Blood Energy Neutralizing Battery", "Faction Electronic Warfare", 25, 350000, 0);
            POSTable[mod.ToString()] = mod;

			// Faction Sansha Turrets
            // Large sansha lasers
            mod = new POSItem("Sansha Large Beam Laser Battery", "Faction Turret Batteries", 0, 405000, 0);
            // Sansha lasers repeat the Blood figures at each size: 405000 and 283500 for large.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("Sansha Large Pulse Laser Battery", "Faction Turret Batteries", 0, 283500, 0);
            POSTable[mod.ToString()] = mod;

            // Medium sansha beam lasers
            mod = new POSItem("Sansha Medium Beam Laser Battery", "Faction Turret Batteries", 0, 202500, 0);
            // Medium Sansha beam laser: 202500.
            POSTable[mod.ToString()] = mod;

            // Medium sansha pulse lasers
            mod = new POSItem("Sansha Medium Pulse Laser Battery", "Faction Turret Batteries", 0, 141750, 0);
            // Medium Sansha pulse laser: 141750.
            POSTable[mod.ToString()] = mod;

            // Small sansha           
            mod = new POSItem("Sansha Small Beam Laser Battery", "Faction Turret Batteries", 0, 101250, 0);
            // Small Sansha beam laser: 101250, which is 90 percent of 112500.
            POSTable[mod.ToString()] = mod;

            // Small sansha
            mod = new POSItem("Sansha Small Pulse Laser Battery", "Faction Turret Batteries", 0, 70875, 0);
            // Small Sansha pulse laser: 70875.
            POSTable[mod.ToString()] = mod;

			// Faction True Sansha Turrets
            // Large true sansha lasers
            mod = new POSItem("True Sansha Large Beam Laser Battery", "Faction Turret Batteries", 0, 360000, 0);
            // True Sansha lasers use the 80 percent figures: 360000 and 252000 for large.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("True Sansha Large Pulse Laser Battery", "Faction Turret Batteries", 0, 252000, 0);
            POSTable[mod.ToString()] = mod;

            // Medium true sansha
            mod = new POSItem("True Sansha Medium Beam Laser Battery", "Faction Turret Batteries", 0, 180000, 0);
            // Medium True Sansha lasers: 180000 and 126000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("True Sansha Medium Pulse Laser Battery", "Faction Turret Batteries", 0, 126000, 0);
            POSTable[mod.ToString()] = mod;

            // Small true sansha
            mod = new POSItem("True Sansha Small Beam Laser Battery", "Faction Turret Batteries", 0, 90000, 0);
            // Small True Sansha lasers: 90000 and 63000.
            POSTable[mod.ToString()] = mod;
            mod = new POSItem("True Sansha Small Pulse Laser Battery", "Faction Turret Batteries", 0, 63000, 0);
            POSTable[mod.ToString()] = mod;

            // Hashtable enumeration ignores insertion order, so callers that want items in group
            // order must sort or group them by the group string themselves.
            return POSTable;
        }
    }
}
