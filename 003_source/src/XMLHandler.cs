/*
 * Loads and saves the application's XML data: reference types, skill info, character data, market
 * prices and item inventories. Reference types and skills are read from a cached file in the
 * resource folder when one exists; otherwise they are downloaded through WebInterface and saved so
 * later calls read the local copy. Downloaded character responses go through CheckForErrors first,
 * which reports any API error to the main window's status strip and extracts a retry or cache
 * time. Prices live in a typed DataTable that is written with its schema, and default prices are
 * built from settings when no price file exists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Xml.Schema;
using static EVEMEEPv2.EveAPI;


namespace EVEMEEPv2
{
    static class XMLHandler
    {
        /// <summary>
        /// Computed once, when the class is first used; WritePrices always writes here, whatever
        /// path was handed to ReadPrices.
        /// </summary>
        static string PfilePath = Path.Combine(Global.Paths.getResourcePath(), "Prices.xml");

        /// <summary>
        /// Copies in 256-byte chunks until Read returns 0, then closes both streams, so the caller
        /// cannot use either stream afterwards.
        /// </summary>
        private static void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            // write the required bytes

            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            readStream.Close();
            writeStream.Close();
        }

        public static SortedDictionary<int, string> ReadRefTypes()
        {
            SortedDictionary<int, string> refTypes = new SortedDictionary<int, string>();
            XmlDocument xdoc = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities while
            // loading.
            xdoc.XmlResolver = null;
            FileInfo reftypeFileInfo = new FileInfo(Path.Combine(Global.Paths.getResourcePath(), "RefTypes.xml"));
            // The downloaded copy is saved under the same name, so only the first call with no
            // file hits the web service.
            if (reftypeFileInfo.Exists)
                xdoc.Load(reftypeFileInfo.FullName);
            else
            {
                xdoc.LoadXml(WebInterface.GetRefTypesInfo());
                xdoc.Save(Path.Combine(Global.Paths.getResourcePath(), "RefTypes.xml"));
            }
            // A duplicate refTypeID makes Add throw, and so does a row missing either attribute;
            // the loop then stops and the rows read so far are returned.
            try
            {
                XmlNodeList result = xdoc.SelectNodes("//row");
                foreach (XmlNode res in result)
                {
                    refTypes.Add(Convert.ToInt32(res.Attributes["refTypeID"].Value), res.Attributes["refTypeName"].Value);
                }
            }
            catch (Exception e)
            {
                Global.Log(Global.LogLevels.Error, e.Source, e.TargetSite.ToString(), e.Message + e.StackTrace);
            }
            return refTypes;
        }

        public static EveSkillInfo ReadSkills()
        {
            FileInfo SkillFileInfo = new FileInfo(Path.Combine(Global.Paths.getResourcePath(), "SkillInfo.xml"));
            XmlSerializer serializer = new XmlSerializer(typeof(EveSkillInfo));
            FileStream fs;
            XmlReader reader;
            if (SkillFileInfo.Exists)
            {
                // The finally block closes the stream even when Deserialize throws; the exception
                // itself still reaches the caller.
                fs = new FileStream(SkillFileInfo.FullName, FileMode.Open);
                try
                {
                    reader = new System.Xml.XmlTextReader(fs);
                    EveSkillInfo skills = (EveSkillInfo)serializer.Deserialize(reader);
                    return skills;
                }
                finally
                {
                    fs.Close();
                }
            }
            else
            {
                // Unlike the branch above, download or parse failures here are not caught; on
                // success the result is written to SkillInfo.xml so the next call takes the file
                // branch.
                System.IO.StringReader sr = new System.IO.StringReader(WebInterface.GetSkillInfo());
                EveSkillInfo si = (EveSkillInfo)serializer.Deserialize(sr);
                XMLHandler.SerializeClassToFile(si,Path.Combine(Global.Paths.getResourcePath(), "SkillInfo.xml"));
                return si;
            }
        }

        public static PlayerInfo ReadXmlCharFromSite(int charid)
        {
            string response = WebInterface.GetCharInfo(charid.ToString());
            DateTime cacheTime = DateTime.Now;

            // An empty response or any error element gives null; the cache time CheckForErrors may
            // fill in is discarded here. Malformed XML makes CheckForErrors throw instead.
            if (response == string.Empty || CheckForErrors(response, ref cacheTime))
                return null;

            // The serializer is built per call and expects the response root to match PlayerInfo's
            // XML mapping, or Deserialize throws.
            XmlSerializer serializer = new XmlSerializer(typeof(PlayerInfo));

            System.IO.StringReader sr = new System.IO.StringReader(response);

            return (PlayerInfo)serializer.Deserialize(sr);
        }

        public static Players ReadCharListFromSite()
        {
            string response = WebInterface.GetAccountChars();
            DateTime cacheTime = DateTime.Now;
            // Same guard as ReadXmlCharFromSite: empty text or an API error element returns null
            // rather than a partial list.
            if (response == string.Empty || CheckForErrors(response, ref cacheTime))
                return null;

            XmlSerializer serializer = new XmlSerializer(typeof(Players));

            System.IO.StringReader sr = new System.IO.StringReader(response);

            return (Players)serializer.Deserialize(sr);
        }

        public static void SerializeClassToFile(object obj, string FullPath)
        {
            // A null object writes nothing and leaves any existing file untouched; otherwise
            // FileMode.Create truncates an existing file first.
            if (obj == null) return;

            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            Stream xmlstream = File.Open(FullPath, FileMode.Create);

            serializer.Serialize(xmlstream, obj);
            xmlstream.Close();
        }

        /// <summary>
        /// The caller must cast the result to the same type it passes in; a missing file makes
        /// File.Open throw before the try.
        /// </summary>
        public static object DeserializeFileToClass(Type type, string FullPath)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            Stream xmlstream = File.Open(FullPath, FileMode.Open);
            try
            {
                object result = serializer.Deserialize(xmlstream);
                return result;
            }
            finally
            {
                xmlstream.Close();
            }
        }

        public static void WritePrices(PricesDataTable dtable)
        {
            Stream stream = File.Open(PfilePath, FileMode.Create);
            
            // The schema is embedded so ReadXml can rebuild the columns; the true flag also writes
            // related child tables.
            dtable.WriteXml(stream, XmlWriteMode.WriteSchema , true);

            stream.Close();
        }

        /// <summary>
        /// With an existing file, rows are read into a separate empty table and merged, so dtable
        /// is untouched if ReadXml fails. Without one, default rows are built from settings and
        /// saved. Errors on either path are logged, not thrown.
        /// </summary>
        public static void ReadPrices(string filePath, PricesDataTable dtable)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // A new EveAPI instance supplies a fresh Prices table with the same schema as
                    // dtable, which Merge needs to line up the columns.
                    PricesDataTable read = new EveAPI().Prices;
                    read.ReadXml(filePath);
                    dtable.Merge(read);
                    // AcceptChanges marks the merged rows as unchanged, so they do not show up as
                    // pending edits.
                    dtable.AcceptChanges();
                }
                else
                {
                    // Keyed by type ID; each value holds the buy price string at index 0 and the
                    // sell string at index 1. Entries with one setting use it for both.
                    Dictionary<int, string[]> datarows = new Dictionary<int, string[]>();
                    PricesRow prow;

                    datarows[34] = new string[] {Properties.Settings.Default.TritaniumPrices, Properties.Settings.Default.TritaniumSellPrices};
                    datarows[35] = new string[] { Properties.Settings.Default.PyeritePrices, Properties.Settings.Default.PyeriteSellPrices};
                    datarows[36] = new string[] {Properties.Settings.Default.MexallonPrices, Properties.Settings.Default.MexallonSellPrices};
                    datarows[37] = new string[] {Properties.Settings.Default.IsogenPrices, Properties.Settings.Default.IsogenSellPrices};
                    datarows[38] = new string[] {Properties.Settings.Default.NocxiumPrices, Properties.Settings.Default.NocxiumSellPrices};
                    datarows[39] = new string[] { Properties.Settings.Default.ZydrinePrices, Properties.Settings.Default.ZydrineSellPrices};
                    datarows[40] = new string[] { Properties.Settings.Default.MegacytePrices, Properties.Settings.Default.MegacyteSellPrices };
                    datarows[11399] = new string[] { Properties.Settings.Default.MorphitePrices, Properties.Settings.Default.MorphiteSellPrices};
                    datarows[16274] = new string[] { Properties.Settings.Default.HelIsotopePrice, Properties.Settings.Default.HelIsotopePrice };
                    datarows[17887] = new string[] { Properties.Settings.Default.OxyIsotopePrice, Properties.Settings.Default.OxyIsotopePrice };
                    datarows[17888] = new string[] { Properties.Settings.Default.NitIsotopePrice, Properties.Settings.Default.NitIsotopePrice };
                    datarows[17889] = new string[] { Properties.Settings.Default.HydIsotopePrice, Properties.Settings.Default.HydIsotopePrice };
                    datarows[9848] = new string[] { Properties.Settings.Default.RoboticsPrice, Properties.Settings.Default.RoboticsPrice};
                    datarows[44] = new string[] { Properties.Settings.Default.UraniumPrice, Properties.Settings.Default.UraniumPrice };
                    datarows[16272] = new string[] { Properties.Settings.Default.WaterPrice, Properties.Settings.Default.WaterPrice };
                    datarows[16273] = new string[] { Properties.Settings.Default.OzonePrice, Properties.Settings.Default.OzonePrice };
                    datarows[3683] = new string[] { Properties.Settings.Default.OxygenPrice, Properties.Settings.Default.OxygenPrice };
                    datarows[3689] = new string[] { Properties.Settings.Default.PartsPrice, Properties.Settings.Default.PartsPrice };
                    datarows[9832] = new string[] { Properties.Settings.Default.CoolantPrice, Properties.Settings.Default.CoolantPrice};

                    foreach (KeyValuePair<int, string[]> row in datarows)
                    {
                        prow = dtable.NewPricesRow();
                        prow.TypeID = row.Key;
                        // Needs MainForm.Items loaded with every key above; a missing ID throws,
                        // the outer catch logs it, and rows added before it stay in dtable while
                        // AcceptChanges and WritePrices are skipped.
                        prow.TypeName = ((ItemInfo)MainForm.Items[row.Key]).TypeName;
                        prow.RegionName = MainForm.Locations.Regions[Properties.Settings.Default.Region].RegionName;
                        // Only the column named by the setting is filled; the other buy columns
                        // keep their default. An unmatched setting value fills no buy column at
                        // all.
                        switch (Properties.Settings.Default.BuyPriceType)
                        {
                            case "BuyMedian":
                                prow.BuyMedian = Convert.ToDecimal(row.Value[0]);
                                break;
                            case "BuyMean":
                                prow.BuyMean = Convert.ToDecimal(row.Value[0]);
                                break;
                            case "BuyLow":
                                prow.BuyLow = Convert.ToDecimal(row.Value[0]);
                                break;
                            case "BuyHigh":
                                prow.BuyHigh = Convert.ToDecimal(row.Value[0]);
                                break;
                        }
                        // Same rule for sell prices, which take index 1 of the pair; SellOptimal
                        // is a fifth choice with no buy counterpart.
                        switch (Properties.Settings.Default.SellPriceType)
                        {
                            case "SellMedian":
                                prow.SellMedian = Convert.ToDecimal(row.Value[1]);
                                break;
                            case "SellMean":
                                prow.SellMean = Convert.ToDecimal(row.Value[1]);
                                break;
                            case "SellLow":
                                prow.SellLow = Convert.ToDecimal(row.Value[1]);
                                break;
                            case "SellHigh":
                                prow.SellHigh = Convert.ToDecimal(row.Value[1]);
                                break;
                            case "SellOptimal":
                                prow.SellOptimal = Convert.ToDecimal(row.Value[1]);
                                break;
                        }
                        dtable.AddPricesRow(prow);
                    }
                    // Rows are accepted before saving, then written to PfilePath, so the next call
                    // finds a file there and takes the merge branch.
                    dtable.AcceptChanges();
                    WritePrices(dtable);
                }
            }
            catch (Exception e)
            {
                Global.Log(Global.LogLevels.Error, "XMLHandler", "ReadPrices", e.ToString());
            }
        }
       
        /// <summary>
        /// Parses the raw response first; malformed XML throws XmlException to the caller rather
        /// than counting as an API error.
        /// </summary>
        public static bool CheckForErrors(string response, ref DateTime cachetime)
        {                   
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(response);
            return CheckForErrors(xmldoc, ref cachetime);
        }
        
        /// <summary>
        /// Returns true if an error element appears anywhere in the document, false otherwise;
        /// cachetime changes only when a time can be extracted.
        /// </summary>
        public static bool CheckForErrors(XmlDocument xdoc,ref DateTime cachetime)
        {            
            XmlNode error = xdoc.SelectSingleNode("//error");
            if (error == null)
                return false;

            //Process 'too early to call me' errors
            try { MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, error.InnerText); }
            catch { }
            // The prefix is 39 characters long, so Substring(39) assumes the message begins with
            // it, though Contains would also match it further in.
            if (error.InnerText.Contains("Assets already downloaded: retry after "))
            {
                string ctimestring = error.InnerText.Substring(39);
                // The final character is dropped, and the text between the prefix and that
                // character must parse as a date, or DateTime.Parse throws.
                ctimestring = ctimestring.Remove(ctimestring.Length - 1);
                cachetime = DateTime.Parse(ctimestring);
                return true;
            }
            else
            {
                // For every other error the cachedUntil element, if present, sets the time; the
                // method still returns true when there is none.
                XmlNode ctimenode = xdoc.SelectSingleNode("//cachedUntil");
                if (ctimenode != null)
                {
                    cachetime = DateTime.Parse(ctimenode.InnerText);
                }
            }

            return true;
        }

        /// <summary>
        /// Dictionary values are copied into an array because the serializer writes the array;
        /// BluePrint[] converts to Item[] here, so BluePrint derives from Item.
        /// </summary>
        public static void WriteInventory(Dictionary<int, BluePrint> Blueprints, string filename)
        {
            BluePrint[] t = new BluePrint[Blueprints.Count];
            Blueprints.Values.CopyTo(t, 0);
            WriteInventory(t, filename);
        }

        public static void WriteInventory(Dictionary<int, Item> Items, string filename)
        {
            Item[] t = new Item[Items.Count];
            Items.Values.CopyTo(t,0);
            WriteInventory(t, filename);
        }

        /// <summary>
        /// The serializer uses the array's runtime type, so an array built by the BluePrint
        /// overload is written as BluePrint[], not Item[].
        /// </summary>
        public static void WriteInventory(Item[] Items, string filename)
        {
            // The name is taken relative to the resource folder, while ReadInventory expects a
            // full path.
            string filePath = Path.Combine(Global.Paths.getResourcePath(), filename);
            Stream xmlstream = File.Open(filePath, FileMode.Create);
            XmlSerializer serializer = new XmlSerializer(Items.GetType());
            serializer.Serialize(xmlstream, Items);
            xmlstream.Close();
        }

        public static Item[] ReadInventory(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Item[]));
            // FileMode.Open throws when the file is missing; the streams are not closed if
            // Deserialize throws.
            FileStream fs = new FileStream(filePath, FileMode.Open);
            XmlReader reader = new System.Xml.XmlTextReader(fs);
            Item[] result = (Item[])serializer.Deserialize(reader);
            reader.Close();
            fs.Close();
            return result;
        }

        /// <summary>
        /// Reads the older inventory layout: an Inventory root whose first attribute, when present,
        /// gives "Item" or "Blueprint" (the default), with one Name element per entry. Returns null
        /// on a missing file, an unloadable file, or any error while building entries.
        /// </summary>
        public static Item[] ReadOldInventory(string filePath)
        {
            string itemtype = "Blueprint";
            if (!File.Exists(filePath))
                return null;
            StreamReader sr = new StreamReader(filePath);
            XmlTextReader reader = new System.Xml.XmlTextReader(sr);
            XmlDocument xdoc = new XmlDocument();
            bool loadFailed = false;
            try
            {
                xdoc.Load(reader);
            }
            catch
            {
                loadFailed = true;
            }
            try
            {
                if (!loadFailed)
                {
                    ListViewItem tempLV = new ListViewItem();
                    XmlNodeList itemList = xdoc.SelectNodes("Inventory");
                    // A document without an Inventory root makes itemList[0] null; the
                    // NullReferenceException is caught below and null is returned.
                    if (itemList[0].Attributes.Count > 0)
                        itemtype = itemList[0].Attributes[0].Value;
                    itemList = xdoc.SelectNodes("Inventory/Name");
                    Item[] ItemArray = new Item[itemList.Count];
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        tempLV = new ListViewItem();
                        XmlNode item = itemList[i];
                        XmlNodeList subitems = item.ChildNodes;
                        // SubItems[0] of a ListViewItem is the item's own text, so child 0 is the
                        // name, child 1 is skipped, and child k (k ≥ 2) lands at SubItems[k-1].
                        tempLV.Name = tempLV.Text = subitems[0].InnerText;
                        for (int j = 2; j < subitems.Count; j++)
                        {
                            tempLV.SubItems.Add(subitems[j].InnerText);
                        }
                        // An itemtype other than "Item" or "Blueprint" fills no slot, so every
                        // element of the returned array is null.
                        if(itemtype == "Item")
                        {
                            Item tempitem = new Item(MainForm.ItemNames[tempLV.SubItems[0].Text]);
                            // By that mapping Amount comes from child 2 and TotalCostToBuy from
                            // child 5; a name missing from ItemNames throws and the whole read
                            // returns null.
                            tempitem.Amount = (long)Convert.ToDecimal(tempLV.SubItems[1].Text);
                            tempitem.TotalCostToBuy = Convert.ToDecimal(tempLV.SubItems[4].Text);
                            ItemArray[i] = tempitem;
                        }
                        else if (itemtype == "Blueprint")
                        {
                            BluePrint tempbl;
                            // Child 2 holds the tech level; Runs, ME, PE and cost come from
                            // children 4 to 7. Any other tech level skips the entry, leaving a
                            // null slot in the array.
                            if (tempLV.SubItems[1].Text == "1")
                                tempbl = new BluePrint(MainForm.Tech1BlueprintNames[tempLV.SubItems[0].Text]);
                            else if (tempLV.SubItems[1].Text == "2")
                                tempbl = new BluePrint(MainForm.Tech2BlueprintNames[tempLV.SubItems[0].Text]);
                            else
                                continue;

                            tempbl.Runs = Convert.ToInt32(tempLV.SubItems[3].Text);
                            tempbl.ME = Convert.ToInt32(tempLV.SubItems[4].Text);
                            tempbl.PE = Convert.ToInt32(tempLV.SubItems[5].Text);
                            tempbl.TotalCostToBuy = Convert.ToDecimal(tempLV.SubItems[6].Text);
                            ItemArray[i] = tempbl;
                        }
                    }
                    // The finally block below closes the reader and stream again; it also covers
                    // the load-failed and exception paths that skip these lines.
                    reader.Close();
                    sr.Close();
                    return ItemArray;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                // The logged name differs from the method name; a null InnerException adds nothing
                // to the text, leaving only the stack trace.
                Global.Log(Global.LogLevels.Error, "XMLHandler", "LoadOldInventory", e.InnerException + e.StackTrace);
                return null;
            }
            finally
            {
                reader.Close();
                sr.Close();
            }
        }
    }
}
