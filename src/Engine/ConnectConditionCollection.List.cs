/*
 * Stores ConnectCondition items in a private List, kept in the order they were added, and forwards
 * each member to it unchanged; duplicates and nulls are allowed, and lookups use
 * ConnectCondition's Equals.
 */
using System.Collections.Generic;

namespace Daldatec.Engine
{
    /// <summary>
    /// The items the collection holds; a bad index throws ArgumentOutOfRangeException.
    /// </summary>
    public sealed partial class ConnectConditionCollection
    {
        private readonly List<ConnectCondition> items_ = new List<ConnectCondition>();

        public ConnectCondition this[int index]
        {
            get { return items_[index]; }
            // Replaces the item in place and cannot add one, so index must be below Count.
            set { items_[index] = value; }
        }

        public int Count
        {
            get { return items_.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(ConnectCondition item)
        {
            items_.Add(item);
        }

        public void Clear()
        {
            items_.Clear();
        }

        public bool Contains(ConnectCondition item)
        {
            return items_.Contains(item);
        }

        public int IndexOf(ConnectCondition item)
        {
            return items_.IndexOf(item);
        }

        public void Insert(int index, ConnectCondition item)
        {
            items_.Insert(index, item);
        }

        public bool Remove(ConnectCondition item)
        {
            // Only the first equal item is removed; false means none was found.
            return items_.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items_.RemoveAt(index);
        }
    }
}
