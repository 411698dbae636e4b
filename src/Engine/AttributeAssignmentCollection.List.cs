/*
 * Holds AttributeAssignment items in one private List in insertion order and passes every member
 * straight through to it, so the List's own rules hold unchanged: duplicates and null items are
 * accepted, and Contains, IndexOf and Remove match items by the item type's Equals.
 */
using System.Collections.Generic;

namespace Daldatec.Engine
{
    /// <summary>
    /// The items the collection holds; a bad index throws ArgumentOutOfRangeException.
    /// </summary>
    public sealed partial class AttributeAssignmentCollection
    {
        private readonly List<AttributeAssignment> items_ = new List<AttributeAssignment>();

        public AttributeAssignment this[int index]
        {
            get { return items_[index]; }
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

        public void Add(AttributeAssignment item)
        {
            items_.Add(item);
        }

        public void Clear()
        {
            items_.Clear();
        }

        public bool Contains(AttributeAssignment item)
        {
            return items_.Contains(item);
        }

        public int IndexOf(AttributeAssignment item)
        {
            return items_.IndexOf(item);
        }

        public void Insert(int index, AttributeAssignment item)
        {
            // index may run from 0 to Count, and an index equal to Count appends the item.
            items_.Insert(index, item);
        }

        public bool Remove(AttributeAssignment item)
        {
            // Removes only the first matching item and returns false when none matches.
            return items_.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items_.RemoveAt(index);
        }
    }
}
