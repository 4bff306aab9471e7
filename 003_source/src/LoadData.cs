using System;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Globalization;


namespace EVEMEEPv2
{
    /// <summary>
    /// Loads character data from cached XML files or from the site, and reads files saved by
    /// EVEmoneyMonitorv2.
    /// </summary>
    class LoadData
    {
        /// <summary>
        /// Attempts to get the character list for a certain profile.
        /// 
        /// If there is no list saved, this will grab it from the site.
        /// </summary>
        /// <param name="prof">The profile to get the list for.</param>
        public static void LoadCharacterList(Profile prof)
        {
            // Account.xml lives in the profile's folder under the character path.
            string profPath = Global.Paths.buildPath(Global.Paths.getCharPath(), prof.Name);
            string xmlFile = Path.Combine(profPath, "Account.xml");
            Players _tempPlayer;

            // Account.xml file doesn't exist, so create it
            if (!File.Exists(xmlFile))
            {
                // Fetches from the site only when nothing is cached. A failed fetch returns and
                // leaves the profile untouched.
                _tempPlayer = XMLHandler.ReadCharListFromSite();
                if (_tempPlayer == null) return;

                XMLHandler.SerializeClassToFile(_tempPlayer, xmlFile);
            }
            // file exists
            else
            {
                // deserialize the file. If it throws an error, grab the file from the site
                _tempPlayer = (Players)XMLHandler.DeserializeFileToClass(typeof(Players), xmlFile);
                // A null result means the cached file could not be read. The list is fetched again
                // and the file is overwritten.
                if (_tempPlayer == null)
                {
                    _tempPlayer = XMLHandler.ReadCharListFromSite();

                    XMLHandler.SerializeClassToFile(_tempPlayer, xmlFile);
                }
            }
            // file was loaded successfully
            // if character list doesn't exist make one
            if (prof.Characters == null)
                prof.Characters = new Character[3];

            // if the tempplayer is null return
            if (_tempPlayer == null) return;

            // set account cache
            prof.AccountCacheTime = DateTime.Parse(_tempPlayer.cachedUntil);


            // set character list
            for (int i = 0; i < prof.Characters.Length; i++)
            {
                // if the charDetails row of the xml file does not contain the requested line set this as null
                if (_tempPlayer.characters.rowset.CharDetails.Count < (i + 1))
                {
                    // A slot with no matching row is cleared, so a shorter list leaves no stale
                    // characters behind. Only as many rows as the array has slots are used, and a
                    // new array has three.
                    prof.Characters[i] = null;
                    continue;
                }

                // load character from the xml file
                CharDetails charDet = _tempPlayer.characters.rowset.CharDetails[i];

                // if either the profile character is null or the names dont match, 
                // make a new character (this is the case if the list has changed) 
                if (prof.Characters[i] == null || 
                    prof.Characters[i].CharacterName == string.Empty)
                {
                    // A slot that already matches keeps its existing object, together with any
                    // data loaded into it.
                    prof.Characters[i] = new Character(charDet.name, 
                        (int)charDet.characterID);
                }
                // if the profile character name and the grabbed one don't match create a new char
                if (prof.Characters[i].CharacterName != charDet.name)
                {
                    // The slot gets a new object rather than a rename, so data loaded for the
                    // previous character is dropped.
                    prof.Characters[i] = new Character(charDet.name, (int)charDet.characterID);
                }
                if (prof.Characters[i].ProfileName != prof.Name)
                    // make sure character profile names are right
                    prof.Characters[i].ProfileName = prof.Name;
            }

        }

