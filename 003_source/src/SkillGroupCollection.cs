using System;
using System.Collections.Generic;

namespace EVEMEEPv2
{
    /// <summary>
    /// This class represents the collection of SkillGroup objects.
    /// You may treat it as a set of SkillGroups.
    /// Notice that this class inherits from ArrayList. It allows boxing, unboxing, and type cast. 
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SkillGroupCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Add an item into the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be added. All items are of type SkillGroup.
        /// </param>
        /// <returns>The item being added.</returns>
        public SkillGroup Add(SkillGroup obj)
        {
            /// automatically implemented by the ArrayList Class.
            indexlisting[obj.groupID] = base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Add a new item into the collection.
        /// </summary>
        /// <returns>New item.</returns>
        public SkillGroup Add()
        {
            return Add(new SkillGroup());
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
        public void Insert(int index, SkillGroup obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Insert(index, obj);
            /// the indexlisting is a private Dictionary<int, int> which allow quick search by ID.
            for (int i = index; i < Count; i++)
                indexlisting[this[i].groupID] = i;
        }
        /// <summary>
        /// Remove an item from the collection.
        /// </summary>
        /// <param name="obj">
        /// The item to be removed.
        /// </param>
        public void Remove(SkillGroup obj)
        {
            /// automatically implemented by the ArrayList Class.
            base.Remove(obj);
            // Later items shift down by one, so after the key is dropped every position is
            // rebuilt. The full loop also restores the key if another group still has the same
            // groupID.
            indexlisting.Remove(obj.groupID);
            for (int i = 0; i < Count; i++)
                indexlisting[this[i].groupID] = i;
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
        /// Provides a quick search by groupID.
        /// </summary>
        /// <param name="id">The groupID to be searched.</param>
        /// <returns>The SkillGroup containing the groupID.</returns>
        public SkillGroup GetByID(int id)
        {
            // Unlike SkillCollection, an unknown groupID throws KeyNotFoundException, so callers
            // should check ContainsID first.
            return (SkillGroup)(base[indexlisting[id]]);
        }
        /// <summary>
        /// Determines whether the collection contains a SkillGroup with a certain groupID.
        /// </summary>
        /// <param name="id">The groupID to be tested.</param>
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
        public new SkillGroup this[int index]
        {
            get
            {
                return (SkillGroup)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        /// <summary>
        /// Maps groupID to the group's current position. Every method that moves items must keep
        /// these positions up to date.
        /// </summary>
        private Dictionary<int, int> indexlisting = new Dictionary<int, int>();
    }
}
