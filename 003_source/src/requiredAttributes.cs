/*
 * Holds a skill's two required attribute names, read from the primaryAttribute and
 * secondaryAttribute child elements of a requiredAttributes element. Skill gathers these objects
 * in its requiredAttributesCollection.
 */
using System;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// The element name comes from Skill's XmlElement mapping; this TypeName only names the schema
    /// type.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "requiredAttributes")]
    public class requiredAttributes
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __primaryAttribute;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __secondaryAttribute;
        /// <summary>
        /// Mapped as elements rather than attributes, so the values come from child element text,
        /// and a missing element leaves the string null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "primaryAttribute", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string primaryAttribute
        {
            get
            {
                return this.__primaryAttribute;
            }
            set
            {
                this.__primaryAttribute = value;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "secondaryAttribute", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string secondaryAttribute
        {
            get
            {
                return this.__secondaryAttribute;
            }
            set
            {
                this.__secondaryAttribute = value;
            }
        }
    }
}
