/*
 * Drives plug-in calculators loaded by the host. Each test starts the main window with a character
 * of given skills, switches to the plug-in's tab and sets controls found by name. It then checks
 * the texts the calculator shows, and the forms and shared state it touches: the bill of
 * materials, the inventory, the industry table and item prices. Private handlers are reached by
 * reflection through Call. xUnit builds a new instance for each test and calls Dispose afterwards,
 * which disposes every open form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EVEMEEPv2;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>The plug-ins 005, 002 (006's control) and 009 as the host loads them.</summary>
    public class PluginTests : IDisposable
    {
        [Fact]
        public void MiningGivesYieldMineralsAndValueWithTheCharactersSkills()
        {
            // Skills are pairs of type ID and level, given to the character before the plug-in is
            // read.
            Control calc = Open("Mining Calculator", 3386, 4, 3410, 3, 22536, 2, 3385, 5, 3389, 4, 16622, 3, 17940, 3, 12195, 4);
            Get<ComboBox>(calc, "comboBox3").SelectedItem = "Veldspar";
            Get<ComboBox>(calc, "comboBox2").SelectedItem = "Retriever";
            AddLaser(calc, "Strip Miner I");
            AddLaser(calc, "Strip Miner I");
            Get<RadioButton>(calc, "PerHour").Checked = true;

            // 360 m3/min x skills and barge bonus; refined at 100% less 5% tax
            Assert.Equal(4, Get<NumericUpDown>(calc, "skillorelevel").Value);
            Assert.Equal("563.17", Text(calc, "AdjustedMin"));
            Assert.Equal("337,902.00", Text(calc, "RoidAmount"));
            Assert.Equal("963,300.00", Text(calc, "Triminamount"));
            Assert.Equal("2,582,703.63", Text(calc, "TMinSellPrice"));
        }

        [Fact]
        public void QuickfitFileReplacesTheLasers()
        {
            Control calc = Open("Mining Calculator");
            AddLaser(calc, "Strip Miner I");
            string fit = Path.Combine(Environment.CurrentDirectory, "fit.xml");
            // The fit holds two high-slot mining modules and one low-slot upgrade module.
            File.WriteAllText(fit, "<ship id='1' name='Bantam'><fit><highSlots><module slot='1' name='Miner I' /><module slot='2' "
                + "name='Dual Diode Mining Laser I' /></highSlots><lowSlots><module slot='1' name='Mining Upgrade I' /></lowSlots></fit></ship>");

            // the file chosen in the "Load Quickfit Data..." dialog
            Call(calc, "QuickfitLoad", fit);

            // Two entries, not three, so the fit's modules take the place of the one added before.
            Assert.Equal(2, Get<ListBox>(calc, "listBox1").Items.Count);
            Assert.Equal("84.00", Text(calc, "BaseMinAmount"));
            // The fit's single low-slot module is counted here.
            Assert.Equal(1, Get<NumericUpDown>(calc, "MinUpAmount").Value);
        }

        [Fact]
        public void EfficiencyCostsAnOwnedBlueprint()
        {
            Control calc = Calculator("Efficiency", null);
            // The blueprint is put in the inventory first, so the drop-down has an owned copy to
            // list.
            MainForm.Assets[691].AddItem(new BluePrint(691));
            Get<ComboBox>(calc, "comboBox1").SelectedItem = "Rifter Blueprint";

            // the blueprint combo's drop-down lists the owned copies
            Call(Get<ComboBox>(calc, "comboBox2"), "OnDropDown", EventArgs.Empty);
            ListView prints = Get<ListView>(Application.OpenForms["BlueprintComboPopup"], "printList");
            prints.Items[0].Selected = true;
            // Clicking the selected row takes that copy into the calculator.
            Call(prints, "OnClick", EventArgs.Empty);
            Set(calc, "resmatlevel", 5);
            Set(calc, "AmountBox", 2);

            // 28000 + 10% / 6 + 5% (Production Efficiency 4), rounded up, x 2 runs, at the buy price
            Assert.Equal("59,734", Text(calc, "34"));
            // 59734 at a buy price of 2.50 gives 149,335.00.
            Assert.Equal("149,335.00", Text(calc, "34c"));
            Assert.Equal("160 Minutes", Text(calc, "productiontime"));
            Assert.Equal("-1,888.00", Text(calc, "procost"));

            // sales 2 x 250,000 against materials 425,271.00 + production 1,888.00 + taxes 3,500.00 (0.7%):
            // 500,000 / 430,659 x 100 - 100
            Get<TextBox>(calc, "estsellprice").Text = "250000";
            Assert.Equal("16.10", Text(calc, "totalProfPercLabel"));
        }

        [Fact]
        public void AddToBillListsTheMaterialsAndAcceptTakesThemFromTheInventory()
        {
            Control calc = Calculator("Efficiency", "Rifter Blueprint");

            Click(calc, "billButton");
            Form bill = Application.OpenForms["BillofMaterials"];
            // 32200 is 28000 x 1.15, the 10% and 5% of the test above at ME 0.
            Assert.Equal("32,200", Get<ListView>(bill, "BillRequiredListView").Items["34"].SubItems[1].Text);
            Click(bill, "button1");
            // Accepting takes the amount from an inventory that held no Tritanium, leaving -32200.
            Assert.Equal(-32200, MainForm.Assets[34].TotalAmount);
        }

        [Fact]
        public void TheBillValuesASharedMaterialAtTheBuyPriceSavesItAsTextAndRemoveBlueprintTakesItsMaterialsOut()
        {
            Control calc = Calculator("Efficiency", "Miner I Blueprint");
            Click(calc, "billButton");
            // Each blueprint's Tritanium amount is kept before the next blueprint replaces it, and
            // NumberStyles.Number accepts the thousands separators.
            long miner = long.Parse(Text(calc, "34"), NumberStyles.Number);
            Get<ComboBox>(calc, "comboBox2").SelectedItem = "125mm Gatling AutoCannon I Blueprint";
            Click(calc, "billButton");
            long cannon = long.Parse(Text(calc, "34"), NumberStyles.Number);
            Form bill = Application.OpenForms["BillofMaterials"];
            ListView materials = Get<ListView>(bill, "BillRequiredListView");

            // Tritanium of both at the buy price (2.50)
            Assert.Equal(String.Format("{0:n}", (miner + cannon) * 2.5m), materials.Items["34"].SubItems[2].Text);
            Click(bill, "saveButton");
            decimal total = 0;
            foreach (ListViewItem material in materials.Items)
                total += decimal.Parse(material.SubItems[2].Text);
            string text = File.ReadAllText(Path.Combine("Resources", "Bill.txt"));
            // Bill.txt holds a line of the form name: amount @ price = value for each material,
            // and a Total Price line.
            Assert.Contains("Tritanium: " + materials.Items["34"].SubItems[1].Text + " @ 2.50 = " + materials.Items["34"].SubItems[2].Text, text);
            Assert.Contains("Total Price: " + String.Format("{0:n}", total), text);

            ListView blueprints = Get<ListView>(bill, "BillBlueprintListView");
            blueprints.FindItemWithText("Miner I Blueprint").Selected = true;
            // RemoveBlueprint is the private handler of the bill's remove command, called here
            // with no sender.
            Call(bill, "RemoveBlueprint", null, EventArgs.Empty);
            Assert.Equal(String.Format("{0:n}", cannon * 2.5m), materials.Items["34"].SubItems[2].Text);
            Click(bill, "button1");
            // Only the cannon's Tritanium is left to take, so the inventory ends at minus that
            // amount.
            Assert.Equal(-cannon, MainForm.Assets[34].TotalAmount);
        }

        [Fact]
        public void CreateJobPlansTheBlueprint()
        {
            Control calc = Calculator("Efficiency", "Rifter Blueprint");
            Set(calc, "AmountBox", 3);

            Click(calc, "jobButton");
            AddJobForm job = (AddJobForm)Application.OpenForms["AddJobForm"];
            // The job form takes its runs from the calculator's amount box.
            Assert.Equal(3, job.Runs.Value);
            Assert.Equal("Rifter Blueprint", Text(calc, "DetailsName"));
            Click(job, "okbutton");
            // This is the first job planned, so it has job ID 0.
            Assert.Equal(691, MainForm.MainWindow.CharUserCtrl.GetCharacterInfo().IndustryTable.FindByjobID(0).installedItemTypeID);
        }

        [Fact]
        public void SetCostStoresTheCostPerUnit()
        {
            Control calc = Calculator("Efficiency", "Rifter Blueprint");
            Set(calc, "AmountBox", 2);

            Click(calc, "saveButton");

            // (458,148 materials + 1,888 production) / 2
            Assert.Equal(230018, MainForm.MainWindow.GetItemPrice(587, "SellMean"), 2);
        }

        [Fact]
        public void GraphDrawsTheRunCostPerMELevelFallingFromLeftToRight()
        {
            Control calc = Calculator("Efficiency", "Rifter Blueprint");

            Click(calc, "GraphButton");
            Form graph = Application.OpenForms["Graph"];
            // The graph's private costs array holds one run cost per ME level, indexed by level.
            double[] costs = (double[])graph.GetType().GetField("costs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph);
            Set(calc, "resmatlevel", 5);
            // At ME 5 the calculator's total, shown negative, equals the graph's cost at index 5.
            Assert.Equal(Text(calc, "TotalMatCost"), "-" + String.Format("{0:N2}", costs[5]));

            // the line's highest point (ME 0) is on the left, its lowest (ME 10) on the right
            Bitmap picture = new Bitmap(graph.ClientSize.Width, graph.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(picture))
                Call(graph, "OnPaint", new PaintEventArgs(g, graph.ClientRectangle));
            // top starts below the picture and bottom above it, so the first line pixel replaces
            // both.
            Point top = new Point(0, picture.Height), bottom = new Point(0, -1);
            for (int x = 0; x < picture.Width; x++)
                for (int y = 0; y < picture.Height; y++)
                {
                    Color c = picture.GetPixel(x, y);
                    // Pixels that are strongly blue and weakly red count as the line.
                    if (c.B > 200 && c.R < 100)
                    {
                        if (y < top.Y) top = new Point(x, y);
                        if (y > bottom.Y) bottom = new Point(x, y);
                    }
                }
            // The highest point must lie in the left third and the lowest in the right third; the
            // two points are the failure message.
            Assert.True(top.X < picture.Width / 3 && bottom.X > picture.Width * 2 / 3, top + " " + bottom);
        }

        [Fact]
        public void ViewDetailsOfAMaterialOpensItsDetails()
        {
            Control calc = Calculator("Efficiency", "Rifter Blueprint");
            ContextMenu menu = new ContextMenu();
            // The menu's Tag carries the first control in the material's row, which the handler
            // reads to know the material.
            menu.Tag = Get<Control>(calc, "34").Parent.Controls[0];

            // "View Details" of the material's right-click menu
            Call(calc, "ViewDetails", menu.MenuItems.Add("View Details"), EventArgs.Empty);

            Assert.StartsWith("Tritanium", Text(Application.OpenForms["DetailsForm"], "detailsBox"));
        }

        [Fact]
        public void WasteFallsOnRawMaterialsOnlyAndNegativeLevelsCostMore()
        {
            Control calc = Calculator("Tech 1 Calculator", "Miner II Blueprint");

            // Miner I is no raw material of a Miner II: no waste; Tritanium 1000 + 10% / (1 + ME) + 5%
            Assert.Equal("1", Text(calc, "483"));
            Assert.Equal("1,150", Text(calc, "34"));
            Set(calc, "resmatlevel", -2);
            // At level -2 the amount is 1000 x (1 + 0.30 + 0.05) = 1350, with waste of 10% x 3.
            Assert.Equal("1,350", Text(calc, "34"));

            // 600 s - 120 s x PE / (1 + PE), or x (PE - 1) below 0; less 20% for Industry 5
            Set(calc, "resprolevel", 1);
            // At level 1: 600 - 120 x 1/2 = 540 s, and less 20% gives 432 s, which is 7.2 minutes.
            Assert.Equal("7.2 Minutes", Text(calc, "productiontime"));
            Set(calc, "resprolevel", -1);
            // At level -1: 600 - 120 x (-2) = 840 s, and less 20% gives 672 s, which is 11.2
            // minutes.
            Assert.Equal("11.2 Minutes", Text(calc, "productiontime"));
            Assert.Equal("-1,062.16", Text(calc, "procost"));
        }

        /// <summary>Starts the program with a character of these skills, on the plug-in's tab.</summary>
        private static Control Open(string name, params int[] skills)
        {
            MainForm form = TestEnvironment.StartMainForm();
            TestEnvironment.LoadOldCharacter("Pilot", skills);
            Control calc = Global.Plugins.AvailablePlugins.Find(name).Instance.MainInterface;
            form.Show();
            ((TabControl)calc.Parent.Parent).SelectedTab = (TabPage)calc.Parent;
            return calc;
        }

        /// <summary>The calculator for a builder, with a blueprint (if any) of All Blueprints.</summary>
        private static Control Calculator(string name, string blueprint)
        {
            // Every builder gets the same three pairs of type ID and level.
            Control calc = Open(name, 3380, 5, 3388, 4, 16622, 3);
            if (blueprint != null)
            {
                // The group is chosen first so that the blueprint list holds the name.
                Get<ComboBox>(calc, "comboBox1").SelectedItem = "All Blueprints";
                Get<ComboBox>(calc, "comboBox2").SelectedItem = blueprint;
            }
            return calc;
        }

        private static void AddLaser(Control calc, string laser)
        {
            // Searches the group nodes and their children, selects the last node that matches,
            // then the add button adds it.
            TreeView lasers = Get<TreeView>(calc, "treeView1");
            foreach (TreeNode group in lasers.Nodes)
                foreach (TreeNode node in group.Nodes)
                    if (node.Text == laser)
                        lasers.SelectedNode = node;
            Click(calc, "addButton");
        }

        private static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches at any depth; a missing name throws on the [0] index, and a wrong type
            // throws on the cast.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Set(Control parent, string name, int value)
        {
            Get<NumericUpDown>(parent, name).Value = value;
        }

        private static string Text(Control parent, string name)
        {
            return Get<Control>(parent, name).Text;
        }

        private static void Click(Control parent, string button)
        {
            Get<Button>(parent, button).PerformClick();
        }

        private static void Call(object target, string method, params object[] args)
        {
            // Looks up a non-public instance method by name, which must be unique in the type for
            // GetMethod to find it.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public void Dispose()
        {
            // Runs backwards because disposing a form removes it from Application.OpenForms.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Dispose();
        }
    }
}
