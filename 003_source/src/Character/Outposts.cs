/*
 * Keeps the outpost stations in MainForm.Locations.Stations in step with a saved file and the web
 * service. LoadOutpostSave merges the saved list into the stations and may start an update.
 * BeginUpdateOutposts runs UpdateOutposts on a thread-pool thread when internet use is allowed.
 * UpdateOutposts fetches and parses the response, then queues UpdateOutpostsFrom on the window's
 * thread without waiting. That method checks for errors, replaces matching stations, rewrites the
 * saved file and stores the cache time in the settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace EVEMEEPv2
{
    public static class Outposts
    {
        private delegate void UpdateOutpostsDelegate();

        public static void LoadOutpostSave()
        {
            string file = Path.Combine(Global.Paths.getResourcePath(), "Outposts.xml");
            if (File.Exists(file))
            {
                // A later entry with the same StationID replaces an earlier one and any station
                // already held under that ID.
                List<StationInfo> outSave = (List<StationInfo>)XMLHandler.DeserializeFileToClass(typeof(List<StationInfo>), file);
                foreach (StationInfo outpost in outSave)
                {
                    MainForm.Locations.Stations[outpost.StationID] = outpost;
                }
            }
            // An update starts whenever the stored cache time is earlier than five days from now.
            if (Properties.Settings.Default.OutpostsCache < DateTime.Now.AddDays(5))
            {
                BeginUpdateOutposts();
            }
        }
        public static void BeginUpdateOutposts()
        {
            // With internet use turned off, nothing is fetched and no callback runs.
            if (!EVEMEEPv2.Properties.Settings.Default.UseInternet) return;

            UpdateOutpostsDelegate update = new UpdateOutpostsDelegate(UpdateOutposts);
            update.BeginInvoke(new AsyncCallback(EndUpdateOutposts), null);
        }
        public static void UpdateOutposts()
        {
            XmlDocument doc = new XmlDocument();

            string apiResponse = WebInterface.GetOutposts();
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
                        MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, "Error getting Outposts, " + err.Message);
                    }
                    catch { }
                    return;
                }
            }
            else
            {
                try
                {
                    MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, "Error getting Outposts, No response from server.");
                }
                catch { }
                return;
            }

            // the window reads the stations and saves the settings: change them on its thread
            try
            {
                // BeginInvoke does not wait, so this worker, and EndUpdateOutposts, may finish
                // before the stations change.
                MainForm.MainWindow.BeginInvoke(new UpdateOutpostsFromDelegate(UpdateOutpostsFrom), doc);
            }
            catch { }
        }
        private delegate void UpdateOutpostsFromDelegate(XmlDocument doc);
        private static void UpdateOutpostsFrom(XmlDocument doc)
        {
            DateTime cache = Properties.Settings.Default.OutpostsCache;
            // When the check reports an error, only the cache time, possibly changed by the check,
            // is saved; the stations and the file stay as they were.
            if (XMLHandler.CheckForErrors(doc, ref cache))
            {
                Properties.Settings.Default.OutpostsCache = cache;
                Properties.Settings.Default.Save();
                return;
            }

            List<StationInfo> outSave = new List<StationInfo>();

            XmlNodeList rowset = doc.SelectNodes("//row");
            foreach (XmlNode node in rowset)
            {
                // A row that lacks an attribute, holds an unparsable number or names a solar
                // system missing from Systems throws and is skipped on its own; the region is
                // taken from that system.
                try
                {
                    StationInfo outpost = new StationInfo();
                    outpost.StationID = int.Parse(node.Attributes["stationID"].Value);
                    outpost.StationName = node.Attributes["stationName"].Value;
                    outpost.StationTypeID = int.Parse(node.Attributes["stationTypeID"].Value);
                    outpost.SystemID = int.Parse(node.Attributes["solarSystemID"].Value);
                    SystemInfo sys = MainForm.Locations.Systems[outpost.SystemID];
                    outpost.RegionID = sys.RegionID;
               
                    MainForm.Locations.Stations[outpost.StationID] = outpost;
                    outSave.Add(outpost);
                }
                catch { }
            }

            // The file is rewritten with only the outposts parsed from this response, and
            // LoadOutpostSave reads it at the next start.
            XMLHandler.SerializeClassToFile(outSave, Path.Combine(Global.Paths.getResourcePath(), "Outposts.xml"));

            // get cachedUntil time
            XmlNode cachedNode = doc.SelectSingleNode(@"//cachedUntil");
            Properties.Settings.Default.OutpostsCache = DateTime.Parse(cachedNode.InnerText);
            Properties.Settings.Default.Save();
        }

        private static void EndUpdateOutposts(IAsyncResult iar)
        {
            System.Runtime.Remoting.Messaging.AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            UpdateOutpostsDelegate del = (UpdateOutpostsDelegate)ar.AsyncDelegate;

            // Rethrows any exception from UpdateOutposts on the callback thread.
            del.EndInvoke(iar);
        }
    }
}
