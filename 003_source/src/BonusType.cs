/*
 * Holds one bonus row of a skill: a bonus type string, a decimal value, a numeric type ID and a
 * skill level, each mapped to an XML attribute of a row element inside a SkillBonus rowset. Each
 * non-string setter also raises a matching public flag, so code can tell a value that was assigned
 * from one left at its default.
 */
using System;
using  System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// The element itself is named "row" by SkillBonus.rowCollection; this TypeName only names the
    /// schema type and keeps it distinct from the other types mapped to row elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rowrowsetrowrowsetrow")]
    public class BonusType
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __bonusType;
        /// <summary>
        /// Unlike the other backing fields this one is public, so assigning it directly skips the
        /// setter and leaves __bonusValueSpecified unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal __bonusValue;
        /// <summary>
        /// Starts false, and only the bonusValue setter turns it on; nothing here turns it off
        /// again.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __bonusValueSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ushort __typeID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __typeIDSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __skillLevel;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __skillLevelSpecified;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "bonusType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        public string bonusType
        {
            get
            {
                return this.__bonusType;
            }
            set
            {
                this.__bonusType = value;
            }
        }
        /// <summary>
        /// DataType decimal maps the attribute text onto System.Decimal, so fractional values keep
        /// their exact decimal digits.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "bonusValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal bonusValue
        {
            get
            {
                return this.__bonusValue;
            }
            set
            {
                this.__bonusValue = value;
                this.__bonusValueSpecified = true;
            }
        }
        /// <summary>
        /// unsignedShort limits typeID to 0 through 65535, and a larger number in the attribute
        /// cannot be read into this property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "typeID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedShort")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ushort typeID
        {
            get
            {
                return this.__typeID;
            }
            set
            {
                this.__typeID = value;
                this.__typeIDSpecified = true;
            }
        }
        /// <summary>
        /// unsignedByte limits skillLevel to 0 through 255.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "skillLevel", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedByte")]
        public byte skillLevel
        {
            get
            {
                return this.__skillLevel;
            }
            set
            {
                this.__skillLevel = value;
                this.__skillLevelSpecified = true;
            }
        }
    }

}
