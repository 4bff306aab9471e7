/*
 * Checks the data the main window builds at start: the Resources data files made from the shipped
 * CSV tables, and the item, blueprint, name and region lookups read back from them. It also checks
 * the plug-ins loaded from the plug-ins folder. The second test edits the CSV tables in a fresh
 * work folder before the window opens, so the load must cope with rows the shipped data lacks.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EVEMEEPv2;
using Xunit;

namespace EVEMEEPv2.Tests
{
    public class DataTests
    {
        [Fact]
        public void StartBuildsTheDataFilesFromTheShippedCsvAndReadsThemBack()
        {
            MainForm form = TestEnvironment.StartMainForm();

            Assert.True(File.Exists(Path.Combine("Resources", "Tcon.dat")));
            Assert.Equal("Tritanium", ((ItemInfo)MainForm.Items[34]).TypeName);
            Assert.Equal(587, ((BPInfo)MainForm.Blueprints[691]).ProductTypeID);
            Assert.True(((BPInfo)MainForm.Blueprints[691]).ProductionResources.ContainsKey(34));
            Assert.Equal(691, MainForm.Tech1BlueprintNames["Rifter Blueprint"]);
            Assert.Equal(783, MainForm.Tech2BlueprintNames["Miner II Blueprint"]);
            Assert.Equal("The Forge", MainForm.Locations.Regions[10000002].RegionName);
            Assert.Equal(475, ((ItemInfo)MainForm.Items[34]).GetRootMarketGroupID());
            Assert.Equal(-1, new ItemInfo().GetRootMarketGroupID());   // no market group
            form.Dispose();
        }

        [Fact]
        public void StartLoadsTheWholeDumpWithTwoBlueprintsOfOneNameAndFloatAttributes()
        {
            TestEnvironment.NewWorkFolder();
            string types = Path.Combine("Resources", "dbo_invTypes.csv");
            List<string> rows = new List<string>(File.ReadAllLines(types));
            // The new row goes straight after the row whose ID is 691, giving a second type with
            // the same blueprint name.
            rows.Insert(rows.FindIndex(row => row.StartsWith("691;")) + 1, "90691;105;\"Rifter Blueprint\";A second Rifter blueprint.;1914;0;0;0.01;0;1;0;2750000;True;204;0");
            File.WriteAllLines(types, rows);
            File.AppendAllText(Path.Combine("Resources", "dbo_invBlueprintTypes.csv"), "90691;;90587;6000;1;42000;42000;24000;120000;1200;0;10;0;30\n");
            File.AppendAllText(Path.Combine("Resources", "dbo_dgmTypeAttributes.csv"), "483;77;;0.5\n");   // a value in the float column only
            // Opens the window on the work folder just edited, so the changed CSV files are the
            // ones read.
            MainForm form = TestEnvironment.OpenMainForm();

            Assert.Equal("Caldari Control Tower Small", ((ItemInfo)MainForm.Items[20062]).TypeName);
            // Item 20062 and this name are still found, which shows the load went on past the
            // duplicate name.
            Assert.Equal(778, MainForm.Tech1BlueprintNames["Miner I Blueprint"]);
            // The 0.5 can only come from the float column of the appended attribute row.
            Assert.Equal(0.5, ((ItemInfo)MainForm.Items[483]).Attributes[77]);
            form.Dispose();
        }

        [Fact]
        public void ThePluginServiceLoadsEveryPluginOfThePluginsFolderIntoATab()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // Seven plug-ins are expected, and the plug-in list view must hold one row for each.
            Assert.Equal(7, Global.Plugins.AvailablePlugins.Count);
            Assert.NotNull(Global.Plugins.AvailablePlugins.Find("Batch Reprocessing"));
            Assert.Equal(7, ((ListView)form.Controls.Find("LVPlugins", true)[0]).Items.Count);
            form.Dispose();
        }
    }
}