        /// <summary>
        /// Loads the xml file for a character, if it exists.  Otherwise, it will call
        /// ReadXmlCharFromSite to fetch it
        /// </summary>
        /// <param name="Char">Character to load</param>
        public static void LoadXmlCharacters(Character Char)
        {
            // A character with no name has no file to load, so nothing is done.
            if (Char == null || Char.CharacterName == string.Empty) return;

            // One file per character, named after the character, in the character's folder.
            string xmlFile = Path.Combine(Char.FolderPath, Char.CharacterName + ".xml");
            PlayerInfo _tempPlayerInfo;

            // file doesn't exist so create it (grab file)
            if (!File.Exists(xmlFile))
            {
                // A failed fetch returns before PInfo is set, so any earlier data stays.
                _tempPlayerInfo = XMLHandler.ReadXmlCharFromSite(Char.CharacterID);
                if (_tempPlayerInfo == null)
                {
                    return;
                }
                XMLHandler.SerializeClassToFile(_tempPlayerInfo, xmlFile);
            }
            // file exists, load file
            else
            {
                // try to deserialize
                _tempPlayerInfo = (PlayerInfo)XMLHandler.DeserializeFileToClass(typeof(PlayerInfo),
                    xmlFile);

                // if the deserialize fails, retrieve the file from the site and save it
                if (_tempPlayerInfo == null)
                {
                    _tempPlayerInfo = XMLHandler.ReadXmlCharFromSite(Char.CharacterID);
                    XMLHandler.SerializeClassToFile(_tempPlayerInfo, xmlFile);
                }
            }
            // file was loaded successfully
            Char.PInfo = _tempPlayerInfo;
        }


        /// <summary>
        /// Reloads the list of characters for the given profile from the site.
        /// </summary>
        /// <param name="prof">The profile who's list is being reloaded.</param>
        public static void ReloadPlayers(Profile prof)
        {
            // Unlike LoadCharacterList, this always fetches and overwrites Account.xml.
            // prof.Characters must already exist, because it is not created here.
            string profPath = Global.Paths.buildPath(Global.Paths.getCharPath(), prof.Name);
            string xmlFile = Path.Combine(profPath, "Account.xml");

            Players _tempPlayer = XMLHandler.ReadCharListFromSite();

            // On a failed fetch the saved file and the profile stay as they were.
            if (_tempPlayer == null) return;

            //save the new data to "xmlFile".
            XMLHandler.SerializeClassToFile(_tempPlayer, xmlFile);

            // set account cache
            prof.AccountCacheTime = DateTime.Parse(_tempPlayer.cachedUntil);

            // set character list
            for (int i = 0; i < prof.Characters.Length; i++)
            {
                // if the charDetails row of the xml file does not contain the requested line set this as null
                if (_tempPlayer.characters.rowset.CharDetails.Count < (i + 1))
                {
                    prof.Characters[i] = null;
                    continue;
                }

                // load character from the xml file
                CharDetails charDet = _tempPlayer.characters.rowset.CharDetails[i];

                // if either the profile character is null or the names dont match, 
                // make a new character (this is the case if the list has changed) 
                if (prof.Characters[i] == null ||
                    prof.Characters[i].CharacterName == string.Empty)
                {
                    prof.Characters[i] = new Character(charDet.name,
                        (int)charDet.characterID);
                }
                // if the profile character name and the grabbed one don't match create a new char
                if (prof.Characters[i].CharacterName != charDet.name ||
                    prof.Characters[i].CharacterID != (long)charDet.characterID)
                {
                    // Here a changed character id also replaces the slot, not only a changed name.
                    prof.Characters[i] = new Character(charDet.name, (int)charDet.characterID);
                }
                if (prof.Characters[i].ProfileName != prof.Name)
                    // make sure character profile names are right
                    prof.Characters[i].ProfileName = prof.Name;
            }
        }

        /// <summary>
        /// Load old xml files (that were saved by EVEmoneyMonitorv2)
        /// </summary>
        /// <param name="fileName">File that is to be loaded</param>
        public static void LoadOldXmlCharFromFile(string fileName)
        {
            Character charToAdd;

            // check if the file exists
            if (fileName.Equals(string.Empty) || !File.Exists(fileName))
            {
                // An empty or missing file name still adds a placeholder entry, so each path ends
                // with a character window.
                charToAdd = new Character();
                charToAdd.PInfo = new PlayerInfo("Load a Character");
                MainForm.MainWindow.CharUserCtrl.AddCharacter(charToAdd);
                return;
            }

            // load the file
            FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read);

            // create a dataset
            DataSet ds = new DataSet("info");
            // Only the parse is guarded. A parse failure becomes the "Error!" entry below, and the
            // stream is closed after either outcome.
            bool loadError = false;
            try
            {
                // read the xml into the dataset, set error flag upon failure
                ds.ReadXml(fs);
            }
            catch
            {
                loadError = true;
            }
            fs.Close();

