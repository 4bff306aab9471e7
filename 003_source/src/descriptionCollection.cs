using System;
using System.Collections.Generic;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents a collection of description properties.
    /// You may treat it as a set of strings.
    /// Notice that this class inherits from ArrayList. It allows boxing, unboxing, and type cast. 
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class descriptionCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Add an item into the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be added. All description items are of type string.
        /// </param>
        /// <returns>The item being added.</returns>
        public string Add(string obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Add(obj);
            // Returns the string itself rather than its index. A null string is accepted and
            // stored as an element.
            return obj;
        }
        /// <summary>
        /// Insert an item at a position in the collection.
        /// </summary>
        /// <param name="index">
        /// The position of the new item.
        /// </param>
        /// <param name="obj">
        /// The item to be inserted.
        /// </param>
        public void Insert(int index, string obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Insert(index, obj);
        }
        /// <summary>
        /// Remove an item from the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be removed.
        /// </param>
        public void Remove(string obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Remove(obj);
        }
        /// <summary>
        /// Access item of the collection through index. 
        /// </summary>
        /// <param name="index">
        /// The index of the item. 
        /// </param>
        public new string this[int index]
        {
            get
            {
                // The cast assumes string elements. A stored null comes back as null, and an
                // element of another type throws InvalidCastException.
                return (string)base[index];
            }
            set
            {
                // Through an ArrayList reference, the base indexer still accepts non-string
                // values, and those later fail the cast above.
                base[index] = value;
            }
        }
    }
}
