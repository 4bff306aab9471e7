/*
 * Exercises four calculator plug-ins through the controls the host shows in its tabs. These are
 * the Reprocessing and Batch Reprocessing yields, the Inverse Calculator's blueprint search and
 * the POS Fuel Calculator's fuel needs. Plugin brings a plug-in's tab forward on the shown main
 * form. The other helpers set combo boxes and up-downs by name, press Add, run the search under a
 * message pump and read result rows by their first column. Expected figures come from the yield,
 * tax, waste and volume arithmetic worked beside the asserts.
 */
using System;
using System.Windows.Forms;
using EVEMEEPv2;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// The Reprocessing, Batch Reprocessing, Inverse and POS Fuel calculators, as the host loads them.
    /// </summary>
    public class ReprocessingPluginTests
    {
        [Fact]
        public void ReprocessingGivesTheMaterialsAtTheCharactersYieldWithValueAndVolumes()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // Loads a character with two skills at level 5, which lifts the yield above the 87.5 %
            // seen in the batch test.
            TestEnvironment.LoadOldCharacter("Refiner", 3385, 5, 3389, 5);
            Control ctrl = Plugin(form, "Reprocessing Calculator");

            Find(ctrl, "itemComboBox").Text = "Rifter";
            ((NumericUpDown)Find(ctrl, "quantityUpDown")).Value = 2;

            // 56000 Tritanium at 0.5 + 0.375 * 1.1 * 1.2 = 99.5 %, less 5 % tax
            ListViewItem row = Row(ctrl, "resultListView", "Tritanium");
            // Each Rifter gives 28000 Tritanium: 56000 * 0.995 = 55720, and 55720 * 0.95 = 52934.
            Assert.Equal(String.Format("{0:n0}", 52934), row.SubItems[1].Text);
            // The value column multiplies the amount by the price of the configured sell price
            // type.
            Assert.Equal(String.Format("{0:n2}", 52934 * form.GetItemPrice(34, EVEMEEPv2.Properties.Settings.Default.SellPriceType)), row.SubItems[3].Text);
            // The volume line counts the reprocessed items at 27289 m³ for each Rifter.
            Assert.Contains(String.Format("Items: {0:n2} m³", 2 * 27289.0), Find(ctrl, "totalLabel").Text);
            form.Dispose();
        }

        [Fact]
        public void YieldStopsAtAllAndHighStandingPaysNoTax()
        {
            MainForm form = TestEnvironment.StartMainForm();
            TestEnvironment.LoadOldCharacter("Refiner", 3385, 5, 3389, 5);
            Control ctrl = Plugin(form, "Reprocessing Calculator");

            Find(ctrl, "itemComboBox").Text = "Rifter";
            ((NumericUpDown)Find(ctrl, "stationUpDown")).Value = 60;
            ((NumericUpDown)Find(ctrl, "standingUpDown")).Value = 10;

            // Station 60 gives 0.6 + 0.375 * 1.1 * 1.2 = 1.095, which is capped at 100 %. Standing
            // 10 drops the tax to 0, so one Rifter returns its full 28000.
            Assert.Equal(String.Format("{0:n0}", 28000), Row(ctrl, "resultListView", "Tritanium").SubItems[1].Text);
            Assert.Equal(String.Format("Yield: {0:n2} %   Tax: {1:n2} %", 100, 0), Find(ctrl, "yieldLabel").Text);
            form.Dispose();
        }

        [Fact]
        public void BatchReprocessingSumsTheMaterialsOfEveryItem()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Control ctrl = Plugin(form, "Batch Reprocessing");

            // Each Add appends an item with its quantity to the batch list.
            Add(ctrl, "itemComboBox", "Rifter", "quantityUpDown", 1);
            Add(ctrl, "itemComboBox", "Miner I", "quantityUpDown", 4);

            // at 87.5 % less 5 % tax: 23275 from the Rifter and 8312.5 (rounded up) from the four Miner I
            Assert.Equal(String.Format("{0:n0}", 23275 + 8313), Row(ctrl, "resultListView", "Tritanium").SubItems[1].Text);
            form.Dispose();
        }

        [Fact]
        public void InverseCalculatorFindsTheBlueprintsTheTypedMaterialsCover()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Control ctrl = Plugin(form, "Inverse Calculator");

            Add(ctrl, "materialComboBox", "Tritanium", "amountUpDown", 100000);
            Add(ctrl, "materialComboBox", "Pyerite", "amountUpDown", 20000);
            Add(ctrl, "materialComboBox", "Mexallon", "amountUpDown", 10000);
            ((NumericUpDown)Find(ctrl, "skillUpDown")).Value = 5;
            // The three materials and skill level 5 are the search input; Search returns once the
            // button reads Search again.
            Search(ctrl);

            // Miner I takes 2750 Tritanium a run at ME 0 (10 % waste); the Rifter and the autocannon need Isogen
            ListView result = (ListView)Find(ctrl, "resultListView");
            Assert.Single(result.Items);
            Assert.Equal(new[] { "Miner I Blueprint", "0", "36" }, Texts(result.Items[0]));
            form.Dispose();
        }

        [Fact]
        public void InverseCalculatorTakesTheAssetsAndTheOwnedBlueprintsME()
        {
            MainForm form = TestEnvironment.StartMainForm();
            TestEnvironment.LoadOldCharacter("Builder", 3388, 5);
            MainForm.Assets[34].AddItem(new Item(34) { Amount = 5050 });
            MainForm.Assets[35].AddItem(new Item(35) { Amount = 1000 });
            MainForm.Assets[36].AddItem(new Item(36) { Amount = 1000 });
            MainForm.Assets[778].AddItem(new BluePrint(778) { ME = 9 });
            Control ctrl = Plugin(form, "Inverse Calculator");

            ((Button)Find(ctrl, "assetsButton")).PerformClick();
            Search(ctrl);

            // 2525 Tritanium a run at ME 9 (1 % waste): two runs, where ME 0 would give one
            Assert.Equal(new[] { "Miner I Blueprint", "9", "2" }, Texts(((ListView)Find(ctrl, "resultListView")).Items[0]));
            form.Dispose();
        }

        [Fact]
        public void ClosingTheInverseCalculatorStopsItsSearch()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Control ctrl = Plugin(form, "Inverse Calculator");
            Add(ctrl, "materialComboBox", "Tritanium", "amountUpDown", 100000);
            Add(ctrl, "materialComboBox", "Pyerite", "amountUpDown", 20000);
            Add(ctrl, "materialComboBox", "Mexallon", "amountUpDown", 10000);

            ((Button)Find(ctrl, "searchButton")).PerformClick();
            // Disposing the plug-in right after the search starts must stop it, so after a second
            // of pumped messages the result list is still empty.
            Global.Plugins.AvailablePlugins.Find("Inverse Calculator").Instance.Dispose();
            DateTime end = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < end)
                Application.DoEvents();

            Assert.Empty(((ListView)Find(ctrl, "resultListView")).Items);
            form.Dispose();
        }

        [Fact]
        public void PosFuelCalculatorGivesTheFuelOfATowerOverThePeriod()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Control ctrl = Plugin(form, "POS Fuel Calculator");

            Find(ctrl, "towerComboBox").Text = "Caldari Control Tower";
            ((NumericUpDown)Find(ctrl, "periodUpDown")).Value = 2;

            // 450 Nitrogen Isotopes an hour for 48 hours, 0.03 m³ each
            ListViewItem row = Row(ctrl, "resultListView", "Nitrogen Isotopes");
            // Column 2 is the amount and column 4 its value at the one-argument GetItemPrice.
            // Column 5 is its volume, 21600 * 0.03 = 648.
            Assert.Equal(String.Format("{0:n0}", 21600), row.SubItems[2].Text);
            Assert.Equal(String.Format("{0:n2}", 21600 * form.GetItemPrice(17888)), row.SubItems[4].Text);
            Assert.Equal(String.Format("{0:n2}", 648.0), row.SubItems[5].Text);
            form.Dispose();
        }

        [Fact]
        public void PosFuelCalculatorAboutShowsTheNameVersionAndAuthor()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // DispAbout opens a form named About, which the test reads and then closes.
            Global.Plugins.AvailablePlugins.Find("POS Fuel Calculator").Instance.DispAbout();

            Form about = Application.OpenForms["About"];
            Assert.Equal("POS Fuel Calculator 1.3.3", Find(about, "nameLabel").Text);
            Assert.Equal("by Pat Sample", Find(about, "authorLabel").Text);
            about.Close();
            form.Dispose();
        }

        /// <summary>
        /// The plug-in's control, in its tab brought to the front of the shown main window (a button only
        /// clicks when it can be seen).
        /// </summary>
        private static Control Plugin(MainForm form, string name)
        {
            Control ctrl = Global.Plugins.AvailablePlugins.Find(name).Instance.MainInterface;
            form.Show();
            ((TabControl)ctrl.Parent.Parent).SelectedTab = (TabPage)ctrl.Parent;
            return ctrl;
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        private static void Add(Control ctrl, string combo, string text, string upDown, int amount)
        {
            Find(ctrl, combo).Text = text;
            ((NumericUpDown)Find(ctrl, upDown)).Value = amount;
            ((Button)Find(ctrl, "addButton")).PerformClick();
        }

        /// <summary>
        /// Starts the search and lets the form run until the worker has given its result.
        /// </summary>
        private static void Search(Control ctrl)
        {
            Button search = (Button)Find(ctrl, "searchButton");
            search.PerformClick();
            DateTime end = DateTime.Now.AddSeconds(10);
            // The button's text changes while the worker runs. The loop ends when the text reads
            // Search again or after 10 seconds, without failing either way.
            while (search.Text != "Search" && DateTime.Now < end)
                Application.DoEvents();
        }

        private static ListViewItem Row(Control ctrl, string list, string first)
        {
            foreach (ListViewItem item in ((ListView)Find(ctrl, list)).Items)
            {
                if (item.Text == first)
                    return item;
            }
            throw new InvalidOperationException(first + " is not in " + list);
        }

        private static string[] Texts(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = item.SubItems[i].Text;
            return texts;
        }
    }
}
