/*
 * Drives the price windows of the main form through their menu items and buttons, then checks what
 * the price table and GetItemPrice report. Each test starts its own main form from TestEnvironment
 * and disposes it at the end. Export writes market exports as CSV files into a market folder under
 * the current directory. Compile runs the Compile Prices form on that folder and pumps Windows
 * messages until the form disposes itself. Open, Find, Grid and Click locate forms and controls by
 * type or by designer name, so renaming a control breaks them.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

namespace EVEMEEPv2.Tests
{
    public class PriceFormsTests
    {
        /// <summary>
        /// Region name used in every price lookup below; the export file names begin with the same
        /// text.
        /// </summary>
        private const string Forge = "The Forge";
        /// <summary>
        /// Header line written at the top of each export file; its trailing comma matches the
        /// trailing comma of every order line.
        /// </summary>
        private const string Header = "price,volRemaining,typeID,range,orderID,volEntered,minVolume,bid,issued,duration,stationID,regionID,solarSystemID,jumps,";

        [Fact]
        public void MiningAndPosFuelPricesSavedAreReturnedByGetItemPrice()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // Open clicks the menu item, then takes the newest open form of the requested type.
            DataGridView minerals = Grid(Open<MineralPricesForm>(form, "miningToolStripMenuItem"));
            Assert.Equal("Tritanium", minerals.Rows[0].Cells[0].Value);
            // For type 34, column 1 is read back as BuyMean and column 2 as SellMean, as the
            // asserts below show.
            minerals.Rows[0].Cells[1].Value = 3.25;
            minerals.Rows[0].Cells[2].Value = 4.5;
            minerals.Rows[1].Cells[2].Value = DBNull.Value;     // Pyerite's sell price emptied, as the grid keeps it
            Click(minerals.FindForm(), "saveButton");

            DataGridView fuels = Grid(Open<PosFuelForm>(form, "pOSFuelsToolStripMenuItem"));
            // Row 10 of the fuel grid holds Coolant, which the lookup below reads as type 9832.
            Assert.Equal("Coolant", fuels.Rows[10].Cells[0].Value);
            fuels.Rows[10].Cells[2].Value = 9500.0;
            Click(fuels.FindForm(), "saveButton");

            Assert.Equal(3.25, form.GetItemPrice(34, "BuyMean"));
            Assert.Equal(4.5, form.GetItemPrice(34, "SellMean"));
            // The emptied Pyerite cell comes back from GetItemPrice as 0 rather than as an error.
            Assert.Equal(0, form.GetItemPrice(35, "SellMean"));
            Assert.Equal(9500, form.GetItemPrice(9832, "SellMean"));
            form.Dispose();
        }

        [Fact]
        public void EditPricesKeepsTheEditAndAnnouncesIt()
        {
            MainForm form = TestEnvironment.StartMainForm();
            EditPricesForm edit = Open<EditPricesForm>(form, "editpricesToolStipMenu");
            DataGridView grid = Grid(edit);
            int changed = 0;
            EventHandler count = delegate { changed++; };
            Global.PricesChanged += count;

            // Selects Pyerite's BuyMean cell in row 1 and types into its editing control without
            // ending the edit.
            grid.CurrentCell = grid.Rows[1].Cells["BuyMean"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "6.1";
            // The edit is still open when the form closes. The asserts expect that closing commits
            // it, stores the value, accepts the row (Unchanged) and raises PricesChanged exactly
            // once.
            edit.Close();
            // PricesChanged is reached through the Global type, so the handler is removed here
            // rather than left attached for later tests.
            Global.PricesChanged -= count;

            EveAPI.PricesRow pyerite = form.eveAPI.Prices.FindByTypeIDRegionName(35, Forge);
            Assert.Equal(6.1m, pyerite.BuyMean);
            Assert.Equal(System.Data.DataRowState.Unchanged, pyerite.RowState);
            Assert.Equal(1, changed);
            form.Dispose();
        }

        [Fact]
        public void PreferencesSavesTheChangedSetting()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Preferences prefs = Open<Preferences>(form, "preferencesToolStripMenuItem");
            // The property grid edits Settings.Default itself, so the test changes the setting
            // directly and leaves the grid out.
            Assert.Same(Settings.Default, ((PropertyGrid)prefs.Controls.Find("propertyGrid1", true)[0]).SelectedObject);

            Settings.Default.CoolantPrice = "9100.00";   // what the property grid writes
            Click(prefs, "okButton");
            // Reload rereads the stored settings, so the assert passes only if okButton saved
            // them.
            Settings.Default.Reload();

            Assert.Equal("9100.00", Settings.Default.CoolantPrice);
            form.Dispose();
        }

        [Fact]
        public void CalculatorAboutAndStatusHistoryShowTheirResults()
        {
            MainForm form = TestEnvironment.StartMainForm();

            Calculator calculator = Open<Calculator>(form, "calculatorToolStripMenuItem");
            // Keys are pressed in order: 12 * 3 = 36, then 36 / 2 = 18.
            foreach (string key in new[] { "1", "2", "*", "3", "/", "2", "=" })
                Click(calculator, "button" + key);
            Assert.Equal("18", calculator.Controls.Find("display", true)[0].Text);
            foreach (string key in new[] { "5", "*", "-", "2", "=" })     // the second operator replaces the first
                Click(calculator, "button" + key);
            Assert.Equal("3", calculator.Controls.Find("display", true)[0].Text);

            Form2 about = Open<Form2>(form, "aboutToolStripMenuItem");
            Assert.Equal("EVE-MEEP", about.Controls.Find("nameLabel", true)[0].Text);
            // The version label carries the main assembly's version number after the word Version.
            Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, about.Controls.Find("versionLabel", true)[0].Text);

            // SetStatusStrip is called through Invoke, as from another thread. Clicking the status
            // label then opens StatusHistory, whose last row holds the message in its second
            // column.
            form.Invoke(form.SetStatusStrip, "Prices compiled");
            ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items["toolStripStatusLabel1"].PerformClick();
            ListView history = (ListView)Find<StatusHistory>().Controls.Find("historyList", true)[0];
            Assert.Equal("Prices compiled", history.Items[history.Items.Count - 1].SubItems[1].Text);
            form.Dispose();
        }

        [Fact]
        public void CompilePricesSetsHighLowMeanMedianOfAMarketExport()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // sell 2.5 (600 + 400), 3.0 (100), 4.0 (100); buy 1.0 (100), 1.5 (100), 2.0 (300)
            Export("The Forge-Tritanium-2008.05.01 120000.txt", 34,
                "2.5,600.0", "2.5,400.0", "3.0,100.0", "4.0,100.0", "1.0,100.0,True", "1.5,100.0,True", "2.0,300.0,True");
            // the same volume at the lowest and the highest price
            Compile(Export("The Forge-Pyerite-2008.05.01 120000.txt", 35, "5.0,100.0", "6.0,50.0", "9.0,100.0"), null);

            EveAPI.PricesRow row = form.eveAPI.Prices.FindByTypeIDRegionName(34, Forge);
            // Sell side: high 4 and low 2.5. The mean 3.17 matches (2.5 + 3.0 + 4.0) / 3 rounded
            // to two places, so neither the repeated 2.5 nor volume weights it. The median 2.5
            // follows volume, with 1000 of the 1200 units at 2.5.
            Assert.Equal(new decimal[] { 4m, 2.5m, 3.17m, 2.5m }, new[] { row.SellHigh, row.SellLow, row.SellMean, row.SellMedian });
            // Buy side: the mean (1 + 1.5 + 2) / 3 = 1.5, and the median is 2, where 300 of the
            // 500 units sit.
            Assert.Equal(new decimal[] { 2m, 1m, 1.5m, 2m }, new[] { row.BuyHigh, row.BuyLow, row.BuyMean, row.BuyMedian });
            // Pyerite's 250 units reach half (125) at 6.0: 100 at 5.0, then 150. So the median is
            // 6, even though 5 and 9 carry the same volume.
            Assert.Equal(6m, form.eveAPI.Prices.FindByTypeIDRegionName(35, Forge).SellMedian);
            form.Dispose();
        }

        [Fact]
        public void CompilePricesChangesThePricesOnTheWindowsThreadAndThePosTabShowsThem()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // Brings the POS Fuel Calculator's tab forward and picks a tower, so its result list
            // is shown and can reflect the compiled prices.
            Control pos = Global.Plugins.AvailablePlugins.Find("POS Fuel Calculator").Instance.MainInterface;
            ((TabControl)pos.Parent.Parent).SelectedTab = (TabPage)pos.Parent;
            pos.Controls.Find("towerComboBox", true)[0].Text = "Caldari Control Tower";
            bool offThread = false;
            // Becomes true if any PricesChanged call arrives off the form's thread, where
            // InvokeRequired is true.
            EventHandler listener = delegate { offThread |= form.InvokeRequired; };
            Global.PricesChanged += listener;

            Export("The Forge-Tritanium-2008.05.01 120000.txt", 34, "2.5,600.0", "2.0,300.0,True");
            Compile(Export("The Forge-Nitrogen Isotopes-2008.05.01 120000.txt", 17888, "450.0,1000.0", "400.0,1000.0,True"), null);
            Global.PricesChanged -= listener;

            Assert.False(offThread);
            ListViewItem fuel = ((ListView)pos.Controls.Find("resultListView", true)[0]).FindItemWithText("Nitrogen Isotopes");
            // Column 3 shows 400, the buy price in the Nitrogen Isotopes export, not its 450 sell
            // price.
            Assert.Equal(String.Format("{0:n2}", 400.0), fuel.SubItems[3].Text);
            form.Dispose();
        }

        [Fact]
        public void CompilePricesVolumeFiltersLeaveOutOrdersOutsideTheLimits()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Compile(Export("The Forge-Pyerite-2008.05.01 120000.txt", 35,
                "5.0,50.0", "6.0,500.0", "7.0,5000.0"), delegate (progress p)
                {
                    p.MinVolCheck.Checked = p.MaxVolCheck.Checked = true;
                    p.minAmountbox.Value = 100;
                    p.maxAmountbox.Value = 1000;
                });

            // Of the volumes 50, 500 and 5000, only the 500-unit order lies inside the 100 to 1000
            // limits, so high, low and mean all become 6.
            EveAPI.PricesRow row = form.eveAPI.Prices.FindByTypeIDRegionName(35, Forge);
            Assert.Equal(new decimal[] { 6m, 6m, 6m }, new[] { row.SellHigh, row.SellLow, row.SellMean });
            form.Dispose();
        }

        [Fact]
        public void CompilePricesSkipsFilesThatAreNoMarketExportAndMyOrders()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // The file name starts with My orders, and notes.txt has a text line before its price
            // line. Neither file is taken as a market export, so SellHigh stays 0 for types 36 and
            // 34.
            string dir = Export("My orders-2008.05.01 120000.txt", 36, "30.0,100.0");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not a market export\nprice,1,2\n");
            Compile(dir, null);

            Assert.Equal(0m, form.eveAPI.Prices.FindByTypeIDRegionName(36, Forge).SellHigh);
            Assert.Equal(0m, form.eveAPI.Prices.FindByTypeIDRegionName(34, Forge).SellHigh);
            form.Dispose();
        }

        [Fact]
        public void PricesExportedToXmlAreImportedBack()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // Sets a known price before the export. After the export the price is changed with a
            // later timestamp, so the import has something to restore.
            form.SetItemPrice(37, "SellHigh", 70.5, DateTime.UtcNow);
            int count = form.eveAPI.Prices.Count;
            // The export writes Resources/Prices.xml, the file read back below.
            TestEnvironment.MenuItem(form, "exportToXMLToolStripMenuItem").PerformClick();
            form.SetItemPrice(37, "SellHigh", 99, DateTime.UtcNow.AddMinutes(1));

            XMLHandler.ReadPrices(Path.Combine("Resources", "Prices.xml"), form.eveAPI.Prices);   // Import, after its dialog

            Assert.Equal(70.5m, form.eveAPI.Prices.FindByTypeIDRegionName(37, Forge).SellHigh);
            // The import puts back 70.5 over the newer 99, and it updates the existing row instead
            // of adding one.
            Assert.Equal(count, form.eveAPI.Prices.Count);

            File.WriteAllText("broken.xml", "<NewDataSet><Prices><TypeID>37</TypeID>");   // cut off
            // A cut-off file leaves the price as it was and writes a log entry naming ReadPrices.
            XMLHandler.ReadPrices("broken.xml", form.eveAPI.Prices);
            Assert.Equal(70.5m, form.eveAPI.Prices.FindByTypeIDRegionName(37, Forge).SellHigh);
            Assert.Contains("ReadPrices", File.ReadAllText(Path.Combine(Global.Paths.getLogPath(), "EVE-MEEP.log")));
            form.Dispose();
        }

        /// <summary>Writes a market export (sell orders unless ", True") of one type in The Forge into a new folder.</summary>
        private static string Export(string name, int typeID, params string[] orders)
        {
            string dir = Path.Combine(Environment.CurrentDirectory, "market");
            Directory.CreateDirectory(dir);
            using (StreamWriter file = new StreamWriter(Path.Combine(dir, name)))
            {
                file.WriteLine(Header);
                for (int i = 0; i < orders.Length; i++)
                {
                    string[] o = orders[i].Split(',');
                    // Volume is written twice, as volRemaining and volEntered. Order IDs count up
                    // from 1000, and bid is True whenever an order string has a third field,
                    // whatever that field holds. The other columns are fixed.
                    file.WriteLine("{0},{1},{2},32767,{3},{1},1,{4},2008-05-01 10:00:00.000,90,60003760,10000002,30000142,0,",
                        o[0], o[1], typeID, 1000 + i, o.Length > 2 ? "True" : "False");
                }
            }
            // Returning the folder lets the last Export of a test be passed to Compile, which
            // reads every file written there.
            return dir;
        }

        /// <summary>Runs the Compile Prices form's Start on a folder, as after its folder dialog, and waits for it to close.</summary>
        private static void Compile(string dir, Action<progress> options)
        {
            // A new progress form rather than one opened from the menu. Options run after the
            // folder is set and before Start, so tests can tick the volume filters.
            progress prog = new progress();
            prog.Show();
            prog.Controls.Find("folderBox", true)[0].Text = dir;
            if (options != null)
                options(prog);
            Click(prog, "startButton");
            // The form disposes itself when its run ends. DoEvents keeps the message loop turning
            // meanwhile, and the assert fails if 20 seconds pass first.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!prog.IsDisposed && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(prog.IsDisposed);
        }

        private static T Open<T>(MainForm form, string menuItem) where T : Form
        {
            TestEnvironment.MenuItem(form, menuItem).PerformClick();
            return Find<T>();
        }

        private static T Find<T>() where T : Form
        {
            // Searches from the newest open form backwards and compares exact types, so the latest
            // window wins and subclasses never match.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].GetType() == typeof(T))
                    return (T)Application.OpenForms[i];
            }
            throw new InvalidOperationException(typeof(T).Name + " is not open");
        }

        private static DataGridView Grid(Form form)
        {
            // The mineral, POS fuel and edit-prices forms each name their grid pricesGrid.
            return (DataGridView)form.Controls.Find("pricesGrid", true)[0];
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }
    }
}
