using System;
using System.Collections.Generic;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents a collection of rank properties.
    /// You may treat it as a set of bytes.
    /// Notice that this class inherits from ArrayList. It allows boxing, unboxing, and type cast. 
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class rankCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Add an item into the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be added. All rank items are of type byte.
        /// </param>
        /// <returns>The item being added.</returns>
        public byte Add(byte obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Add(obj);
            // Returns the value added, not its index. The byte is stored boxed.
            return obj;
        }
        /// <summary>
        /// Add a new item into the collection.
        /// </summary>
        /// <returns>New item.</returns>
        public byte Add()
        {
            // Appends 0, the default byte.
            return Add(default(byte));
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
        public void Insert(int index, byte obj)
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
        public void Remove(byte obj)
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
        public new byte this[int index]
        {
            // Unboxing needs the stored box to hold exactly a byte. An int added through the
            // untyped ArrayList.Add throws InvalidCastException here even when its value would
            // fit.
            get
            {
                /// automatically implemented by the ArrayList Class.
                return (byte)base[index];
            }
            set
            {
                // The typed setter boxes a byte, so the getter's unbox keeps working for anything
                // written this way.
                base[index] = value;
            }
        }
    }
}
