/*
 * Holds an account profile: its name, default character index, user ID, two API keys, account
 * cache time and characters. It is serialized to XML as attributes plus one Character element per
 * character. Setting Name, or calling SetCharacters, stamps the profile name on each non-null
 * character. SaveAllData writes the profile to the path in the CharPath setting and then has each
 * character save its own data. InitializeAllCharacters has each character initialize itself.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Timers;

namespace EVEMEEPv2
{
    [Serializable]
    [XmlRoot("Profile", IsNullable = false)]
    public class Profile
    {
        private string m_profileName;

        [XmlAttribute(AttributeName = "ProfileName", DataType = "string")]
        public string Name
        {
            get { return m_profileName; }
            // Renaming also renames every non-null character already held; characters assigned
            // later get the name through SetCharacters.
            set
            {
                m_profileName = value;
                if (m_character != null)
                {
                    for (int i = 0; i < m_character.Length; i++)
                    {
                        if (m_character[i] != null)
                        {
                            m_character[i].ProfileName = m_profileName;
                        }
                    }
                }
            }
        }

        private int m_defChar;
        [XmlAttribute(AttributeName = "DefaultChar", DataType = "int")]
        public int DefaultCharIndex
        {
            get { return m_defChar; }
            set { m_defChar = value; }
        }

        private string m_userid;
        [XmlAttribute(AttributeName = "UserID", DataType = "string")]
        public string UserID
        {
            get { return m_userid; }
            set { m_userid = value; }
        }

        private string m_limitedApiKey;
        [XmlAttribute(AttributeName = "LimitedApiKey", DataType = "string")]
        public string LimitedApiKey
        {
            get { return m_limitedApiKey; }
            set { m_limitedApiKey = value; }
        }

        private string m_fullApiKey;
        [XmlAttribute(AttributeName = "FullApiKey", DataType = "string")]
        public string FullApiKey
        {
            get { return m_fullApiKey; }
            set { m_fullApiKey = value; }
        }

        private DateTime m_accountCache;
        [XmlAttribute(AttributeName = "AccountCacheTime", DataType = "dateTime")]
        public DateTime AccountCacheTime
        {
            get { return m_accountCache; }
            set { m_accountCache = value; }
        }


        [XmlIgnore]
        private Character[] m_character;

        /// <summary>
        /// IsNullable lets null entries of the array be written and read back as nil elements, and
        /// every method below skips such entries.
        /// </summary>
        [XmlElement(Type = typeof(Character),
             Form = System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable = true)]
        public EVEMEEPv2.Character[] Characters
        {
            get { return this.m_character; }
            set { this.m_character = value; }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object while
        /// reading.
        /// </summary>
        public Profile() { }

        public Profile(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Linear scan that skips a null array and null entries; returns false when no character
        /// has the ID.
        /// </summary>
        public bool ContainsCharacter(int id)
        {
            for (int i = 0; this.Characters != null && i < this.Characters.Length; ++i)
            {
                if (this.Characters[i] != null && this.Characters[i].CharacterID == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first character with the ID, or null when there is none.
        /// </summary>
        public Character GetCharacter(int id)
        {
            for (int i = 0; Characters != null && i < Characters.Length; ++i)
            {
                if (Characters[i] != null && Characters[i].CharacterID == id)
                {
                    return Characters[i];
                }
            }
            return null;
        }

        /// <summary>
        /// A null argument leaves the characters as they are and returns them. Otherwise each
        /// non-null entry gets this profile's name, and the given array itself becomes the
        /// characters.
        /// </summary>
        public Character[] SetCharacters(Character[] Char)
        {
            if (Char == null)
            {
                return Characters;
            }

            for (int i = 0; i < Char.Length; ++i)
            {
                if (Char[i] != null)
                {
                    Char[i].ProfileName = Name;
                }
            }
            Characters = Char;
            return Characters;
        }

        /// <summary>
        /// The profile file is written to the CharPath setting before any character saves, so that
        /// setting must already point at this profile's file; SaveProfileAs in the main window sets
        /// it before saving.
        /// </summary>
        public void SaveAllData()
        {
            /* Keep profile Keyinfo latest */
            XMLHandler.SerializeClassToFile(this, Properties.Settings.Default.CharPath);

            if (Characters != null && Characters.Length > 0)
            {
                foreach (Character character in Characters)
                {
                    if (character != null)
                    {
                        character.SaveData();
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty array does nothing, and null entries are skipped.
        /// </summary>
        public void InitializeAllCharacters()
        {
            if (Characters != null && Characters.Length > 0)
            {
                foreach (Character character in Characters)
                {
                    if (character != null)
                    {
                        character.InitializeCharacter();
                    }
                }
            }
        }
    }
}
