using System;
using System.Collections.Generic;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents the collection of Skill objects.
    /// You may treat it as a set of Skills.
    /// Notice that this class inherits from ArrayList. It allows boxing, unboxing, and type cast. 
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SkillCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Add an item into the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be added. All items are of type Skill.
        /// </param>
        /// <returns>The item being added.</returns>
        public Skill Add(Skill obj)
        {
            /// automatically implemented by the ArrayList Class.
            indexlisting[obj.typeID] = base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Add a new item into the collection.
        /// </summary>
        /// <returns>New item.</returns>
        public Skill Add()
        {
            return Add(new Skill());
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
        public void Insert(int index, Skill obj)
        {
            /// automatically implemented by the ArrayList Class.
            /// the indexlisting is a private Dictionary<int, int> which allow quick search by ID.
            base.Insert(index, obj);
            // Inserting shifts every later item up by one, so positions are rewritten from index
            // to the end. In a list of 5, inserting at 2 moves the old items 2..4 to 3..5.
            for (int i = index; i < Count; i++)
                indexlisting[this[i].typeID] = i;
        }
        /// <summary>
        /// Remove an item from the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be removed.
        /// </param>
        public void Remove(Skill obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Remove(obj);
            // Later items shift down by one, so after the key is dropped every position is
            // rebuilt. The full loop also restores the key if another skill still has the same
            // typeID.
            indexlisting.Remove(obj.typeID);
            for (int i = 0; i < Count; i++)
                indexlisting[this[i].typeID] = i;
        }
        /// <summary>
        /// Remove all items from the collection.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Both must be cleared together, or GetByID would return stale positions.
            indexlisting.Clear();
        }
        /// <summary>
        /// Provides a quick search by TypeID.
        /// </summary>
        /// <param name="id">The TypeID to be searched.</param>
        /// <returns>The Skill containing the TypeID.</returns>
        public Skill GetByID(int id)
        {
            // An unknown typeID gives null instead of throwing.
            if (ContainsID(id))
            {
                return (Skill)(base[indexlisting[id]]);
            }
            else
                return null;
        }
        /// <summary>
        /// Determines whether the collection contains a Skill with a certain TypeId.
        /// </summary>
        /// <param name="id">The TypeId to be tested.</param>
        /// <returns>A boolean telling whether the test is successful.</returns>
        public bool ContainsID(int id)
        {
            return indexlisting.ContainsKey(id);
        }
        /// <summary>
        /// Access item of the collection through index. 
        /// </summary>
        /// <param name="index">
        /// The index of the item. 
        /// </param>
        public new Skill this[int index]
        {
            get
            {
                return (Skill)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        /// <summary>
        /// Maps typeID to the skill's current position. Every method that moves items must keep
        /// these positions up to date.
        /// </summary>
        private Dictionary<int, int> indexlisting = new Dictionary<int, int>();
    }
}
