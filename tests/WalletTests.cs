/*
 * Tests the wallet, market order, industry, asset and outpost downloads through the main window,
 * plus two tests that build an AssemblyLine and a Timeline without a window. Most tests begin with
 * StartWithProfile, which makes a profile against StubServer and waits for the first character's
 * downloads, then read grids, the asset tree and the status label by control name. For replies the
 * stub does not give, AnswerApi starts an HttpListener on a free port and points
 * Settings.Default.ApiAddress at it, so the next API call goes there until it is stopped. The
 * error cases then check the status text and that the data already shown is kept.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// Wallet, market orders, industry jobs, assets and outposts against the EVE API stand-in, and against replies
    /// it does not give (an error page, an empty last page) from a listener of the test's own.
    /// </summary>
    public class WalletTests
    {
        [Fact]
        public void TheWalletDownloadFillsTheGridsWithBothTransactionPagesAndTheJournalAndTheNextStartReadsThemBack()
        {
            // The first character of the profile, which StartWithProfile has already made current.
            MainForm form = StartWithProfile();
            Character mira = form.CharUserCtrl.GetCharacterInfo();

            // what ForceDownload does after its question
            DownloadWallet(mira);

            // 1003 transactions over the stub's two pages and 40 journal entries.
            Assert.Equal(1003, Grid(form, "walletTransactionsDataGrid").Rows.Count);
            Assert.Equal(40, Grid(form, "walletJournalDataGrid").Rows.Count);
            Assert.Equal("Player Donation", mira.JournalTable.FindByrefID(3100000040).ReferenceText);
            form.Close();

            // An address with nothing expected to answer, so the counts after the restart can only
            // come from what the first window saved in the work folder.
            Settings.Default.ApiAddress = "http://127.0.0.1:9/";
            // OpenMainForm keeps the current work folder, so this is a restart over the same
            // files.
            form = TestEnvironment.OpenMainForm();
            Assert.Equal(1003, Grid(form, "walletTransactionsDataGrid").Rows.Count);
            Assert.Equal(40, Grid(form, "walletJournalDataGrid").Rows.Count);

            // a first page of exactly 1000 (recent) rows and an empty second page end each download
            int requests = 0;
            // The count is raised on the listener's thread and read only after Stop.
            HttpListener api = AnswerApi(delegate(string request)
            {
                requests++;
                // The first journal request carries no beforeRefID and gets 1000 rows; the request
                // that pages back gets none.
                if (request.Contains("WalletJournal"))
                    return JournalPage(request.Contains("beforeRefID=") ? 0 : 1000, "<cachedUntil>2026-12-10 13:00:00</cachedUntil>");
                // Only the request whose body ends with an empty beforeTransID gets 1000 rows; a
                // request with a value there gets an empty page.
                return TransactionsPage(request.EndsWith("beforeTransID=") ? 1000 : 0);
            });
            DownloadWallet(form.CharUserCtrl.GetCharacterInfo());
            api.Stop();
            // Two pages for each download: transactions 1003 + 1000 = 2003, journal 40 + 1000 =
            // 1040.
            Assert.Equal(4, requests);
            Assert.Equal(2003, Grid(form, "walletTransactionsDataGrid").Rows.Count);
            Assert.Equal(1040, Grid(form, "walletJournalDataGrid").Rows.Count);

            // an error page in place of the transactions ends the download too
            api = AnswerApi(delegate { return ErrorPage; });
            Transactions.BeginUpdateTransactions(form.CharUserCtrl.GetCharacterInfo());
            // This status is what the window shows when the transaction download ends without new
            // rows.
            TestEnvironment.WaitFor(() => Status(form) == "No new Transaction data for Mira Keltari");
            api.Stop();
            Assert.Equal("No new Transaction data for Mira Keltari", Status(form));

            // a journal reply without its cachedUntil shows the error
            api = AnswerApi(delegate { return JournalPage(0, ""); });
            Journal.BeginUpdateJournal(form.CharUserCtrl.GetCharacterInfo());
            TestEnvironment.WaitFor(() => Status(form).StartsWith("Error getting Journal data"));
            api.Stop();
            Assert.StartsWith("Error getting Journal data for Mira Keltari: ", Status(form));
            form.Dispose();
        }

        [Fact]
        public void ATransactionAfterTheAssetListReachesTheInventory()
        {
            MainForm form = StartWithProfile();
            Character tavo = SelectCharacter(form, 1);
            // 4 Miner II come from the asset list alone, before the wallet is read.
            Assert.Equal(4, MainForm.Assets[482].TotalAmount);

            DownloadWallet(tavo);

            // bought after the asset list: 4 Miner II in the list and 5 bought
            Assert.Equal(9, MainForm.Assets[482].TotalAmount);
            form.Dispose();
        }

        [Fact]
        public void TheOrdersGridsShowTheCurrentCharactersSellAndBuyOrders()
        {
            MainForm form = StartWithProfile();

            DataGridView sell = Grid(form, "sellDataGridView");
            DataGridView buy = Grid(form, "buyDataGridView");
            // Mira has 3 sell and 2 buy orders, and the download also writes Orders.xml into her
            // character folder.
            Assert.Equal(3, sell.Rows.Count);
            Assert.Equal(2, buy.Rows.Count);
            Assert.Equal("Tritanium", sell.Rows[0].Cells["typeName"].Value);
            Assert.True(File.Exists(Path.Combine(form.CharUserCtrl.GetCharacterInfo().FolderPath, "Orders.xml")));

            SelectCharacter(form, 1);
            // The grid follows the selected character, and Tavo has a single sell order.
            Assert.Equal(1, sell.Rows.Count);

            HttpListener api = AnswerApi(delegate { return ErrorPage; });
            MarketOrders.BeginUpdateOrders(form.CharUserCtrl.GetCharacterInfo(), false);
            TestEnvironment.WaitFor(() => Status(form).StartsWith("Error getting Personal Market Orders for Tavo Sarn"));
            api.Stop();
            Assert.StartsWith("Error getting Personal Market Orders for Tavo Sarn", Status(form));
            // The failed refresh leaves Tavo's one order in the grid.
            Assert.Equal(1, sell.Rows.Count);
            form.Dispose();
        }

        [Fact]
        public void TheTimelineShowsADownloadedJobAndAPlannedOne()
        {
            MainForm form = StartWithProfile();
            Timeline timeline = (Timeline)form.Controls.Find("industryTimeline", true)[0];

            // The planned job goes on the timeline when OK is clicked; it shows up below with job
            // ID 0.
            Form plan = MainForm.AddJobToTimeline(1, new BluePrint(691), 2);
            plan.Show();
            ((Button)plan.Controls.Find("okbutton", true)[0]).PerformClick();

            ((TabControl)form.Controls.Find("mainTabControl", true)[0]).SelectedTab = (TabPage)form.Controls.Find("industryTabPage", true)[0];
            Application.DoEvents();
            // A selection over the whole control takes in every visible job, the downloaded
            // 50000001 as well as the planned 0.
            timeline.Selection = new Rectangle(0, 0, timeline.Width, timeline.Height);
            Application.DoEvents();
            Assert.Contains(50000001, timeline.GetSelectedJobs());
            Assert.Contains(0, timeline.GetSelectedJobs());

            HttpListener api = AnswerApi(delegate { return ErrorPage; });
            // UpdateIndustry runs without a wait, so the status can be read as soon as the
            // listener stops.
            ScienceIndustry.UpdateIndustry(form.CharUserCtrl.GetCharacterInfo(), false);
            api.Stop();
            Assert.StartsWith("Error getting Personal Industry data for Mira Keltari", Status(form));
            form.Dispose();
        }

        [Fact]
        public void TheAssetsTreeShowsLocationsShipsAndItemsAndAShipsSlotsAndCargo()
        {
            MainForm form = StartWithProfile();

            // The top level holds locations, and each location holds its stations.
            TreeNode station = Tree(form).Nodes[0].Nodes[0];
            Assert.Equal("Jita", Tree(form).Nodes[0].Text);
            Assert.Equal("Jita IV - Moon 4 - Caldari Navy Assembly Plant", station.Text);
            Assert.Contains("Tritanium (250,000)", Texts(station.Nodes));
            TreeNode rifter = Find(station.Nodes, "Rifter");

            // Opens the ship's fitting view; the Tag of each slot box is compared with the item
            // number expected in that slot.
            form.AddContainerControlToPage((Item)rifter.Tag);

            Control ship = form.Controls.Find("ItemControl", true)[0];
            Assert.Equal(2046, ship.Controls.Find("lowbox1", true)[0].Tag);
            Assert.Equal(484, ship.Controls.Find("highbox1", true)[0].Tag);
            Assert.Equal(483, ship.Controls.Find("highbox4", true)[0].Tag);
            Assert.Equal("Warrior I", ((ListView)ship.Controls.Find("droneTable", true)[0]).Items[0].Text);
            Assert.Equal("EMP S", ((ListView)ship.Controls.Find("cargoTable", true)[0]).Items[0].Text);

            // the finished load is announced once the assets are in
            Character mira = form.CharUserCtrl.GetCharacterInfo();
            // Clearing LastUpdated shows that the value read at LoadFinished was set by this
            // download.
            mira.Assets.LastUpdated = DateTime.MinValue;
            DateTime announced = DateTime.MinValue;
            bool finished = false;
            // Global.InventoryChanged is static, so the handler is removed again once the load is
            // seen.
            Global.InventoryChangeEventHandler onLoad = delegate(object source, Global.InventoryEventArgs e)
            {
                if (e.ChangeType == Global.InventoryEventArgs.InventoryChangeType.LoadFinished)
                {
                    announced = mira.Assets.LastUpdated;
                    finished = true;
                }
            };
            Global.InventoryChanged += onLoad;
            Assets.BeginUpdateAssets(mira, false);
            TestEnvironment.WaitFor(() => finished);
            Global.InventoryChanged -= onLoad;
            Assert.Equal(new DateTime(2026, 12, 10, 12, 0, 0), announced);

            HttpListener api = AnswerApi(delegate { return ErrorPage; });
            // The blocking variant, so the error status is there once it returns.
            Assets.UpdateAssets(mira, false);
            api.Stop();
            Assert.StartsWith("Error getting Assets for Mira Keltari", Status(form));
            // The failed download leaves the tree as it was.
            Assert.Equal("Jita", Tree(form).Nodes[0].Text);
            form.Dispose();
        }

        [Fact]
        public void AnOutpostFromTheApiNamesTheLocationOfTheAssetsInIt()
        {
            // The window is opened before any profile so the outposts can load first.
            TestEnvironment.NewWorkFolder();
            MainForm form = TestEnvironment.OpenMainForm();
            // The profile is made only after outpost 61000001 is known, so the assets in it get a
            // named location.
            TestEnvironment.WaitFor(() => MainForm.Locations.Stations.ContainsKey(61000001));
            ProfileTests.NewProfile(form, "Main", StubServer.UserID, StubServer.ApiKey);
            TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());

            SelectCharacter(form, 1);

            // The outpost's station node sits under its system node, like a normal station.
            TreeNode outpost = Find(Find(Tree(form).Nodes, "New Caldari").Nodes, "New Caldari VII - Stub Works Outpost");
            Assert.Contains("Scordite (99,900)", Texts(outpost.Nodes));

            HttpListener api = AnswerApi(delegate { return ErrorPage; });
            Outposts.UpdateOutposts();
            api.Stop();
            Assert.StartsWith("Error getting Outposts", Status(form));
            // The failed refresh keeps the outpost already loaded.
            Assert.True(MainForm.Locations.Stations.ContainsKey(61000001));
            form.Dispose();
        }

        [Fact]
        public void ALinesEarliestFreeTimeFollowsItsJobsInTimeOrderWhateverOrderTheyCameIn()
        {
            EveAPI.IndustryDataTable jobs = new EveAPI.IndustryDataTable();
            // The line is built with a bare Timeline; no window is needed.
            AssemblyLine line = new AssemblyLine(1, 1, new TimelineRow(new Timeline()));
            DateTime now = DateTime.UtcNow;
            // The later job is added first, to show that the order of adding does not matter.
            foreach (int hours in new int[] { 10, 1 })
            {
                EveAPI.IndustryRow job = jobs.NewIndustryRow();
                job.jobID = hours;
                job.activityID = 1;
                job.beginProductionTime = now.AddHours(hours);
                job.endProductionTime = now.AddHours(hours + 2);
                Assert.True(line.AddJob(job));
            }

            // 2 hours fit between the job from 1 to 3 hours and the one from 10 to 12, not before them
            Assert.Equal(now.AddHours(3), line.GetEarliestTime(TimeSpan.FromHours(2)));
        }

        [Fact]
        public void TheYearViewNamesItsColumnsFromTheStartMonth()
        {
            Timeline timeline = new Timeline();
            // At 1200 pixels wide, each of the 12 month columns is 100 pixels.
            timeline.Size = new Size(1200, 200);
            timeline.TimeLength = Timeline.TimePeriod.Year;

            // the first column of a year from March reads as the third of a year from January: March
            timeline.StartDate = new DateTime(2001, 3, 1);
            // Column 0 from March is compared with column 2 from January, pixel by pixel.
            Bitmap march = Header(timeline, 0);
            timeline.StartDate = new DateTime(2001, 1, 1);
            Bitmap january = Header(timeline, 2);
            for (int x = 0; x < march.Width; x++)
                for (int y = 0; y < march.Height; y++)
                    Assert.Equal(january.GetPixel(x, y), march.GetPixel(x, y));
        }

        /// <summary>The inside of the timeline's header column, as it paints it.</summary>
        private static Bitmap Header(Timeline timeline, int column)
        {
            // OnPaint is protected, so it is called through reflection to paint into the bitmap.
            Bitmap picture = new Bitmap(timeline.Width, timeline.Height);
            using (Graphics g = Graphics.FromImage(picture))
                typeof(Timeline).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(timeline, new object[] { new PaintEventArgs(g, timeline.ClientRectangle) });
            // For column 2 at width 100, the clip starts at x = 202 and is 97 by 28, inside the
            // cell's borders.
            int width = timeline.Width / 12;
            return picture.Clone(new Rectangle(width * column + 2, 1, width - 3, 28), picture.PixelFormat);
        }

        private static MainForm StartWithProfile()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ProfileTests.NewProfile(form, "Main", StubServer.UserID, StubServer.ApiKey);
            TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());
            return form;
        }

        private static Character SelectCharacter(MainForm form, int index)
        {
            ((ListBox)form.Controls.Find("characterList", true)[0]).SelectedIndex = index;
            TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());
            return form.CharUserCtrl.GetCharacterInfo();
        }

        private static void DownloadWallet(Character character)
        {
            bool transactions = false, journal = false;
            // The handlers are added before the downloads start, so an early event cannot be
            // missed, and both events are static, so they are removed afterwards.
            EventHandler onTransactions = delegate { transactions = true; };
            EventHandler onJournal = delegate { journal = true; };
            Global.TransactionsChanged += onTransactions;
            Global.JournalChanged += onJournal;
            Transactions.BeginUpdateTransactions(character);
            Journal.BeginUpdateJournal(character);
            TestEnvironment.WaitFor(() => transactions && journal);
            Global.TransactionsChanged -= onTransactions;
            Global.JournalChanged -= onJournal;
        }

        /// <summary>
        /// An HTML page where the API's XML is expected.
        /// </summary>
        private const string ErrorPage = "<html><body>Service Unavailable<br></body></html>";

        /// <summary>
        /// Answers the EVE API calls, from a port of its own, with the reply to "path?body", until stopped.
        /// </summary>
        private static HttpListener AnswerApi(Func<string, string> reply)
        {
            // Port 0 lets the system pick a free port; the TcpListener is stopped so the
            // HttpListener can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            HttpListener api = new HttpListener();
            api.Prefixes.Add("http://127.0.0.1:" + port + "/");
            api.Start();
            // A background thread, so a listener that is never stopped does not keep the test
            // process alive.
            new Thread(delegate()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = api.GetContext();
                        // The reply gets the path, "?" and the request body, because the API
                        // parameters arrive in the body, such as "beforeTransID=".
                        byte[] data = Encoding.UTF8.GetBytes(reply(context.Request.Url.AbsolutePath + "?" + new StreamReader(context.Request.InputStream).ReadToEnd()));
                        context.Response.ContentLength64 = data.Length;
                        context.Response.OutputStream.Write(data, 0, data.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // stopped
                }
            }) { IsBackground = true }.Start();
            // Every API call that follows goes to this listener until the address is changed
            // again.
            Settings.Default.ApiAddress = "http://127.0.0.1:" + port + "/";
            return api;
        }

        private static string TransactionsPage(int rows)
        {
            StringBuilder page = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><eveapi version=\"2\"><currentTime>2026-12-10 12:00:00</currentTime><result><rowset name=\"transactions\" key=\"transactionID\">");
            // Transaction IDs count down from 1300001000, so 1000 rows take 1300001000 to
            // 1300000001.
            for (int i = 0; i < rows; i++)
                page.AppendFormat("<row transactionDateTime=\"2026-12-10 10:00:00\" transactionID=\"{0}\" quantity=\"1\" typeName=\"Tritanium\" typeID=\"34\" price=\"5.00\" clientID=\"92000011\" clientName=\"Jorin Vex\" stationID=\"60003760\" stationName=\"Jita IV - Moon 4 - Caldari Navy Assembly Plant\" transactionType=\"buy\" transactionFor=\"personal\" />", 1300001000 - i);
            return page + "</rowset></result><cachedUntil>2026-12-10 13:00:00</cachedUntil></eveapi>";
        }

        private static string JournalPage(int rows, string cachedUntil)
        {
            StringBuilder page = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><eveapi version=\"2\"><result><rowset name=\"entries\" key=\"refID\">");
            for (int i = 0; i < rows; i++)
                page.AppendFormat("<row date=\"{0:yyyy-MM-dd HH:mm:ss}\" refID=\"{1}\" refTypeID=\"10\" ownerName1=\"Jorin Vex\" ownerID1=\"92000011\" ownerName2=\"Mira Keltari\" ownerID2=\"91000001\" argName1=\"\" argID1=\"0\" amount=\"5.00\" balance=\"100.00\" reason=\"\" />", DateTime.Now.AddHours(-1), 3200001000 - i);
            return page + "</rowset></result>" + cachedUntil + "</eveapi>";
        }

        private static string Status(Form form)
        {
            return ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items["toolStripStatusLabel1"].Text;
        }

        private static DataGridView Grid(Form form, string name)
        {
            return (DataGridView)form.Controls.Find(name, true)[0];
        }

        private static TreeView Tree(Form form)
        {
            return (TreeView)form.Controls.Find("assetsTreeView", true)[0];
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                    return node;
            }
            // Lists the texts that are there, so a failed search shows what the tree held.
            throw new Xunit.Sdk.XunitException("No node " + text + " in " + string.Join(", ", Texts(nodes)));
        }

        private static string[] Texts(TreeNodeCollection nodes)
        {
            string[] texts = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
                texts[i] = nodes[i].Text;
            return texts;
        }
    }
}
