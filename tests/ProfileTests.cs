/*
 * Checks account profiles with the credentials of StubServer. Creating a profile loads the
 * account's characters and the chosen one's skills, and a later start restores the default profile
 * from its cache. A wrong key leaves nothing cached, missing skill and reference-type caches are
 * fetched on start, and a broken old-style character file is not shown. NewProfile fills in and
 * confirms the new-profile form, then waits for the character downloads.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// The character jobs against the EVE API stand-in.
    /// </summary>
    public class ProfileTests
    {
        [Fact]
        public void NewProfileLoadsTheAccountsCharactersAndTheChosenOnesSkills()
        {
            MainForm form = TestEnvironment.StartMainForm();

            NewProfile(form, "Main", StubServer.UserID, StubServer.ApiKey);

            ListBox characters = (ListBox)form.Controls.Find("characterList", true)[0];
            // Characters are listed in this order, and the first is loaded at once.
            Assert.Equal(new object[] { "Mira Keltari", "Tavo Sarn" }, new ArrayList(characters.Items).ToArray());
            Assert.Equal("Loaded Character: Mira Keltari", form.Controls.Find("label1", true)[0].Text);
            characters.SelectedIndex = 1;
            // Selecting index 1 starts downloads for that character; WaitForDownloads blocks until
            // they finish, so the label and skill tree are filled.
            TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());
            Assert.Equal("Loaded Character: Tavo Sarn", form.Controls.Find("label1", true)[0].Text);
            Assert.NotEmpty(((TreeView)form.Controls.Find("skilltree", true)[0]).Nodes);
            form.Dispose();
        }

        [Fact]
        public void TheNextStartLoadsTheDefaultProfileFromItsCacheAndSwitchesProfiles()
        {
            MainForm form = TestEnvironment.StartMainForm();
            NewProfile(form, "First", StubServer.UserID, StubServer.ApiKey);
            NewProfile(form, "Second", StubServer.UserID, StubServer.ApiKey);
            ((ListBox)form.Controls.Find("characterList", true)[0]).SelectedIndex = 1;
            TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());
            // This asset is added before closing and must come back from the cache on the next
            // start.
            MainForm.Assets[34].AddItem(new Item(34) { Amount = 500 });
            form.Close();

            // The API address is pointed where nothing answers, so the second start can only use
            // cached data.
            Settings.Default.ApiAddress = "http://127.0.0.1:9/";
            form = TestEnvironment.OpenMainForm();

            Assert.Equal("Second", form.CharUserCtrl.Account.Name);
            Assert.Equal("Loaded Character: Tavo Sarn", form.Controls.Find("label1", true)[0].Text);
            Assert.Equal(500, MainForm.Assets[34].TotalAmount);
            ToolStripMenuItem recent = TestEnvironment.MenuItem(form, "LoadCharToolStripMenuItem");
            Assert.Equal(2, recent.DropDownItems.Count);
            // The two recent entries come in no fixed order, so the entry is chosen by its text.
            recent.DropDownItems[recent.DropDownItems[0].Text == "First" ? 0 : 1].PerformClick();
            Assert.Equal("First", form.CharUserCtrl.Account.Name);

            // Each click toggles the button's text between >>> and <<<.
            Button hide = (Button)form.Controls.Find("charhideButton", true)[0];
            hide.PerformClick();
            Assert.Equal(">>>", hide.Text);
            hide.PerformClick();
            Assert.Equal("<<<", hide.Text);
            form.Dispose();
        }

        [Fact]
        public void AWrongKeyShowsTheApisErrorAndCachesNoCharacter()
        {
            MainForm form = TestEnvironment.StartMainForm();

            NewProfile(form, "Wrong", StubServer.UserID, "NotTheKey");

            // The status label shows the server's error text.
            Assert.Equal("Authentication failure.", ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items["toolStripStatusLabel1"].Text);
            Assert.Empty(((ListBox)form.Controls.Find("characterList", true)[0]).Items);
            // No Account.xml is written under the profile's folder, and the account holds no
            // character 91000001.
            Assert.False(File.Exists(Path.Combine("Resources", "Profiles", "Wrong", "Account.xml")));
            Assert.False(form.CharUserCtrl.Account.ContainsCharacter(91000001));
            Assert.Null(form.CharUserCtrl.Account.GetCharacter(91000001));
            form.Dispose();
        }

        [Fact]
        public void WithoutCachedSkillsAndRefTypesTheStartFetchesAndCachesThem()
        {
            // A fresh work folder without the two cache files forces the start to download them.
            TestEnvironment.NewWorkFolder();
            File.Delete(Path.Combine("Resources", "SkillInfo.xml"));
            File.Delete(Path.Combine("Resources", "RefTypes.xml"));

            MainForm form = TestEnvironment.OpenMainForm();

            Assert.True(File.Exists(Path.Combine("Resources", "SkillInfo.xml")));
            Assert.Equal("Player Donation", MainForm.RefTypesNames[10]);
            Assert.NotNull(MainForm.EveSkills.result.skillGroups.GetSkillGroupOf(3380));
            form.Dispose();
        }

        [Fact]
        public void ABrokenOldCharacterFileIsNotShownAsTheCharacter()
        {
            MainForm form = TestEnvironment.StartMainForm();
            File.WriteAllText("broken.xml", "<character name=");

            // Loading the cut-off XML fails, and selecting the first list entry afterwards still
            // shows no character.
            LoadData.LoadOldXmlCharFromFile(Path.GetFullPath("broken.xml"));
            ((ListBox)form.Controls.Find("characterList", true)[0]).SelectedIndex = 0;

            Assert.Equal("No Character Loaded", form.Controls.Find("label1", true)[0].Text);
            form.Dispose();
        }

        internal static void NewProfile(MainForm form, string name, string userID, string apiKey)
        {
            TestEnvironment.MenuItem(form, "newToolStripMenuItem").PerformClick();
            Form profileForm = Application.OpenForms["NewProfileForm"];
            profileForm.Controls.Find("nameBox", true)[0].Text = name;
            profileForm.Controls.Find("userIDBox", true)[0].Text = userID;
            profileForm.Controls.Find("apiKeyBox", true)[0].Text = apiKey;
            ((Button)profileForm.Controls.Find("okButton", true)[0]).PerformClick();
            // A rejected key yields character ID 0, and then there are no downloads to wait for.
            if (form.CharUserCtrl.GetCharacterInfo().CharacterID != 0)
                TestEnvironment.WaitForDownloads(form.CharUserCtrl.GetCharacterInfo());
        }
    }
}
