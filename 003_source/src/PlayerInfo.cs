/*
 * Holds a character sheet read from an XML API response rooted at eveapi: a version, the current
 * time, a result section and a cache expiry, plus a file path that is kept out of the XML. Skill
 * levels and total skill points come from the result's skill rows. Those rows live in a collection
 * that keeps a map from skill type ID to list position, so a skill is found without scanning. The
 * map stays correct only through the collection's own Add, Insert, Remove and Clear.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    [Serializable()]
    [XmlRoot(ElementName = "eveapi", IsNullable = false)]
    public class PlayerInfo
    {
        [XmlIgnore()]
        private byte __version;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [XmlIgnore]
        public bool __versionSpecified;
        [XmlIgnore()]
        private string __currentTime;
        [XmlIgnore()]
        private Details __result;
        [XmlIgnore()]
        private string __cachedUntil;
        [XmlIgnore()]
        private string __filelocation;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "version", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedByte")]
        public byte version
        {
            get
            {
                return this.__version;
            }
            set
            {
                this.__version = value;
                // Records that a version was assigned, apart from the value itself.
                this.__versionSpecified = true;
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "currentTime", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string currentTime
        {
            get
            {
                return this.__currentTime;
            }
            set
            {
                this.__currentTime = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [XmlElement(Type = typeof(Details), ElementName = "result", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Details Details
        {
            get
            {
                // Created on first read, so Details never returns null and the skill lookups and
                // the name constructor can use it at once.
                if ((this.__result == null))
                {
                    this.__result = new Details();
                }
                return this.__result;
            }
            set
            {
                this.__result = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [XmlElement(ElementName = "cachedUntil", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string cachedUntil
        {
            get
            {
                return this.__cachedUntil;
            }
            set
            {
                this.__cachedUntil = value;
            }
        }

        [XmlIgnore()]
        public string FileLocation
        {
            get { return __filelocation; }
            set { __filelocation = value; }
        }

        public int GetSkillValue( int SkillID )
        {
            // A skill the character lacks gives level 0 rather than an error.
            PlayerSkill skill = this.Details.PlayerSkills.rowCollection.GetByID( SkillID );
            if( skill != null )
                return skill.level;
            else 
                return 0;
        }

        /// <summary>
        /// The group is not used; the result is the same as the single-argument overload.
        /// </summary>
        public int GetSkillValue( SkillGroups.ApprovedGroups group, int SkillID )
        {
            return GetSkillValue( SkillID );
        }

        public uint TotalSkillpoints()
        {
            uint result = 0;
            // Adds the skill points of every row, for example rows of 1000 and 250 give 1250; with
            // no rows the total is 0.
            for (int i = 0; i < this.Details.PlayerSkills.rowCollection.Count; i++)
            {
                result += this.Details.PlayerSkills.rowCollection[i].skillpoints;
            }
            return result;
        }

        public PlayerInfo()
        {
        }

        public PlayerInfo( string name )
            : this()
        {
            this.Details.Name = name;
        }
    }

    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PlayerSkillCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Maps each skill's typeID to its index in the list; a second skill with the same typeID
        /// replaces the earlier entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> indexlist = new System.Collections.Generic.Dictionary<int, int>();

        public PlayerSkill Add(PlayerSkill obj)
        {
            // base.Add returns the position the item was stored at, and that position becomes the
            // map entry.
            indexlist[(int)obj.typeID] = base.Add(obj);
            return obj;
        }

        public PlayerSkill Add()
        {
            return this.Add(new PlayerSkill());
        }

        public void Insert(int index, PlayerSkill obj)
        {
            base.Insert(index, obj);
            // Inserting moves every later item up one place, so positions from the insert point on
            // are remapped. With A(5) and B(7), inserting C(9) at 0 maps 9 to 0, 5 to 1 and 7 to
            // 2.
            for (int i = index; i < Count; i++)
                indexlist[(int)this[i].typeID] = i;
        }

        public void Remove(PlayerSkill obj)
        {
            base.Remove(obj);
            // The removed item's key is dropped before the full rebuild. A remaining item with the
            // same typeID therefore gets its key back with its new position, and every item after
            // the gap gets its shifted index.
            indexlist.Remove((int)obj.typeID);
            for (int i = 0; i < Count; i++)
                indexlist[(int)this[i].typeID] = i;
        }

        public override void Clear()
        {
            base.Clear();
            indexlist.Clear();
        }

        public PlayerSkill GetByID(int id)
        {
            if (indexlist.ContainsKey(id))
            {
                return (PlayerSkill)this[indexlist[id]];
            }
            return null;
        }

        /// <summary>
        /// Hides the untyped ArrayList indexer so callers get a PlayerSkill without casting;
        /// setting an item here does not update the typeID map.
        /// </summary>
        public new PlayerSkill this[int index]
        {
            get { return (PlayerSkill)base[index]; }
            set { base[index] = value; }
        }
    }
}
