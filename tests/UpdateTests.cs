/*
 * Runs MainForm's price loading and its update window against the StubServer started for the
 * tests. The first test loads three type IDs for one region and reads the mean prices back from
 * form.eveAPI.Prices. The second opens the Changelog window twice. In the first round a folder is
 * put where BDataF.dat is saved, so the download fails. In the second round a context that drops
 * posted callbacks keeps the finished download from the window thread, so only the server's
 * request log and the backup are checked. Each test gets its own work folder from
 * TestEnvironment.StartMainForm.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// Item prices from eve-central and the update check, against the stand-ins of stubs/server.py.
    /// </summary>
    public class UpdateTests
    {
        [Fact]
        public void LoadItemPriceSetsTheAverageBuyAndSellPricesOfTheRegion()
        {
            MainForm form = TestEnvironment.StartMainForm();

            // The asserts come straight after these calls, so each call must have filled its
            // Prices row by the time it returns.
            form.LoadItemPrice(34, "The Forge");
            form.LoadItemPrice(35, "The Forge");
            form.LoadItemPrice(36, "The Forge");

            EveAPI.PricesRow tritanium = form.eveAPI.Prices.FindByTypeIDRegionName(34, "The Forge");
            Assert.Equal(4.82m, tritanium.BuyMean);
            Assert.Equal(5.15m, tritanium.SellMean);
            Assert.Equal(10.96m, form.eveAPI.Prices.FindByTypeIDRegionName(35, "The Forge").SellMean);
            // Type 36 still gets a row, and the test expects its BuyMean to read 0.
            Assert.Equal(0m, form.eveAPI.Prices.FindByTypeIDRegionName(36, "The Forge").BuyMean);
            form.Dispose();
        }

        [Fact]
        public void CheckForUpdatesMarksTheOutdatedPartsAndDownloadBacksUpAndFetchesThem()
        {
            MainForm form = TestEnvironment.StartMainForm();
            // Keeps the shipped bytes so the end of the test can show that the backup holds them
            // unchanged.
            byte[] oldBlueprints = File.ReadAllBytes(Path.Combine("Resources", "BDataF.dat"));

            // a download that cannot be saved (a folder stands where it goes) ends with an error, and the window closes
            ((ToolStripButton)form.MainMenuStrip.Items["updateButton"]).PerformClick();
            // The click returns before this lookup by name, so the update button must show the
            // Changelog without blocking.
            Form failing = Application.OpenForms["Changelog"];
            ((Button)failing.Controls.Find("updateButton", true)[0]).PerformClick();
            ListView failingVersions = (ListView)failing.Controls.Find("pluginView", true)[0];
            // A red Blueprints row marks a finished version check that found the part outdated;
            // the check runs in the background, hence the wait.
            TestEnvironment.WaitFor(delegate { return failingVersions.Items["Blueprints"].BackColor == Color.Red; });
            ((Button)failing.Controls.Find("buttonDownload", true)[0]).PerformClick();
            // The Download click has already moved BDataF.dat into the backup folder (it is moved
            // back below), so this folder can be made, and the save that follows fails on it.
            Directory.CreateDirectory(Path.Combine("Resources", "BDataF.dat"));
            TestEnvironment.WaitFor(delegate { return failingVersions.Items["Blueprints"].SubItems["Status"].Text == "Error!"; });
            ((Button)failing.Controls.Find("closeButton", true)[0]).PerformClick();
            Assert.Null(Application.OpenForms["Changelog"]);
            // Removes the folder and puts the backed-up version 1.0 back, so the second round
            // starts from the shipped file.
            Directory.Delete(Path.Combine("Resources", "BDataF.dat"));
            File.Move(Path.Combine("Backups", "resourceGroup", "BDataF-V1.0.dat"), Path.Combine("Resources", "BDataF.dat"));

            ((ToolStripButton)form.MainMenuStrip.Items["updateButton"]).PerformClick();
            Form changelog = Application.OpenForms["Changelog"];
            ((Button)changelog.Controls.Find("updateButton", true)[0]).PerformClick();
            ListView versions = (ListView)changelog.Controls.Find("pluginView", true)[0];
            TestEnvironment.WaitFor(delegate { return versions.Items["Blueprints"].BackColor == Color.Red; });

            // The server offers 1.1 for Blueprints, while Items is current and shows light green.
            Assert.Equal("1.1", versions.Items["Blueprints"].SubItems["LatestVersion"].Text);
            Assert.Equal(Color.LightGreen, versions.Items["Items"].BackColor);

            // the finished download goes to the window's thread, which writes the file, asks to restart and
            // ends the program: keep it from there and see that the stand-in sent the file
            SynchronizationContext window = SynchronizationContext.Current;
            // The download posts its completion through the context that is current when the click
            // starts it, so restoring the old context right after the click affects only this
            // download.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContextThatDrops());
            ((Button)changelog.Controls.Find("buttonDownload", true)[0]).PerformClick();
            SynchronizationContext.SetSynchronizationContext(window);
            // StubServer.Requests is filled from the server's thread, so every read takes its
            // lock; entries read as "METHOD path -> status".
            TestEnvironment.WaitFor(delegate { lock (StubServer.Requests) return StubServer.Requests.Contains("GET /updates/resourceGroup/BDataF-V1.1.dat -> 200"); });

            lock (StubServer.Requests)
                Assert.Contains("GET /updates/resourceGroup/BDataF-V1.1.dat -> 200", StubServer.Requests);
            // The second download backed version 1.0 up again before fetching 1.1, so the backup
            // still equals the bytes read at the start.
            Assert.Equal(oldBlueprints, File.ReadAllBytes(Path.Combine("Backups", "resourceGroup", "BDataF-V1.0.dat")));
        }

        /// <summary>
        /// Post discards every callback: it is neither run nor queued.
        /// </summary>
        private class SynchronizationContextThatDrops : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
            }
        }
    }
}
