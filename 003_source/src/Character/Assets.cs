/*
 * Downloads a character's personal or corporation assets and rebuilds its inventory from the
 * returned XML. BeginUpdateAssets runs UpdateAssets on a thread-pool thread. UpdateAssets fetches
 * the response and reports an empty or unreadable one on the status strip. It also lets
 * XMLHandler.CheckForErrors stop the update while keeping its cache time. Otherwise it hands the
 * document synchronously to the window's thread, where UpdateAssetsFrom refills the inventory
 * through the recursive AddItem and records the cache and current times. Only after all that does
 * EndUpdateAssets raise the inventory LoadFinished event.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace EVEMEEPv2
{
    public static class Assets
    {
        private delegate void UpdateAssetsDelegate(Character Char, bool corp);
        public static void BeginUpdateAssets(Character Char, bool corp)
        {
            if (Char == null) return;
            UpdateAssetsDelegate update = new UpdateAssetsDelegate(UpdateAssets);
            // The callback gets no state object, since EndUpdateAssets recovers this delegate from
            // the async result.
            update.BeginInvoke(Char, corp, new AsyncCallback(EndUpdateAssets), null);
        }

        public static void UpdateAssets(Character Char, bool corp)
        {
            if (Char == null) return;
            XmlDocument doc = new XmlDocument();

            // An empty string counts as no response; anything else must parse as XML before the
            // error check runs.
            string apiResponse = WebInterface.GetAssets(Char.CharacterID.ToString(), corp);
            if (apiResponse != string.Empty)
            {
                try
                {
                    doc.LoadXml(apiResponse);
                }
                catch (XmlException err)
                {
                    try
                    {
                        // Status messages go through Invoke onto the window's thread; if that call
                        // fails, for example because the window is gone, the exception is dropped
                        // and the worker just returns.
                        MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, string.Format("Error getting Assets for {0}, {1}", Char.CharacterName, err.Message));
                    }
                    catch { }
                    return;
                }
            }
            else
            {
                try
                {
                    MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, string.Format("Error getting Assets for {0}, No response from server. ", Char.CharacterName));
                }
                catch { }
                return;
            }

            // The cache time of the chosen side is passed by ref so the error check can change it,
            // and it is written back to that same side.
            DateTime cache;
            if (!corp)
                cache = Char.PersonalAssetsCache;
            else
                cache = Char.CorpAssetsCache;

            if (XMLHandler.CheckForErrors(doc, ref cache))
            {
                if (!corp)
                    Char.PersonalAssetsCache = cache;
                else
                    Char.CorpAssetsCache = cache;

                return;
            }

            // the window shows the assets: change them on its thread, before the load is announced as finished
            try
            {
                MainForm.MainWindow.Invoke(new UpdateAssetsFromDelegate(UpdateAssetsFrom), Char, corp, doc);
            }
            catch { }
        }
        private delegate void UpdateAssetsFromDelegate(Character Char, bool corp, XmlDocument doc);
        /// <summary>
        /// Runs on the window's thread. Each top-level row goes through AddItem, which walks the
        /// nested rows itself. An exception here reaches the empty catch around Invoke in
        /// UpdateAssets, so rows added before it stay in the inventory.
        /// </summary>
        private static void UpdateAssetsFrom(Character Char, bool corp, XmlDocument doc)
        {
            // Clears the personal or corp items, as corp selects, before any row is added back, so
            // repeated updates do not pile up.
            Char.Assets.ClearItems(corp);
            //Parse Assets
            XmlNodeList assetList = doc.SelectNodes("eveapi/result/rowset/row");
            foreach (XmlNode node in assetList)
            {
                Char.Assets.AddItem(AddItem(null, node, corp, Char));
            }

            // get cachedUntil time
            XmlNode cachedNode = doc.SelectSingleNode(@"//cachedUntil");

            // A missing cachedUntil or currentTime node makes InnerText throw after the items were
            // already added.
            if (!corp)
                Char.PersonalAssetsCache = DateTime.Parse(cachedNode.InnerText);
            else
                Char.CorpAssetsCache = DateTime.Parse(cachedNode.InnerText);

            XmlNode currentTimeNode = doc.SelectSingleNode(@"//currentTime");
            Char.Assets.LastUpdated  = DateTime.Parse(currentTimeNode.InnerText);

            // The tree is refilled only when this character is the one on screen; the direct call
            // is fine because this already runs on the window's thread.
            if (MainForm.MainWindow.CharUserCtrl.GetCharacterInfo() == Char)
                MainForm.MainWindow.LoadAssetsTreeView();

            try
            {
                MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, "Assets update finished successfully for " + Char.CharacterName);
            }
            catch { }
        }
        /// <summary>
        /// Builds one item from a row and recurses into its nested rows. Children are added to the
        /// inventory inside the recursion, so each child is added before its parent, which the
        /// caller adds from the return value. typeID, itemID and flag are required; quantity is
        /// optional.
        /// </summary>
        private static Item AddItem(Item parent, XmlNode node, bool corp, Character Char)
        {
            Item item;
            int itemType = Convert.ToInt32(node.Attributes["typeID"].Value);
            if (MainForm.Blueprints.ContainsKey(itemType))
                item = new BluePrint(itemType);
            else
                item = new Item(itemType);

            item.ItemID = Convert.ToInt32(node.Attributes["itemID"].Value);
            if (node.Attributes["quantity"] != null)
                item.Amount = Convert.ToInt32(node.Attributes["quantity"].Value);
            // Example: quantity 3 at a price of 1.5 gives 4.5; with no quantity attribute,
            // whatever Amount the new item starts with is used.
            item.TotalCostToBuy = (decimal)(item.Amount * MainForm.MainWindow.GetItemPrice(item.TypeID));
                
            item.Flag = Convert.ToInt32(node.Attributes["flag"].Value);
            item.IsCorp = corp;

            // A nested item sits in its parent: it takes the parent's ID, type and name, and the
            // parent records the child's type in ChildrenTypes, which the assets tree uses to look
            // up children.
            if (parent != null)
            {
                item.LocationID = parent.ItemID;
                item.LocationTypeID = parent.TypeID;
                item.LocationName = parent.TypeName;
                parent.AddChildType(item.TypeID);
            }
            else
            {
                item.LocationID = Convert.ToInt32(node.Attributes["locationID"].Value);
                // The numeric ID stays as the name when no table below knows the location.
                item.LocationName = item.LocationID.ToString();

                if (MainForm.Locations.Stations.ContainsKey(item.LocationID))
                {
                    item.LocationName = MainForm.Locations.Stations[item.LocationID].StationName;
                    item.LocationTypeID = MainForm.Locations.Stations[item.LocationID].StationTypeID;
                }
                else if (MainForm.Locations.Systems.ContainsKey(item.LocationID))
                {
                    item.LocationName = MainForm.Locations.Systems[item.LocationID].SystemName;
                    item.LocationTypeID = 5;
                }
                //Outpost ID = new id - 6000001
                else if (item.LocationID >= 66000000 && item.LocationID < 67000000)
                {
                    // Example: 66000500 - 6000001 = 60000499; if no station has that ID, the name
                    // stays the numeric location ID.
                    int id = item.LocationID - 6000001;
                    if (MainForm.Locations.Stations.ContainsKey(id))
                    {
                        item.LocationName = MainForm.Locations.Stations[id].StationName;
                        item.LocationTypeID = MainForm.Locations.Stations[id].StationTypeID;
                    }
                }
                //Outpost ID = new id - 6000000
                else if (item.LocationID >= 67000000)
                {
                    // Example: 67000100 - 6000000 = 61000100, looked up the same way.
                    int id = item.LocationID - 6000000;
                    if (MainForm.Locations.Stations.ContainsKey(id))
                    {
                        item.LocationName = MainForm.Locations.Stations[id].StationName;
                        item.LocationTypeID = MainForm.Locations.Stations[id].StationTypeID;
                    }
                }
            }

            if (node.HasChildNodes)
            {
                // Only rows inside a child rowset are recursed into; other child nodes add
                // nothing.
                XmlNodeList rowsetNode = node.SelectNodes("./rowset/row");
                foreach (XmlNode rowNode in rowsetNode)
                {
                    Char.Assets.AddItem(AddItem(item, rowNode, corp, Char));
                }
            }

            return item;
        }
        private static void EndUpdateAssets(IAsyncResult iar)
        {
            // The cast to the remoting AsyncResult gives back the delegate that BeginInvoke
            // started.
            System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            UpdateAssetsDelegate del = (UpdateAssetsDelegate)ar.AsyncDelegate;
           
            // EndInvoke rethrows any exception from UpdateAssets, and then the LoadFinished event
            // below is not raised.
            del.EndInvoke(iar);
            Global.RaiseInventoryChanged(null, -1, null, Global.InventoryEventArgs.InventoryChangeType.LoadFinished);
        }
    }
}