            if (!loadError)
            {
                // if no error ocurred create new character
                charToAdd = new Character();
                // parse the xmlfile
                charToAdd.PInfo = LoadOldPlayerInfo(ds);

                // set the data modified date as the cache-expired-date
                System.DateTime lastWriteTimeUtc = System.IO.File.GetLastWriteTimeUtc(fileName);
                // The file's last write time stands in for the cache expiry, so
                // ReloadOldXmlCharFromFile can tell whether the file changed since. It is stored
                // with ToString and read back with DateTime.Parse, so both use the current
                // culture.
                charToAdd.PInfo.cachedUntil = lastWriteTimeUtc.ToUniversalTime().ToString();

                // store file location
                charToAdd.PInfo.FileLocation = fileName;

                // add the character to the userInterface
                int added = MainForm.MainWindow.CharUserCtrl.AddCharacter(charToAdd);

                // display the character (highly likely)
                if (added != -1)
                    MainForm.MainWindow.CharUserCtrl.DisplayCharacter(added, true);
            }
            // else show error in a valid characterWindow
            else
            {
                charToAdd = new Character();
                charToAdd.PInfo = new PlayerInfo("Error!");
                MainForm.MainWindow.CharUserCtrl.AddCharacter(charToAdd);
            }

        }
        /// <summary>
        /// Returns a new PlayerInfo only when the file was written after the stored time. Null
        /// means either no reload was needed or the file could not be parsed. FileLocation and
        /// cachedUntil must both be set.
        /// </summary>
        public static PlayerInfo ReloadOldXmlCharFromFile(PlayerInfo toReload)
        {
            // check timestamp
            System.DateTime lastWriteTimeUtc = System.IO.File.GetLastWriteTimeUtc(toReload.FileLocation);
            System.DateTime lastWriteTime = lastWriteTimeUtc.ToUniversalTime();
            // One second of slack, because the stored text drops fractions of a second. For
            // example, a write at 12:00:00.700 is stored as 12:00:00; adding 1 s gives 12:00:01,
            // so the unchanged file is not seen as newer.
            System.DateTime cacheExpire = System.DateTime.Parse(toReload.cachedUntil).Add(new System.TimeSpan(0, 0, 1));

            if (lastWriteTime <= cacheExpire)
                // no need to reload
                return null;

            // load the file
            FileStream fs = File.Open(toReload.FileLocation, FileMode.Open, FileAccess.Read);

            // create a dataset
            DataSet ds = new DataSet("info");
            bool loadError = false;
            try
            {
                // read the xml into the dataset, set error flag upon failure
                ds.ReadXml(fs);
            }
            catch
            {
                loadError = true;
            }
            fs.Close();

            if (!loadError)
            {
                PlayerInfo player = null;
                player = LoadOldPlayerInfo(ds);

                // Stores the new write time, so the next check compares against this version of
                // the file.
                player.cachedUntil = lastWriteTime.ToString();
                
                return player;
            }

            return null;
        }

