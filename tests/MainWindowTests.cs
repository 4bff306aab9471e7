/*
 * Checks the main window against user actions: menu commands on a focused text box, saving and
 * reopening a profile, what closing writes for the next start, the ship content lists, and the row
 * a blueprint converts to. Each test starts the window through TestEnvironment. Restarts use
 * OpenMainForm so that what was written is read back.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// The main window's own jobs: Edit, File > Save / Save As, what closing keeps, and the rows of its asset lists.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void CutCopyAndPasteWorkOnTheFocusedTextBox()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ((TabControl)form.Controls.Find("mainTabControl", true)[0]).SelectedTab = (TabPage)form.Controls.Find("pluginsTabPage", true)[0];
            TextBox box = (TextBox)form.Controls.Find("pluginTextBox", true)[0];
            // The box is made writable so that cut and paste can change it.
            box.ReadOnly = false;
            box.Text = "Tritanium Pyerite";
            box.Focus();

            // Selecting 7 characters from position 10 gives Pyerite. Cutting the first 10 removes
            // Tritanium and the space. Pasting at position 7, the end of Pyerite, then gives
            // PyeriteTritanium followed by the space.
            box.Select(10, 7);
            TestEnvironment.MenuItem(form, "copyToolStripMenuItem").PerformClick();
            Assert.Equal("Pyerite", Clipboard.GetText());
            box.Select(0, 10);
            TestEnvironment.MenuItem(form, "cutToolStripMenuItem").PerformClick();
            box.Select(7, 0);
            TestEnvironment.MenuItem(form, "pasteToolStripMenuItem").PerformClick();

            Assert.Equal("PyeriteTritanium ", box.Text);
            form.Dispose();
        }

        [Fact]
        public void SaveAndSaveAsKeepTheProfileAndItsCharactersData()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ProfileTests.NewProfile(form, "Main", StubServer.UserID, StubServer.ApiKey);
            MainForm.Assets[35].AddItem(new Item(35) { Amount = 7 });

            TestEnvironment.MenuItem(form, "saveToolStripMenuItem").PerformClick();
            // Save writes each character's assets into an XML file under the profile's folder.
            Assert.Contains("quantity=\"7\"", File.ReadAllText(Path.Combine("Resources", "Profiles", "Main", "Mira Keltari", "Assets.xml")));

            // Save As, with the file chosen in its dialog; then a restart, with the EVE API out of reach
            typeof(MainForm).GetMethod("SaveProfileAs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Path.GetFullPath("Copy.xml") });
            form.Close();
            // The API address is pointed where nothing answers, so the restart must take the
            // profile and assets from the saved files.
            Settings.Default.ApiAddress = "http://127.0.0.1:9/";
            form = TestEnvironment.OpenMainForm();

            Assert.Equal("Copy", form.CharUserCtrl.Account.Name);
            Assert.Equal("Loaded Character: Mira Keltari", form.Controls.Find("label1", true)[0].Text);
            // The 7 added by hand before saving must be part of the total read back.
            Assert.Equal(100007, MainForm.Assets[35].TotalAmount);
            ToolStripMenuItem recent = TestEnvironment.MenuItem(form, "LoadCharToolStripMenuItem");
            // Both profiles must be listed among the recent ones in either order, so the names are
            // sorted before comparing.
            Assert.Equal(new[] { "Copy", "Main" }, new[] { recent.DropDownItems[0].Text, recent.DropDownItems[1].Text }.OrderBy(n => n));
            form.Dispose();
        }

        [Fact]
        public void ClosingKeepsThePricesAndTheViewSettingsForTheNextStart()
        {
            MainForm form = TestEnvironment.StartMainForm();
            form.SetItemPrice(34, 9.99, System.DateTime.UtcNow);
            form.Close();

            form = TestEnvironment.OpenMainForm();

            Assert.Equal(9.99, form.GetItemPrice(34, Settings.Default.SellPriceType));
            // Closing also keeps the column settings of the wallet transactions view.
            Assert.True(form.ListViewPersist.ContainsKey("walletTransactionsDataGrid"));
            form.Dispose();
        }

        [Fact]
        public void AShipsDroneAndCargoListsEachSortByTheirClickedColumn()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // Contents are linked to the ship's item by LocationID and LocationTypeID; flag 87
            // items are expected in the drone list and flag 5 items in the cargo list.
            Item rifter = MainForm.Assets.AddItem(new Item(587) { ItemID = 1, Amount = 1 });
            foreach (Item item in new[] { new Item(2486) { ItemID = 2, Amount = 2, Flag = 87 }, new Item(2486) { ItemID = 3, Amount = 5, Flag = 87 },
                new Item(185) { ItemID = 4, Amount = 500, Flag = 5 }, new Item(34) { ItemID = 5, Amount = 300, Flag = 5 } })
            {
                item.LocationID = rifter.ItemID;
                item.LocationTypeID = rifter.TypeID;
                MainForm.Assets.AddItem(item);
            }
            form.AddContainerControlToPage(rifter);
            ListView drones = (ListView)form.Controls.Find("droneTable", true)[0];
            ListView cargo = (ListView)form.Controls.Find("cargoTable", true)[0];

            // the Amount header twice: descending
            ClickColumn(drones, 1);
            ClickColumn(drones, 1);
            Assert.Equal(new[] { "5", "2" }, new[] { drones.Items[0].SubItems[1].Text, drones.Items[1].SubItems[1].Text });
            // the cargo's Amount header once: ascending, and the drones stay as they are
            ClickColumn(cargo, 1);
            // Ascending by amount puts 300 Tritanium before 500 of type 185.
            Assert.Equal(new[] { "Tritanium", "EMP S" }, new[] { cargo.Items[0].Text, cargo.Items[1].Text });
            // Each list keeps its own sort column and order.
            Assert.Equal(new[] { "5", "2" }, new[] { drones.Items[0].SubItems[1].Text, drones.Items[1].SubItems[1].Text });
            form.Dispose();
        }

        [Fact]
        public void ABlueprintOutsideTheBlueprintTableIsListedUnderItsName()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // Type 99999 is not in the blueprint table, yet converting it to a list row must still
            // work and give this name.
            ListViewItem row = (ListViewItem)new BluePrint(99999);

            Assert.Equal("Error Blueprint", row.Text);
            form.Dispose();
        }

        private static void ClickColumn(ListView list, int column)
        {
            // OnColumnClick is protected, so it is called by reflection to raise the list's
            // ColumnClick the way a header click would.
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(column) });
        }
    }
}
