/*
 * Models one skill row nested inside a skill group's rowset. typeName, groupID and typeID come
 * from attributes, while the description, rank, bonus rowset and requiredAttributes child elements
 * are each gathered into their own ArrayList-based collection. The collection getters create an
 * empty collection on first read, so they never return null, and a skill with no such children
 * yields Count 0. typeID is also the key SkillCollection indexes skills by, which
 * EveSkillInfo.GetSkill uses once SkillGroups.GetSkillGroupOf has found the group.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents a specific skill.
    /// It is useful when we perform nested xml parsing by using xmlserializer.deserialize. 
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rowrowsetrow")]
    public class Skill
    {
        /// <summary>
        /// Name of skill.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __typeName;
        /// <summary>
        /// ID of the skill group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ushort __groupID;
        /// <summary>
        /// Set only by the groupID setter, so it shows whether a group ID was assigned, including
        /// an assigned 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __groupIDSpecified;
        /// <summary>
        /// ID of the skill.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ushort __typeID;
        /// <summary>
        /// Same rule for typeID: a Skill made by SkillCollection.Add() with no arguments keeps this
        /// false and typeID 0, and is indexed under 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __typeIDSpecified;
        /// <summary>
        /// Use the descriptionCollection property as presented below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private descriptionCollection __descriptionCollection;
        /// <summary>
        /// Use the rankCollection property as presented below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private rankCollection __rankCollection;
        /// <summary>
        /// Use the rowsetCollection as presented below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SkillBonusCollection __rowsetCollection;
        /// <summary>
        /// Use the requiredAttributes as presented below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private requiredAttributesCollection __requiredAttributesCollection;

        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "typeName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string typeName
        {
            // Like the other string members, typeName stays null when the attribute is absent,
            // because the setter is never called.
            get
            {
                return this.__typeName;
            }
            set
            {
                this.__typeName = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "groupID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedShort")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ushort groupID
        {
            get
            {
                return this.__groupID;
            }
            set
            {
                this.__groupID = value;
                this.__groupIDSpecified = true;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "typeID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedShort")]
        public ushort typeID
        {
            get
            {
                return this.__typeID;
            }
            // The setter does not touch any SkillCollection index, so a skill given a new ID after
            // being added is still found by GetByID under its previous ID.
            set
            {
                this.__typeID = value;
                this.__typeIDSpecified = true;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(string), ElementName = "description", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public descriptionCollection descriptionCollection
        {
            // Each description child element is read as a string into this list. The elements sit
            // directly under the skill row with no wrapper element, because the collection is
            // mapped with XmlElement rather than XmlArray.
            get
            {
                // A skill with no description elements still returns an empty list, so callers can
                // read Count or enumerate without a null check.
                if ((this.__descriptionCollection == null))
                {
                    this.__descriptionCollection = new descriptionCollection();
                }
                return this.__descriptionCollection;
            }
            set
            {
                this.__descriptionCollection = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(byte), ElementName = "rank", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "unsignedByte")]
        public rankCollection rankCollection
        {
            // Each rank element is read as unsignedByte, so values run 0 through 255 and are boxed
            // as byte in the ArrayList; the rankCollection indexer casts them back with (byte).
            get
            {
                if ((this.__rankCollection == null))
                {
                    this.__rankCollection = new rankCollection();
                }
                return this.__rankCollection;
            }
            set
            {
                this.__rankCollection = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SkillBonus), ElementName = "rowset", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SkillBonusCollection rowsetCollection
        {
            // The rowset child elements of a skill become SkillBonus objects, each holding its own
            // row elements as BonusType items.
            get
            {
                if ((this.__rowsetCollection == null))
                {
                    this.__rowsetCollection = new SkillBonusCollection();
                }
                return this.__rowsetCollection;
            }
            set
            {
                this.__rowsetCollection = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(requiredAttributes), ElementName = "requiredAttributes", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public requiredAttributesCollection requiredAttributesCollection
        {
            // Each requiredAttributes element becomes one requiredAttributes object holding
            // primary and secondary attribute strings.
            get
            {
                if ((this.__requiredAttributesCollection == null))
                {
                    this.__requiredAttributesCollection = new requiredAttributesCollection();
                }
                return this.__requiredAttributesCollection;
            }
            // Assigning null here is undone on the next read, since the getter then builds a fresh
            // empty collection.
            set
            {
                this.__requiredAttributesCollection = value;
            }
        }

    }
}
