/*
 * Drives the inventory and planning dialogs of a started main window the way a user would, by
 * finding controls by name and clicking them. It then checks the shared state those dialogs
 * change: the static MainForm.Assets inventory, blueprint data, the character's industry table,
 * the bill of materials and column settings. Forms that open on their own are found by name
 * through Application.OpenForms. Each test disposes the main window at its end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EVEMEEPv2;
using Xunit;

namespace EVEMEEPv2.Tests
{
    public class InventoryFormsTests
    {
        /// <summary>
        /// Type and station IDs used across the tests; the station IDs must exist in
        /// MainForm.Locations, because Sell looks up their names there.
        /// </summary>
        private const int RifterBlueprint = 691, Tritanium = 34, Rifter = 587, DamageControl = 2046, MinerBlueprint = 783, Jita = 60003760, Amarr = 60008494;

        [Fact]
        public void AddBlueprintAndItemThenExportReadsBack()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // Tools > Add Blueprint to Inventory: the dialog's Add Personal, then the handler's AddItem.
            NewInvBPForm newBP = new NewInvBPForm();
            newBP.Show();
            newBP.comboBox1.Text = "Rifter Blueprint";
            newBP.MELevel.Value = 5;
            Click(newBP, "addbutton");
            Assert.Equal(DialogResult.OK, newBP.DialogResult);
            // The dialog only returns the new blueprint, so adding it to the inventory is the
            // caller's step, done here into the collection for its type ID.
            MainForm.Assets[newBP.Blueprint.TypeID].AddItem(newBP.Blueprint);

            // Tools > Add Item to Inventory
            NewInvItemForm newItem = new NewInvItemForm();
            newItem.Show();
            newItem.comboBox1.Text = "Tritanium";
            newItem.Amount.Value = 500;
            Click(newItem, "addbutton");
            Assert.Equal(DialogResult.OK, newItem.DialogResult);
            MainForm.Assets[newItem.NewItem.TypeID].AddItem(newItem.NewItem);
            Assert.Equal("Tritanium", MainForm.Assets[Tritanium].TypeName);

            string file = Path.Combine(Environment.CurrentDirectory, "Exported.xml");
            // Writing the file and reading it back shows that the blueprint's ME level and the
            // item's amount survive the export.
            Export.WriteInventory(file);

            Item[] read = XMLHandler.ReadInventory(file);
            // Two items: the blueprint and the 500 Tritanium, one for each collection added above.
            Assert.Equal(2, read.Length);
            BluePrint bp = (BluePrint)Array.Find(read, i => i.TypeID == RifterBlueprint);
            Assert.Equal(5, bp.ME);
            Item tritanium = Array.Find(read, i => i.TypeID == Tritanium);
            Assert.Equal(500, tritanium.Amount);
            // The price must be nonzero, otherwise the cost check below would hold as 500 x 0 = 0.
            Assert.NotEqual(0, form.GetItemPrice(Tritanium));
            // TotalCostToBuy is amount times unit price: 500 times the current Tritanium price.
            Assert.Equal(500 * (decimal)form.GetItemPrice(Tritanium), tritanium.TotalCostToBuy);
            form.Dispose();
        }

        [Fact]
        public void NewItemWithEmptyNameIsNotAdded()
        {
            MainForm form = TestEnvironment.StartMainForm();
            NewInvItemForm newItem = new NewInvItemForm();
            newItem.Show();
            newItem.comboBox1.Text = "";

            Click(newItem, "addbutton");

            // With no valid name the click leaves DialogResult at None, so the dialog stays open
            // and returns nothing.
            Assert.Equal(DialogResult.None, newItem.DialogResult);
            Assert.Null(newItem.NewItem);
            Assert.True(newItem.Visible);
            newItem.Close();

            // the same with a blueprint name that is not in the list, in both add buttons
            NewInvBPForm newBP = new NewInvBPForm();
            newBP.Show();
            // A name that only begins like a listed blueprint must also be refused, and both the
            // personal and the corporation add buttons are tried.
            newBP.comboBox1.Text = "Rifter Blueprint Copy";
            Click(newBP, "addbutton");
            Click(newBP, "addCorpButton");
            Assert.Equal(DialogResult.None, newBP.DialogResult);
            Assert.Null(newBP.Blueprint);
            newBP.Close();
            form.Dispose();
        }

        [Fact]
        public void BlueprintDataIsKeptAfterRestart()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ((ToolStripMenuItem)form.MainMenuStrip.Items["toolsToolStripMenuItem"]).DropDownItems["editBlueprintDataToolStripMenuItem"].PerformClick();
            // The edit command opens the blueprint editor as a separate form, which is found by
            // its name.
            Form editor = OpenForm("AddNewBPsForm");
            ((ComboBox)editor.Controls.Find("comboBox1", true)[0]).Text = "Rifter Blueprint";

            DataGridView values = (DataGridView)editor.Controls.Find("valuesGrid", true)[0];
            // Grid rows are name and value pairs; only the WasteFactor row is changed, and its
            // value is entered as text.
            foreach (DataGridViewRow row in values.Rows)
            {
                if ((string)row.Cells[0].Value == "WasteFactor")
                    row.Cells[1].Value = "5";
            }
            DataGridView materials = (DataGridView)editor.Controls.Find("materialsGrid", true)[0];
            Assert.Equal("Tritanium", materials.Rows[0].Cells[0].Value);
            materials.Rows[0].Cells[1].Value = "30000";
            // Saving, then disposing and reopening the window, makes the values come back from the
            // stored data rather than from memory.
            Click(editor, "savebutton");
            editor.Close();
            form.Dispose();

            form = TestEnvironment.OpenMainForm();

            BPInfo rifter = (BPInfo)MainForm.Blueprints[RifterBlueprint];
            Assert.Equal(5, rifter.WasteFactor);
            Assert.Equal(30000, rifter.ProductionResources[Tritanium]);
            // Item 35 was not edited, so reading back its 7500 shows the save keeps the rows that
            // were left alone.
            Assert.Equal(7500, rifter.ProductionResources[35]);
            form.Dispose();
        }

        [Fact]
        public void AddJobAddsAPlannedRowEndingAfterTheRuns()
        {
            MainForm form = TestEnvironment.StartMainForm();
            TestEnvironment.LoadOldCharacter("Builder");
            // A local time is entered in the picker; the industry row holds it converted to UTC.
            DateTime start = new DateTime(2030, 1, 2, 3, 4, 0, DateTimeKind.Local);

            // The arguments are the activity (1 here), the blueprint, and 3 runs.
            AddJobForm job = MainForm.AddJobToTimeline(1, new BluePrint(RifterBlueprint), 3);
            job.Show();
            ((DateTimePicker)job.Controls.Find("StartTime", true)[0]).Value = start;
            Click(job, "okbutton");

            // The first job planned by hand gets job ID 0.
            EveAPI.IndustryRow row = form.CharUserCtrl.GetCharacterInfo().IndustryTable.FindByjobID(0);
            Assert.Equal(RifterBlueprint, row.installedItemTypeID);
            Assert.Equal(587, row.outputTypeID);
            Assert.Equal(3, row.runs);
            Assert.Equal(start.ToUniversalTime(), row.beginProductionTime);
            // Three runs of 6000 seconds each end 18000 seconds after the start.
            Assert.Equal(start.ToUniversalTime().AddSeconds(3 * 6000), row.endProductionTime);
            form.Dispose();
        }

        [Fact]
        public void ResearchJobUsesItsResearchTimeAndANewPlannedID()
        {
            MainForm form = TestEnvironment.StartMainForm();
            TestEnvironment.LoadOldCharacter("Builder");
            // Two jobs are planned so that the second one's ID can be checked.
            for (int i = 0; i < 2; i++)
            {
                AddJobForm job = MainForm.AddJobToTimeline(4, new BluePrint(RifterBlueprint), 2);
                job.Show();
                Click(job, "okbutton");
            }

            // The second planned job gets ID -1, one below the first job's 0.
            EveAPI.IndustryRow row = form.CharUserCtrl.GetCharacterInfo().IndustryTable.FindByjobID(-1);
            Assert.Equal(4, row.activityID);
            // For activity 4 the output is the blueprint itself, and each of the 2 runs takes
            // 42000 seconds, 84000 seconds in all.
            Assert.Equal(RifterBlueprint, row.outputTypeID);
            Assert.Equal(TimeSpan.FromSeconds(2 * 42000), row.endProductionTime - row.beginProductionTime);
            form.Dispose();
        }

        [Fact]
        public void BillViewDetailsShowsTheBlueprintMaterials()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ListView list = OpenBill();
            list.Items[0].Selected = true;

            // View Details is on the list's context menu and acts on the selected row, which is
            // why a row is selected first.
            ClickMenu(list, "viewDetailsToolStripMenuItem");

            ListView materials = (ListView)OpenForm("DetailsForm").Controls.Find("materialsListView", true)[0];
            Assert.Equal("Tritanium", materials.Items[0].Text);
            // The amount is compared in the current culture's n0 format, as the list shows it.
            Assert.Equal((28000).ToString("n0"), materials.Items[0].SubItems[1].Text);
            CloseForms();
            form.Dispose();
        }

        [Fact]
        public void ListViewEditorHidesAndReordersColumns()
        {
            MainForm form = TestEnvironment.StartMainForm();
            ListView list = OpenBill();
            ClickMenu(list, "editColsMenuItem");
            Form editor = OpenForm("ListViewEditor");
            CheckedListBox columns = (CheckedListBox)editor.Controls.Find("columnsList", true)[0];

            // Shown in the designer's display order: Runs, Blueprint, ME, PE, Copy, Location, Corp, hidden Action...
            Assert.Equal("Copy", ((ColumnHeader)columns.Items[4]).Text);
            columns.SetItemChecked(4, false);       // hide Copy
            columns.SetItemChecked(7, true);        // show Action
            columns.SelectedIndex = 5;              // Location before Copy
            Click(editor, "upbutton");
            Click(editor, "okbutton");

            // Columns are indexed in creation order, which differs from the display order shown in
            // the editor: Copy is column 1, Action column 5 and Location column 8.
            ColumnHeader copy = list.Columns[1], action = list.Columns[5], location = list.Columns[8];
            // A hidden column keeps a width of 0, and a shown one gets a positive width.
            Assert.Equal(0, copy.Width);
            Assert.True(action.Width > 0);
            // Moving Location up swaps it with Copy, giving display positions 4 and 5.
            Assert.Equal(4, location.DisplayIndex);
            Assert.Equal(5, copy.DisplayIndex);
            CloseForms();
            form.Dispose();
        }

        [Fact]
        public void ASaleOfWhatIsNotHeldAtTheStationAddsANegativeItemThere()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // The profile comes from the stub server, so the character's wallet and assets are the
            // ones it serves.
            ProfileTests.NewProfile(form, "Trader", StubServer.UserID, StubServer.ApiKey);
            Character mira = form.CharUserCtrl.GetCharacterInfo();

            // Mira's Tritanium is at Jita and 500 added by hand at no station; her fitted Rifter goes and leaves its Damage Control;
            // she has no Miner II Blueprint
            MainForm.Assets[Tritanium].AddItem(new Item(Tritanium) { Amount = 500 });
            // Each sale is added as a wallet transaction row, and the checks below show how the
            // inventory follows those rows.
            Sell(mira, Tritanium, 200, Amarr);
            Sell(mira, Rifter, 1, Jita);
            Sell(mira, DamageControl, 1, Amarr);
            Sell(mira, MinerBlueprint, 1, Jita);

            // Tritanium is held, but not at this station, so the 200 sold there becomes an item of
            // -200 at that station.
            Assert.Equal(-200, MainForm.Assets[Tritanium].GetItemsAt(Amarr)[0].Amount);
            // Processing these sales must not create a collection for type 0.
            Assert.False(MainForm.Assets.Contains(0));
            Assert.Equal(-1, MainForm.Assets[DamageControl].GetItemsAt(Amarr)[0].Amount);
            // Even when none is owned, the negative entry for a blueprint type is created as a
            // BluePrint, with its name filled from the type.
            BluePrint sold = Assert.IsType<BluePrint>(MainForm.Assets[MinerBlueprint].GetItemsAt(Jita)[0]);
            Assert.Equal(-1, sold.Amount);
            Assert.Equal("Miner II Blueprint", sold.TypeName);
            form.Dispose();
        }

        [Fact]
        public void RemovingACollectionLeavesTheOthersFoundByType()
        {
            MainForm form = TestEnvironment.StartMainForm();
            Inventory assets = MainForm.Assets;
            ItemCollection tritanium = assets[Tritanium], pyerite = assets[35], mexallon = assets[36];

            // Removal is tried both by collection and by type ID; after each, other types must
            // still be found as the same collection objects.
            assets.Remove(tritanium);
            Assert.Same(mexallon, assets[36]);
            assets.Remove(35);
            Assert.Same(mexallon, assets[36]);
            // Indexing a removed type returns a different collection from the one that was
            // removed.
            Assert.NotSame(pyerite, assets[35]);
            form.Dispose();
        }

        /// <summary>
        /// Adds a sell row to the character's wallet transactions for one type at a station. The
        /// transaction ID is offset by the type ID, so each type gets its own. Price, buyer and
        /// wallet are fixed.
        /// </summary>
        private static void Sell(Character seller, int typeID, int quantity, int station)
        {
            seller.TransactionsTable.AddWalletTransactionsRow(new DateTime(2027, 1, 4), 1300000000 + typeID, quantity, new Item(typeID).TypeName, typeID, 92000013, "Kaim Rusk",
                station, MainForm.Locations.Stations[station].StationName, "sell", 1000, "personal");
        }

        private static ListView OpenBill()
        {
            // Sends a blueprint with 28000 Tritanium for 1 run to the bill, then returns the
            // blueprint list of the form this opens.
            BluePrint bp = new BluePrint(RifterBlueprint);
            MainForm.SendToBill(bp, new Dictionary<int, long> { { Tritanium, 28000 } }, 1);
            return (ListView)OpenForm("BillofMaterials").Controls.Find("BillBlueprintListView", true)[0];
        }

        /// <summary>
        /// Looks up an open form by its Name and throws when none matches, so a dialog that did not
        /// open fails the test here.
        /// </summary>
        private static Form OpenForm(string name)
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.Name == name)
                    return open;
            }
            throw new Exception(name + " is not open");
        }

        private static void CloseForms()
        {
            // Runs backwards because closing a form removes it from Application.OpenForms, which
            // would shift the later indexes; the main window is left for the test to dispose.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (!(Application.OpenForms[i] is MainForm))
                    Application.OpenForms[i].Close();
            }
        }

        /// <summary>
        /// Finds the button at any depth under the form; a missing name throws on the [0] index.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Only the top level of the context menu is searched, because Find is given false.
        /// </summary>
        private static void ClickMenu(Control control, string item)
        {
            ((ToolStripMenuItem)control.ContextMenuStrip.Items.Find(item, false)[0]).PerformClick();
        }
    }
}
