/*
 * Keeps each character's industry job table in step with the web service and persists it to
 * Industry.xml in the character's folder. InitialIndustryLoad fills the table from that file.
 * BeginUpdateIndustry runs UpdateIndustry on a background thread through a delegate.
 * UpdateIndustry downloads the XML, reports failures on the main window's status strip, and hands
 * a successful result to the window's thread. There, rows are merged by jobID, the cache time is
 * updated, some rows are pruned, and the table is saved. EndUpdateIndustry completes the call and
 * raises the industry-changed event, which can happen before the posted merge has run.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Globalization;
using System.Runtime.Remoting.Messaging;

namespace EVEMEEPv2
{
    public static class ScienceIndustry
    {
        public static void InitialIndustryLoad(Character Char)
        {
            FileInfo f = new FileInfo(Path.Combine(Char.FolderPath, "Industry.xml"));
            try
            {
                // A missing file leaves the table as it is; a corrupt file is logged and otherwise
                // ignored.
                if(f.Exists)
                {
                    Char.IndustryTable.ReadXml(f.FullName);
                    // Marks the loaded rows as unchanged, so only later edits count as
                    // modifications.
                    Char.IndustryTable.AcceptChanges();
                }
            }
            catch(Exception ex)
            {
                Global.Log(Global.LogLevels.Error, "Industry", "InitialIndustrylLoad", ex.Message + ex.StackTrace);
            }
        }

        private delegate void UpdateIndustryDelegate(Character Char, bool corp);

        public static void BeginUpdateIndustry(Character Char, bool corp)
        {
            if(Char == null)
                return;

            UpdateIndustryDelegate update = new UpdateIndustryDelegate(UpdateIndustry);
            // Char is passed as the async state so that EndUpdateIndustry can recover it on
            // completion.
            update.BeginInvoke(Char,corp, new AsyncCallback(EndUpdateIndustry), Char);
        }

        public static void UpdateIndustry(Character Char, bool corp)
        {
            if(Char == null)
                return;

            XmlDocument XMLResult = new XmlDocument();
            string result = WebInterface.GetIndustry(Char.CharacterID.ToString(), corp);
            // An empty string is treated as no response from the server.
            if(result != string.Empty)
            {
                try
                {
                    XMLResult.LoadXml(result);
                }
                catch(XmlException err)
                {
                    try
                    {
                        // Errors while showing the status, such as the window being closed, are
                        // swallowed.
                        MainForm.MainWindow.Invoke(
                            MainForm.MainWindow.SetStatusStrip,
                            string.Format("Error getting {0} Industry data for {1}, {2}", corp ? "Corp" : "Personal", Char.CharacterName, err.Message));
                    }
                    catch { }

                    return;
                }
            }
            else
            {
                try
                {
                    MainForm.MainWindow.Invoke(
                        MainForm.MainWindow.SetStatusStrip,
                        string.Format("Error getting {0} Industry data for {1}, No response from server. ", corp ? "Corp" : "Personal", Char.CharacterName));
                }
                catch { }

                return;
            }

            DateTime nextDownload;
            if(!corp)
                nextDownload = Char.PersonalIndustryCache;
            else
                nextDownload = Char.CorpIndustryCache;

            // When CheckForErrors returns true, the cache time it passes back through the ref
            // argument is stored in the field that matches corp.
            if(XMLHandler.CheckForErrors(XMLResult, ref nextDownload))
            {
                if(corp)
                    Char.CorpIndustryCache = nextDownload;
                else
                    Char.PersonalIndustryCache = nextDownload;
            }
            else //we got data back, now to check it on the window's thread, which shows the table
            try { MainForm.MainWindow.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate
            {
                EveAPI.IndustryDataTable dt = Char.IndustryTable;

                // Suspends notifications, index upkeep and constraints until EndLoadData, so the
                // many row edits are applied as one batch.
                dt.BeginLoadData();

                foreach(XmlNode node in XMLResult.SelectNodes("//row"))
                {
                    bool newRow = true;
                    // An existing job with the same jobID is updated in place; otherwise a new row
                    // is filled and added.
                    EveAPI.IndustryRow dr = dt.FindByjobID(int.Parse(node.Attributes["jobID"].Value));
                    if(dr == null)
                        dr = dt.NewIndustryRow();
                    else
                        newRow = false;

                    foreach(XmlAttribute attrib in node.Attributes)
                    {
                        // Only attributes whose names match table columns are copied; the rest are
                        // ignored.
                        if(dt.Columns.Contains(attrib.Name))
                        {
                            DataColumn col = dt.Columns[attrib.Name];

                            if(col.DataType == typeof(bool))
                            {
                                // A boolean column gets true only for "1"; any other value,
                                // including "0", gives false.
                                if(attrib.Value == "1")
                                    dr[col] = true;
                                else
                                    dr[col] = false;
                            }
                            else
                            {
                                // Uses the en-US culture so values parse the same on any system
                                // locale; for example, "1.5" converts to 1.5 even where the comma
                                // is the decimal separator.
                                dr[col] = Convert.ChangeType(attrib.Value, col.DataType, new System.Globalization.CultureInfo("en-US"));
                            }
                        }
                    }

                    dr.isCorp = corp;

                    if(newRow)
                        dt.AddIndustryRow(dr);
                    else
                        dr.AcceptChanges();

                }

                // Parsed with the current culture. A missing cachedUntil node would make this
                // throw inside the posted delegate.
                XmlNode cacheNode = XMLResult.SelectSingleNode("//cachedUntil");
                if(!corp)
                    Char.PersonalIndustryCache = DateTime.Parse(cacheNode.InnerText);
                else
                    Char.CorpIndustryCache = DateTime.Parse(cacheNode.InnerText);

                //Remove inactive & old jobs
                foreach(DataRow r in Char.IndustryTable.Select("jobID < 1"))
                {
                    EveAPI.IndustryRow row = (EveAPI.IndustryRow)r;
                    // Only rows of the same kind (personal or corp) as this update are pruned; the
                    // other kind is left alone.
                    if(row.isCorp != corp)
                        continue;

                    // Rows with jobID below 1 are removed once beginProductionTime is earlier than
                    // the current UTC time.
                    if(row.beginProductionTime < DateTime.Now.ToUniversalTime())
                        row.Delete();
                }

                dt.EndLoadData();
                dt.AcceptChanges();

                // Writes the schema along with the data, so a later ReadXml restores the column
                // types.
                dt.WriteXml(Path.Combine(Char.FolderPath, "Industry.xml"), System.Data.XmlWriteMode.WriteSchema, true);
                try
                {
                    MainForm.MainWindow.Invoke(
                        MainForm.MainWindow.SetStatusStrip,
                        string.Format("{0} Industry update finished successfully for {1}", (corp ? "Corp" : "Personal"), Char.CharacterName));
                }
                catch{ }
            }); } catch { }
        }

        private static void EndUpdateIndustry(IAsyncResult iar)
        {
            Character Char = (Character)iar.AsyncState;
            AsyncResult result = (AsyncResult)iar;

            UpdateIndustryDelegate update = (UpdateIndustryDelegate)result.AsyncDelegate;
            // EndInvoke rethrows any exception raised inside UpdateIndustry, in which case the
            // event below is not raised.
            update.EndInvoke(iar);

            Global.RaiseIndustryChanged(Char);
        }
    }
}
