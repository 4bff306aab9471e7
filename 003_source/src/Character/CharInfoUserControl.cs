using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EVEMEEPv2.Properties;

namespace EVEMEEPv2
{
    /// <summary>
    /// The character panel: the characters of the current profile (and of old character files),
    /// one of which is the current character of the main window.
    /// </summary>
    public class CharInfoUserControl : UserControl
    {
        private Profile m_account;
        private List<Character> m_characters = new List<Character>();
        private Character m_noCharacter = new Character();
        private int m_current = -1;

        private ListBox characterList;
        private Label detailsLabel;

        public CharInfoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The profile whose characters are shown.
        /// </summary>
        public Profile Account
        {
            get { return m_account; }
        }

        /// <summary>
        /// Shows the characters of a profile, loaded from its cached files or else from the EVE API,
        /// and makes its default character the current one.
        /// </summary>
        public void ChangeProfile(Profile prof)
        {
            // The outgoing profile is saved before m_account is replaced.
            if (m_account != null)
                m_account.SaveAllData();

            m_account = prof;
            Settings.Default.UserID = prof.UserID;
            Settings.Default.APIKey = prof.LimitedApiKey;
            Settings.Default.SecureAPIKey = prof.FullApiKey;
            // The character file path is the character folder plus the profile name, e.g.
            // Name.xml.
            Settings.Default.CharPath = Path.Combine(Global.Paths.getCharPath(), prof.Name + ".xml");
            Settings.Default.Save();

            m_characters.Clear();
            characterList.Items.Clear();
            // Until a character is displayed, GetCharacterInfo returns the empty character.
            m_current = -1;

            LoadData.LoadCharacterList(prof);
            prof.InitializeAllCharacters();
            if (prof.Characters != null)
            {
                foreach (Character character in prof.Characters)
                {
                    // Null entries are skipped, so panel indices can differ from positions in
                    // prof.Characters; DefaultCharIndex is kept as a panel index.
                    if (character == null)
                        continue;
                    LoadData.LoadXmlCharacters(character);
                    AddCharacter(character);
                }
            }

            if (m_characters.Count > 0)
                DisplayCharacter(prof.DefaultCharIndex < m_characters.Count ? prof.DefaultCharIndex : 0, true);
        }

        /// <summary>
        /// Adds a character to the panel.
        /// </summary>
        /// <returns>Its index in the panel</returns>
        public int AddCharacter(Character character)
        {
            if (character == null)
                return -1;

            m_characters.Add(character);
            // The API name is shown when known, otherwise CharacterName.
            characterList.Items.Add(character.PInfo != null && character.PInfo.Details.Name != null ? character.PInfo.Details.Name : character.CharacterName);
            return m_characters.Count - 1;
        }

        /// <summary>
        /// Makes a character of the panel the current one.
        /// </summary>
        /// <param name="index">Index returned by AddCharacter</param>
        /// <param name="select">Select it in the list too</param>
        public void DisplayCharacter(int index, bool select)
        {
            // Out-of-range indices, including -1, leave the current character unchanged.
            if (index < 0 || index >= m_characters.Count)
                return;

            // Set before SelectedIndex, whose change event would otherwise call back into this
            // method.
            m_current = index;
            if (select)
                characterList.SelectedIndex = index;

            Character character = m_characters[index];
            // Only the profile's own characters become its default; characters from old files do
            // not.
            if (m_account != null && m_account.Characters != null && Array.IndexOf(m_account.Characters, character) >= 0)
                m_account.DefaultCharIndex = index;

            PlayerInfo pinfo = character.PInfo;
            if (pinfo != null)
                detailsLabel.Text = String.Format("{0}\n{1}\n{2:N2} ISK", pinfo.Details.Name, pinfo.Details.CorporationName, pinfo.Details.Balance);
            else
                detailsLabel.Text = character.CharacterName;

            // PInfo may be null for a character without API data.
            MainForm.MainWindow.PInfo = pinfo;

            // the profile's characters come from the EVE API: bring their assets, jobs and orders up to date
            if (m_account != null && m_account.Characters != null && Array.IndexOf(m_account.Characters, character) >= 0)
            {
                // These updates run asynchronously and fill in the tables later.
                Assets.BeginUpdateAssets(character, false);
                ScienceIndustry.BeginUpdateIndustry(character, false);
                MarketOrders.BeginUpdateOrders(character, false);
            }
        }

        /// <summary>
        /// The current character; an empty one while none is loaded.
        /// </summary>
        public Character GetCharacterInfo()
        {
            // Callers never get null; they get the empty character instead.
            if (m_current < 0)
                return m_noCharacter;
            return m_characters[m_current];
        }

        public void Collapse()
        {
            characterList.Visible = false;
            detailsLabel.Visible = false;
            // A width of 0 hides the panel; Expand restores 180.
            this.Width = 0;
        }

        public void Expand()
        {
            characterList.Visible = true;
            detailsLabel.Visible = true;
            this.Width = 180;
        }

        /// <summary>
        /// Keeps the profile and its characters' data on exit.
        /// </summary>
        public void ExitCleanup()
        {
            if (m_account != null)
                m_account.SaveAllData();
        }

        private void characterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the change that DisplayCharacter itself makes; a cleared list gives -1, which
            // DisplayCharacter ignores.
            if (characterList.SelectedIndex != m_current)
                DisplayCharacter(characterList.SelectedIndex, false);
        }

        private void InitializeComponent()
        {
            this.characterList = new System.Windows.Forms.ListBox();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // characterList
            // 
            this.characterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.characterList.Name = "characterList";
            this.characterList.SelectedIndexChanged += new System.EventHandler(this.characterList_SelectedIndexChanged);
            // 
            // detailsLabel
            // 
            this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailsLabel.Height = 60;
            this.detailsLabel.Name = "detailsLabel";
            // 
            // CharInfoUserControl
            // 
            this.Controls.Add(this.characterList);
            this.Controls.Add(this.detailsLabel);
            this.Name = "CharInfoUserControl";
            this.Size = new System.Drawing.Size(180, 300);
            this.ResumeLayout(false);
        }
    }
}
