using System;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents the root of the XML tree.
    /// It stores the entire imformation downlaoded from the EVE API server.
    /// It is useful when we perform nested xml parsing by using xmlserializer.deserialize. 
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "eveapi", IsNullable = false)]
    public class EveSkillInfo
    {
        /// <summary>
        /// The version of the xml file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __version;
        /// <summary>
        /// Set to true only by the version setter. It marks that a version was read or assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __versionSpecified;
        /// <summary>
        /// The time that the xml file is parsed by the server. Revealed imformation is NOT LOCAL TIME but SERVER TIME.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __currentTime;
        /// <summary>
        /// A container of skill information. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Result __result;
        /// <summary>
        /// A time before which the API data is cached. Revealed information is NOT LOCAL TIME but SERVER TIME.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __cachedUntil;
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "version", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte version
        {
            // Read as unsignedByte, so a version above 255 cannot be deserialized.
            get
            {
                return this.__version;
            }
            set
            {
                this.__version = value;
                this.__versionSpecified = true;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "currentTime", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string currentTime
        {
            // Kept as the raw element text. No date parsing happens here, so callers must convert
            // it themselves.
            get
            {
                return this.__currentTime;
            }
            set
            {
                this.__currentTime = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Result), ElementName = "result", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Result result
        {
            get
            {
                // Creating an empty Result on first read keeps result from ever being null here. A
                // document without a <result> element then makes GetSkill find nothing instead of
                // throwing.
                if ((this.__result == null))
                {
                    this.__result = new Result();
                }
                return this.__result;
            }
            set
            {
                this.__result = value;
            }
        }
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "cachedUntil", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        public string cachedUntil
        {
            // Same rule as currentTime: raw server text, not converted.
            get
            {
                return this.__cachedUntil;
            }
            set
            {
                this.__cachedUntil = value;
            }
        }
        /// <summary>
        /// Provides a quick search of a certain skill fromt the entire EveSkillinfo by providing the TypeID.
        /// </summary>
        /// <param name="SkillID">The certain TypeID to be search.</param>
        /// <returns>The corresponding skill.</returns>
        public Skill GetSkill(int SkillID)
        {
            // SkillID is an int while the typeIDs in the XML are ushort. A value outside 0..65535
            // can never match.
            SkillGroup i;
            // The owning group is found first, and the skill is then searched for only inside that
            // group.
            i = result.skillGroups.GetSkillGroupOf(SkillID);
            if (i != null)
            {
                return i.Skills.SkillCollection.GetByID(SkillID);
            }
            else
            {
                // No group owns this ID, so null is returned without searching any skill list.
                return null;
            }
        }
    }
}
