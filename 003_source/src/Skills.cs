/*
 * Models the rowset of skills inside one skill group, keeping its name and key attributes and
 * passing every list operation to a SkillCollection. Using this wrapper keeps the collection's
 * typeID-to-position index in step. Add, Clear and both Remove methods call the SkillCollection
 * members that update that index, rather than the inherited ArrayList ones that would bypass it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rowrowset")]
    public class Skills
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __key;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SkillCollection __rowCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.SkillCollection.GetEnumerator();
        }

        /// <summary>
        /// A second skill whose typeID is already indexed overwrites the index entry: adding ID
        /// 3300 at position 0 and again at position 1 leaves 3300 mapped to 1.
        /// </summary>
        public Skill Add(Skill obj)
        {
            return this.SkillCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Skill this[int index]
        {
            get
            {
                return this.SkillCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.SkillCollection.Count;
            }
        }

        /// <summary>
        /// SkillCollection overrides Clear, so this empties the ID index along with the items.
        /// </summary>
        public void Clear()
        {
            this.SkillCollection.Clear();
        }
        /// <summary>
        /// Reads the skill at index, then removes it by reference. SkillCollection.Remove then
        /// re-indexes every remaining skill, so with three skills, removing index 0 maps the former
        /// positions 1 and 2 to 0 and 1.
        /// </summary>
        public Skill Remove(int index)
        {
            Skill obj = this.SkillCollection[index];
            this.SkillCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a Skill.
        /// </summary>
        public void Remove(object obj)
        {
            SkillCollection.Remove((Skill)obj);
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "name", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string name
        {
            get
            {
                return this.__name;
            }
            set
            {
                this.__name = value;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "key", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        public string key
        {
            get
            {
                return this.__key;
            }
            set
            {
                this.__key = value;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Skill), ElementName = "row", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public SkillCollection SkillCollection
        {
            get
            {
                if ((this.__rowCollection == null))
                {
                    this.__rowCollection = new SkillCollection();
                }
                return this.__rowCollection;
            }
            set
            {
                this.__rowCollection = value;
            }
        }
    }

}
