/*
 * Models one rowset nested inside a skill row: its name and key attributes plus a list of row
 * elements held as BonusType objects. Every list method delegates to rowCollection, which is
 * created on first use, so a bonus set with no rows reports Count 0 and enumerates nothing. Unlike
 * the skill and group lists, BonusTypeCollection keeps no ID index, so items are reached only by
 * position or by enumeration.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rowrowsetrowrowset")]
    public class SkillBonus
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __key;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private BonusTypeCollection __rowCollection;
        /// <summary>
        /// DispId -4 marks this as the COM enumerator member; in C# the public GetEnumerator also
        /// lets foreach run over a SkillBonus directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.rowCollection.GetEnumerator();
        }

        public BonusType Add(BonusType obj)
        {
            return this.rowCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BonusType this[int index]
        {
            get
            {
                return this.rowCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.rowCollection.Count;
            }
        }

        public void Clear()
        {
            this.rowCollection.Clear();
        }

        /// <summary>
        /// Looks up the item at index and then removes it by object. BonusType does not override
        /// Equals, so ArrayList.Remove drops the first entry that is the same instance. If one
        /// instance was added at positions 0 and 2, Remove(2) returns it but deletes position 0. An
        /// index outside 0 to Count-1 throws from the indexer before anything is removed.
        /// </summary>
        public BonusType Remove(int index)
        {
            BonusType obj = this.rowCollection[index];
            this.rowCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            rowCollection.Remove(obj);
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
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(BonusType), ElementName = "row", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public BonusTypeCollection rowCollection
        {
            get
            {
                if ((this.__rowCollection == null))
                {
                    this.__rowCollection = new BonusTypeCollection();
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
