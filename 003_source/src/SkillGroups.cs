using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents the rowset node in Result node.
    /// It is useful when we perform nested xml parsing by using xmlserializer.deserialize. 
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rowset")]
    public class SkillGroups
    {
        /// <summary>
        /// name="groups"
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        /// <summary>
        /// key="groupID"
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __key;
        /// <summary>
        /// Use the rowCollection as shown below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private SkillGroupCollection __rowCollection;

        /// <summary>
        /// Returns an enumerator over the skill groups.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the groups in the collection's own order. DispId -4 on this method
            // exposes it to COM clients as the enumeration member.
            return this.skillgroupCollection.GetEnumerator();
        }

        /// <summary>
        /// Add an item into the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be added. All skillgroup items are of type SkillGroup.
        /// </param>
        /// <returns>The item being added.</returns>
        public SkillGroup Add(SkillGroup obj)
        {
            // Goes through the skillgroupCollection getter, so adding works before any XML was
            // read and after the collection was set to null.
            return this.skillgroupCollection.Add(obj);
        }

        /// <summary>
        /// Access item of the collection through index.
        /// </summary>
        /// <param name="index">The index of the item.</param>
        /// <returns>The item with corresponding index.</returns>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SkillGroup this[int index]
        {
            get
            {
                return this.skillgroupCollection[index];
            }
        }

        /// <summary>
        /// Number of groups being returned. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                return this.skillgroupCollection.Count;
            }
        }

        /// <summary>
        /// Empties the contents of the collection without destroying the collection.
        /// </summary>
        public void Clear()
        {
            this.skillgroupCollection.Clear();
        }

        /// <summary>
        /// Removes the item at the specified index and destroys it.
        /// </summary>
        /// <param name="index">The index of item to delete.</param>
        /// <returns>The removed item.</returns>
        public SkillGroup Remove(int index)
        {
            // The item is looked up before removing so it can be returned. If the lookup throws,
            // nothing has been removed.
            SkillGroup obj = this.skillgroupCollection[index];
            this.skillgroupCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Removes a specific item and destroys it. 
        /// </summary>
        /// <param name="obj">The item to be deleted.</param>
        public void Remove(object obj)
        {
            // The cast throws InvalidCastException for any object that isn't a SkillGroup. Null
            // passes the cast unchanged.
            skillgroupCollection.Remove((SkillGroup)obj);
        }

        /// <summary>
        /// See below.
        /// </summary>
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
        /// <summary>
        /// See below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "key", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
        /// <summary>
        /// See below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(SkillGroup), ElementName = "row", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public SkillGroupCollection skillgroupCollection
        {
            get
            {
                // Created on first read, so this getter never returns null and the forwarding
                // members above need no null checks. Assigning null only means a fresh empty
                // collection appears on the next read.
                if ((this.__rowCollection == null))
                {
                    this.__rowCollection = new SkillGroupCollection();
                }
                return this.__rowCollection;
            }
            set
            {
                this.__rowCollection = value;
            }
        }

        /// <summary>
        /// Search for a groupID.
        /// </summary>
        /// <param name="groupid">The group ID of the skill group.</param>
        /// <returns>The skill group, or null if none has this ID.</returns>
        public SkillGroup GetSkillGroup(int groupid)
        {
            // ContainsID is checked first, so an unknown ID gives null without reaching GetByID.
            if (skillgroupCollection.ContainsID(groupid))
                return skillgroupCollection.GetByID(groupid);
            else
                return null;
        }

        /// <summary>
        /// Search for the skillgroup containing the iD of a skill.
        /// </summary>
        /// <param name="skillid">The TypeID of the query skill.</param>
        /// <returns>The skill group holding the skill, or null if none does.</returns>
        public SkillGroup GetSkillGroupOf(int skillid)
        {
            // Linear scan over every group. The first group whose skills hold the ID is returned.
            // An empty collection or no match gives null.
            foreach (SkillGroup grp in skillgroupCollection)
            {
                if (grp.Skills.SkillCollection.ContainsID(skillid))
                {
                    return grp;
                }
            }
            return null;
        }

        /// <summary>
        /// The skill group names the plug-ins pass with a skill ID.
        /// </summary>
        public enum ApprovedGroups
        {
            /// <summary>
            /// Members take the values 0 to 3 in declaration order. Inserting or reordering members
            /// changes the numbers of those after them.
            /// </summary>
            Refining,
            PlanetaryInteraction,
            Trade,
            Planet_Management
        }

    }


}
