/*
 * Keeps each character's wallet transactions in a DataTable, loaded from Transactions.xml in the
 * character's folder and refreshed from the market transactions web API. BeginUpdateTransactions
 * runs UpdateTransactions on a thread-pool thread through an asynchronous delegate.
 * UpdateTransactions asks for 1000 rows at a time, each request before the smallest ID seen so
 * far, and parses each row into a new table row that is not yet attached. EndUpdateTransactions
 * then moves to the main window's thread, adds the rows whose IDs the table lacks, raises the
 * change event and writes the table back to the file InitialTransactionLoad reads. Status messages
 * go to the main window's status strip, and failures there are ignored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public static class Transactions
    {
        public static void InitialTransactionLoad(Character Char)
        {
            FileInfo TransactionXmlFile = new FileInfo(Path.Combine(Char.FolderPath, "Transactions.xml"));

            try
            {
                // A missing file leaves the table as it is, and a file that fails to read is
                // logged at Info level and not rethrown, so startup goes on. AcceptChanges marks
                // the loaded rows unchanged.
                if (TransactionXmlFile.Exists)
                {
                    Char.TransactionsTable.ReadXml(TransactionXmlFile.FullName);
                    Char.TransactionsTable.AcceptChanges();
                }
            }
            catch (Exception err)
            {
                Global.Log(Global.LogLevels.Info, "Transactions",
                    "InitialTransactionLoad",
                    err.Message + err.StackTrace);
            }
        }

        public static void BeginUpdateTransactions(Character Char)
        {
            if (Char == null)
                return;

            UpdateTransactionsDelegate Update = new UpdateTransactionsDelegate(UpdateTransactions);
            // Char is passed as the async state so the callback knows which character the result
            // belongs to.
            Update.BeginInvoke(Char, new AsyncCallback(EndUpdateTransactions), Char);
        }

        private static List<EveAPI.WalletTransactionsRow> UpdateTransactions(Character Char)
        {
            if (Char == null)
                return null;

            bool Done = false;
            string beforeTransID = String.Empty;
            XmlDocument XmlData;

            EveAPI.WalletTransactionsDataTable transactions = Char.TransactionsTable;
            List<EveAPI.WalletTransactionsRow> newrows = new List<EveAPI.WalletTransactionsRow>();
            EveAPI.WalletTransactionsRow row = null;
            // Tracks the smallest transactionID across all pages; it becomes beforeTransID for the
            // next request.
            long fromID = long.MaxValue;
            DateTime minDate = DateTime.MaxValue;

            while (Done == false)
            {
                XmlData = new XmlDocument();

                string result = WebInterface.GetMarketTransactions("1000", Char.CharacterID.ToString(), beforeTransID, false);
                // An empty response or XML that fails to parse ends the loop, and the rows from
                // earlier pages are still returned.
                if (result != String.Empty)
                {
                    try
                    {
                        XmlData.LoadXml(result);
                    }
                    catch (XmlException err)
                    {
                        try {
                            MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip,
                                String.Format("Error getting Transaction data for {0}, {1}", Char.CharacterName, err.Message));
                        }
                        catch { /* don't care */ }

                        break;
                    }
                }
                else
                {
                    try {
                        MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip,
                            String.Format("Error getting Transaction data for {0}, No response from server. ", Char.CharacterName));
                    }
                    catch { /* don't care */ }

                    break;
                }

                DateTime CacheTime = Char.TransactionsCache;
                // When the response reports an error, the cache time it gives is stored and the
                // rows gathered so far are returned without reading this page.
                if (XMLHandler.CheckForErrors(XmlData, ref CacheTime))
                {
                    Char.TransactionsCache = CacheTime;
                    return newrows;
                }

                foreach (XmlNode rowNode in XmlData.SelectNodes("//row"))
                {
                    // The table creates the row but does not hold it yet; the main window's thread
                    // adds it later.
                    row = transactions.NewWalletTransactionsRow();

                    foreach (XmlAttribute attr in rowNode.Attributes)
                    {
                        // Attributes with no matching column are skipped; for bool columns "1"
                        // means true and any other text false.
                        if (transactions.Columns.Contains(attr.Name) == false)
                            continue;

                        DataColumn col = transactions.Columns[attr.Name];

                        if (col.DataType == typeof(bool))
                        {
                            if (attr.Value == "1")
                                row[col] = true;
                            else
                                row[col] = false;

                            continue;
                        }

                        // The en-US culture makes numbers and dates parse the same whatever the
                        // user's regional settings.
                        row[col] = Convert.ChangeType(attr.Value, col.DataType, new System.Globalization.CultureInfo("en-US"));
                    }

                    if (fromID > row.transactionID)
                        fromID = row.transactionID;

                    if (minDate > row.transactionDateTime)
                        minDate = row.transactionDateTime;

                    if (!(newrows.Contains(row)))
                        newrows.Add(row);
                }

                XmlNode CachedNode = XmlData.SelectSingleNode("//cachedUntil");
                // Every page overwrites the cache time, so the last page read decides it.
                Char.TransactionsCache = DateTime.Parse(CachedNode.InnerText);

                // The test uses the running total, not the page size. After a full first page of
                // 1000 rows the loop asks again. If the second page holds 400 rows, the total of
                // 1400 leaves a remainder and the loop ends. An empty page also ends it.
                if (XmlData.SelectNodes("//row").Count == 0 || (newrows.Count % 1000) != 0)
                    Done = true;
                else
                {
                    if (fromID != long.MaxValue && fromID > 0)
                        beforeTransID = fromID.ToString();
                }
            }
            return newrows;
        }

        private delegate List<EveAPI.WalletTransactionsRow> UpdateTransactionsDelegate(Character Char);

        private static void EndUpdateTransactions(IAsyncResult iar)
        {
            // the wallet grid shows the table: change it on the window's thread
            if (MainForm.MainWindow.InvokeRequired)
            {
                // The same callback and result are queued on the window's thread, so the rest of
                // this method runs there; if the window is gone the update is dropped.
                try { MainForm.MainWindow.BeginInvoke(new AsyncCallback(EndUpdateTransactions), iar); }
                catch { /* window closed */ }
                return;
            }

            Character Char = (Character)iar.AsyncState;
            if (Char == null)
                return;

            EveAPI.WalletTransactionsDataTable transactions = Char.TransactionsTable;
            System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)(iar);
            UpdateTransactionsDelegate del = (UpdateTransactionsDelegate)result.AsyncDelegate;
            // EndInvoke hands back the list UpdateTransactions returned; that list is null only
            // when the character was null.
            List<EveAPI.WalletTransactionsRow> newRows = del.EndInvoke(iar);

            if (newRows == null || newRows.Count == 0)
            {
                try
                {
                    MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip,
                        "No new Transaction data for " + Char.CharacterName);
                }
                catch { /* don't care */ }

                return;
            }

            // Rows are walked from the end of the list back to the start. IDs of 0 or -1 are
            // reported and skipped. An ID the table already holds is found by key and not added
            // again.
            for (int i = newRows.Count; i > 0; i--)
            {
                if (newRows[i - 1].transactionID == 0 || newRows[i - 1].transactionID == -1)
                {
                    try
                    {
                        MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip,
                            String.Format("Transaction Entry had bad TransactionID for {0}; Skipping entry.", Char.CharacterName));
                    }
                    catch { /* don't care */ }

                    continue;
                }

                if (!transactions.Rows.Contains(newRows[i-1].transactionID))
                    transactions.AddWalletTransactionsRow(newRows[i-1]);
            }

            // The added rows are marked unchanged before listeners are told through
            // RaiseTransactionsChanged.
            transactions.AcceptChanges();
            Global.RaiseTransactionsChanged(Char);

            try
            {
                MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip,
                    "Transaction update finished successfully for " + Char.CharacterName);
            }
            catch { /* don't care */ }

            transactions.WriteXml(Path.Combine(Char.FolderPath, "Transactions.xml"), XmlWriteMode.WriteSchema, true);
        }
    }
}
