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
            form.Dispose();
        }

        [Fact]
        public void ThePluginServiceLoadsEveryPluginOfThePluginsFolderIntoATab()
        {
            MainForm form = TestEnvironment.StartMainForm();

            Assert.Equal(7, Global.Plugins.AvailablePlugins.Count);
            Assert.NotNull(Global.Plugins.AvailablePlugins.Find("Batch Reprocessing"));
            Assert.Equal(7, ((ListView)form.Controls.Find("LVPlugins", true)[0]).Items.Count);
            form.Dispose();
        }
    }
}
