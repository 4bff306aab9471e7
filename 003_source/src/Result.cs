using System;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents the container for the result node in the XML tree.
    /// It is useful when we perform nested xml parsing by using xmlserializer.deserialize. 
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "result")]
    public class Result
    {
        /// <summary>
        /// The single row set in Result node.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SkillGroups __rowset;
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SkillGroups), ElementName = "rowset", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SkillGroups skillGroups
        {
            get
            {
                // Lazy creation keeps skillGroups non-null. A missing <rowset> then reads as an
                // empty set of groups rather than breaking EveSkillInfo.GetSkill.
                if ((this.__rowset == null))
                {
                    this.__rowset = new SkillGroups();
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
