using System.Collections;
using System.IO;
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
            Assert.Equal("The Forge", MainForm.Locations.Regions[10000002].RegionName);
            form.Dispose();
        }
    }
}
