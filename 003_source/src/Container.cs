/*
 * Container is an Item that also carries a list of integers, serialized as qualified XML elements
 * named ContainedItems. The parameterless constructor passes id 0 to the other constructor, which
 * sets Amount to one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
    [Serializable()]
    [XmlType("Container")]
    public class Container : Item
    {
        // Attributes

        #region Attributes

        private List<int> m_within = new List<int>();

        [XmlElement(typeof(int), Form = System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable = false)]
        public List<int> ContainedItems
        {
            get { return this.m_within; }
            set { this.m_within = value; }
        }
        #endregion

        // Constructor

        //this needs to be here

        public Container()
            : this(0)
        {
        }

        // Constructor
        public Container(int id)
            : base(id)
        {
            // This runs after the base constructor, so it replaces any Amount that Item assigned.
            this.Amount = 1 /*1 pcs*/;
        }
    }
}
