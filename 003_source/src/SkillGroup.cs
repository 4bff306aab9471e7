using System;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents a skill group.
    /// It is useful when we perform nested xml parsing by using xmlserializer.deserialize. 
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "row")]
    public class SkillGroup
    {
        /// <summary>
        /// Name of the skill group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __groupName;
        /// <summary>
        /// ID of the skill group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ushort __groupID;
        /// <summary>
        /// Only ever set to true, and only by the groupID setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __groupIDSpecified;
        /// <summary>
        /// Use the Skills property presented below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Skills __rowset;

        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "groupName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string groupName
        {
            get
            {
                return this.__groupName;
            }
            set
            {
                this.__groupName = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "groupID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedShort")]
        public ushort groupID
        {
            // Read as unsignedShort. A group ID above 65535 fails to deserialize.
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
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Skills), ElementName = "rowset", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Skills Skills
        {
            get
            {
                // The nested <rowset> of skill rows. Because it is created empty on first read,
                // EveSkillInfo.GetSkill can reach Skills without a null check.
                if ((this.__rowset == null))
                {
                    this.__rowset = new Skills();
                }
                return this.__rowset;
            }
            set
            {
                this.__rowset = value;
            }
        }
    }

}
