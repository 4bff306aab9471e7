/*
 * Fills a character's orders table from its Orders.xml file, and downloads market orders off the
 * window's thread through a delegate's BeginInvoke. The callback moves itself onto the window's
 * thread. It then parses the reply and handles API errors by keeping the next download time. It
 * merges rows by orderID and stores cachedUntil. Finally it accepts the changes, rewrites
 * Orders.xml and raises the orders-changed event. The table and the cache times on Character are
 * the shared state.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Xml;

namespace EVEMEEPv2
{
    public static class MarketOrders
    {
        /// <summary>
        /// Matches WebInterface.GetMarketOrders; EndInvoke returns its reply text.
        /// </summary>
        private delegate string UpdateOrdersDelegate(string CharID, bool corp);

        public static void InitialOrderLoad(Character Char)
        {
            // The same file that EndUpdateOrders writes after each successful update.
            FileInfo f = new FileInfo(Path.Combine(Char.FolderPath, "Orders.xml"));
            try
            {
                if (f.Exists)
                {
                    Char.OrdersTable.ReadXml(f.FullName);
                    // Marks the loaded rows as unchanged.
                    Char.OrdersTable.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // A failed read is logged, and the table keeps whatever was read.
                Global.Log(Global.LogLevels.Error, "MarketOrders", "InitialOrderLoad", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Downloads the character's (or its corporation's) market orders into its orders table.
        /// </summary>
        public static void BeginUpdateOrders(Character Char, bool corp)
        {
            if (Char == null)
                return;

            UpdateOrdersDelegate update = new UpdateOrdersDelegate(WebInterface.GetMarketOrders);
            // The state array holds the character at index 0 and the corp flag at index 1; the
            // callback reads them back by position.
            update.BeginInvoke(Char.CharacterID.ToString(), corp, new AsyncCallback(EndUpdateOrders), new object[] { Char, corp });
        }

        private static void EndUpdateOrders(IAsyncResult iar)
        {
            // the orders grids show the table: change it on the window's thread
            if (MainForm.MainWindow.InvokeRequired)
            {
                try
                {
                    // Runs the same callback again with the same IAsyncResult; if BeginInvoke
                    // throws, the update is dropped.
                    MainForm.MainWindow.BeginInvoke(new AsyncCallback(EndUpdateOrders), iar);
                }
                catch { }
                return;
            }

            Character Char = (Character)((object[])iar.AsyncState)[0];
            bool corp = (bool)((object[])iar.AsyncState)[1];
            // Any exception thrown by GetMarketOrders surfaces from EndInvoke here.
            string result = ((UpdateOrdersDelegate)((AsyncResult)iar).AsyncDelegate).EndInvoke(iar);

            XmlDocument XMLResult = new XmlDocument();
            // An empty reply is treated as no response from the server.
            if (result != string.Empty)
            {
                try
                {
                    XMLResult.LoadXml(result);
                }
                catch (XmlException err)
                {
                    MainForm.MainWindow.SetStatusStrip(string.Format("Error getting {0} Market Orders for {1}, {2}", corp ? "Corp" : "Personal", Char.CharacterName, err.Message));
                    return;
                }
            }
            else
            {
                MainForm.MainWindow.SetStatusStrip(string.Format("Error getting {0} Market Orders for {1}, No response from server. ", corp ? "Corp" : "Personal", Char.CharacterName));
                return;
            }

            DateTime nextDownload = corp ? Char.CorpOrdersCache : Char.OrdersCache;
            // On an API error, CheckForErrors returns true and may move nextDownload through ref;
            // the time is kept as the corp or personal cache time, and the table is left
            // untouched.
            if (XMLHandler.CheckForErrors(XMLResult, ref nextDownload))
            {
                if (corp)
                    Char.CorpOrdersCache = nextDownload;
                else
                    Char.OrdersCache = nextDownload;
                return;
            }

            EveAPI.OrdersDataTable dt = Char.OrdersTable;
            foreach (XmlNode node in XMLResult.SelectNodes("//row"))
            {
                bool newRow = true;
                // Looks up an existing order by orderID so that it is updated in place instead of
                // duplicated.
                EveAPI.OrdersRow dr = dt.FindByorderID(int.Parse(node.Attributes["orderID"].Value));
                if (dr == null)
                    dr = dt.NewOrdersRow();
                else
                    newRow = false;

                foreach (XmlAttribute attrib in node.Attributes)
                {
                    // Attributes that have no matching column are ignored.
                    if (dt.Columns.Contains(attrib.Name))
                    {
                        DataColumn col = dt.Columns[attrib.Name];

                        // A bool column is true only for "1"; other columns are parsed with en-US
                        // culture, so decimal points parse the same whatever the machine's locale.
                        if (col.DataType == typeof(bool))
                            dr[col] = attrib.Value == "1";
                        else
                            dr[col] = Convert.ChangeType(attrib.Value, col.DataType, new System.Globalization.CultureInfo("en-US"));
                    }
                }

                // the API names neither the station nor the type, and its orders are as of its current time
                dr.lastUpdated = DateTime.Parse(XMLResult.SelectSingleNode("//currentTime").InnerText);
                // Falls back to the station ID as text when the station is not in the known
                // locations.
                dr.stationName = MainForm.Locations.Stations.ContainsKey(dr.stationID) ? MainForm.Locations.Stations[dr.stationID].StationName : dr.stationID.ToString();
                dr.typeName = new Item(dr.typeID).TypeName;
                dr.isCorp = corp;

                // Existing rows are accepted at once so that they do not stay marked as modified.
                if (newRow)
                    dt.AddOrdersRow(dr);
                else
                    dr.AcceptChanges();
            }

            // Sets the time before which the next download should wait.
            XmlNode cacheNode = XMLResult.SelectSingleNode("//cachedUntil");
            if (corp)
                Char.CorpOrdersCache = DateTime.Parse(cacheNode.InnerText);
            else
                Char.OrdersCache = DateTime.Parse(cacheNode.InnerText);

            dt.AcceptChanges();
            // The schema is written with the data so that ReadXml in InitialOrderLoad can restore
            // the columns.
            dt.WriteXml(Path.Combine(Char.FolderPath, "Orders.xml"), XmlWriteMode.WriteSchema, true);
            MainForm.MainWindow.SetStatusStrip(string.Format("{0} Market Orders update finished successfully for {1}", (corp ? "Corp" : "Personal"), Char.CharacterName));
            // Raised only after the table and the file are both up to date.
            Global.RaiseOrdersChanged(Char);
        }
    }
}