        /// <summary>
        /// Reads the old format's tables by name. A field that is missing or does not parse keeps
        /// its default of an empty string or 0. A dataset with no tables yields the "Error!"
        /// placeholder.
        /// </summary>
        private static PlayerInfo LoadOldPlayerInfo(DataSet ds)
        {
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                // reading data from old xml file
                // name of the char
                string name = "";
                // corporation of char
                string corporation = "";
                // race of char
                string race = "";
                // charid
                int cid = 0;
                // memory
                int memory = 0;
                // intelligence
                int intelligence = 0;
                // perception
                int perception = 0;
                // charisma
                int charisma = 0;
                // willpower
                int willpower = 0;
                // balance
                decimal bal = 0;

                PlayerSkillCollection skills = new PlayerSkillCollection();

                foreach (DataTable t in ds.Tables)
                {
                    if (t.TableName == "character")
                    {
                        foreach (DataRow cDR in t.Rows)
                        {
                            string t1 = string.Empty;
                            int ctmp = 0;
                            decimal d = 0;

                            bool worked = true;
                            try
                            {
                                // Rows without timeInCache are skipped entirely. When several rows
                                // qualify, each later row overwrites only the fields it reads
                                // successfully.
                                t1 = (string)cDR["timeInCache"];
                            }
                            catch
                            {
                                // skip the record if cachetime not available
                                continue;
                            }

                            worked = true;
                            try
                            {
                                t1 = (string)cDR["name"];
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                name = t1;

                            worked = true;
                            try
                            {
                                ctmp = int.Parse((string)cDR["characterID"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                cid = ctmp;

                            worked = true;
                            try
                            {
                                t1 = (string)cDR["corporationName"];
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                corporation = t1;

                            worked = true;
                            try
                            {
                                t1 = (string)cDR["race"];
                            }
                            catch
                            { worked = false; }
                            if (worked == true)
                                race = t1;

                            worked = true;
                            try
                            {
                                string s = ((string)cDR["balance"]);
                                // Parsed with the invariant culture, so a dot is the decimal
                                // separator whatever the user's locale.
                                d = decimal.Parse(s, CultureInfo.InvariantCulture.NumberFormat);
                            }
                            catch
                            { worked = false; }
                            if (worked == true)
                                bal = d;
                        }
                    }
                    if (t.TableName == "attributes")
                    {
                        foreach (DataRow dr in t.Rows)
                        {
                            int t3 = 0;

                            bool worked = true;
                            worked = true;
                            try
                            {
                                // Attributes follow the same rule: an unreadable value keeps the
                                // previous one, starting from 0.
                                t3 = int.Parse((string)dr["memory"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                memory = t3;

                            worked = true;
                            try
                            {
                                t3 = int.Parse((string)dr["perception"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                perception = t3;

                            worked = true;
                            try
                            {
                                t3 = int.Parse((string)dr["charisma"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                charisma = t3;

                            worked = true;
                            try
                            {
                                t3 = int.Parse((string)dr["intelligence"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                intelligence = t3;

                            worked = true;
                            try
                            {
                                t3 = int.Parse((string)dr["willpower"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                                willpower = t3;
                        }
                    }
                    if (t.TableName == "skillGroup")
                    {
                        foreach (DataRow dr in t.Rows)
                        {
                            string groupName = "";
                            int groupID = 0, tmp = 0;
                            bool worked = true;
                            try
                            {
                                groupName = (string)dr["groupName"];
                            }
                            catch
                            {
                                worked = false;
                            }
                            worked = true;
                            try
                            {
                                tmp = int.Parse((string)dr["groupID"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                            {
                                groupID = tmp;
                            }
                        }
                    }
                    if (t.TableName == "skill")
                    {
                        foreach (DataRow dr in t.Rows)
                        {
                            int typeID = 0, skillWorth = 0, skillLevel = 0;
                            int tmp = 0;
                            bool worked = true;
                            worked = true;
                            try
                            {
                                tmp = int.Parse((string)dr["typeID"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                            {
                                typeID = tmp;
                            }
                            worked = true;
                            try
                            {
                                tmp = int.Parse((string)dr["skillpoints"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                            {
                                skillWorth = tmp;
                            }
                            worked = true;
                            try
                            {
                                tmp = int.Parse((string)dr["level"]);
                            }
                            catch
                            {
                                worked = false;
                            }
                            if (worked == true)
                            {
                                skillLevel = tmp;
                            }
                            // A skill row is added even when some of its fields fail to parse,
                            // with 0 for those fields.
                            PlayerSkill skill = new PlayerSkill();
                            // Values are narrowed to the field types, so levels must fit in a byte
                            // (0 to 255) and type ids in a ushort (0 to 65535).
                            skill.skillpoints = (uint)skillWorth;
                            skill.level = (byte)skillLevel;
                            skill.typeID = (ushort)typeID;
                            skills.Add(skill);
                        }
                    }
                }

                PlayerInfo player;
                player = new PlayerInfo();
                player.Details.Name = name;
                player.Details.CharacterID = (uint)cid;
                player.Details.CorporationName = corporation;
                player.Details.Race = race;
                player.Details.Balance = bal;
                // Attributes must fit in a byte, 0 to 255.
                player.Details.Attributes.Memory = (byte)memory;
                player.Details.Attributes.Intelligence = (byte)intelligence;
                player.Details.Attributes.Perception = (byte)perception;
                player.Details.Attributes.Charisma = (byte)charisma;
                player.Details.Attributes.Willpower = (byte)willpower;
                // The parsed skills replace the whole skill collection.
                player.Details.PlayerSkills.rowCollection = skills;

                // Loading an old file also overwrites the CharacterID setting with this
                // character's id, which is 0 if the id could not be read.
                global::EVEMEEPv2.Properties.Settings.Default.CharacterID = cid.ToString();

                return player;
            }
            else
            {
                return new PlayerInfo("Error!");
            }
        }
    }
}
