/*
 * Stores the table's entries in a private Dictionary keyed by AttributeValue, so keys match by the
 * value they wrap. Adding, looking up, removing, clearing, counting and enumerating go straight to
 * that dictionary, while IsReadOnly and the pair-based ICollection members are left to each
 * subclass.
 */
using System.Collections;
using System.Collections.Generic;

namespace Daldatec.Engine
{
    /// <summary>
    /// A table that maps attribute values to engine values of type T.
    /// </summary>
    public abstract class KeyValueTable<T> : EngineObject, ICollection<KeyValuePair<AttributeValue, T>>
    {
        /// <summary>
        /// This field is private, so a subclass can reach the entries only through the public
        /// members here; a null key reference makes the Dictionary throw ArgumentNullException.
        /// </summary>
        private readonly Dictionary<AttributeValue, T> entries_ = new Dictionary<AttributeValue, T>();

        protected KeyValueTable(EngineObjectConstructor constructorTag) : base(constructorTag)
        {
        }

        public int Count
        {
            get { return entries_.Count; }
        }

        public abstract bool IsReadOnly { get; }

        /// <summary>
        /// Throws ArgumentException when the key is already in the table.
        /// </summary>
        public void Add(AttributeValue key, T value)
        {
            entries_.Add(key, value);
        }

        public bool TryGetValue(AttributeValue key, out T value)
        {
            // On a miss this returns false and sets value to default(T).
            return entries_.TryGetValue(key, out value);
        }

        public bool Remove(AttributeValue key)
        {
            return entries_.Remove(key);
        }

        public void Clear()
        {
            entries_.Clear();
        }

        public abstract void Add(KeyValuePair<AttributeValue, T> item);

        public abstract void AddRange(KeyValueTable<T> items);

        public abstract void AddRange(IEnumerable<KeyValuePair<AttributeValue, T>> items);

        public abstract bool Contains(KeyValuePair<AttributeValue, T> item);

        public abstract void CopyTo(KeyValuePair<AttributeValue, T>[] array, int arrayIndex);

        public abstract bool Remove(KeyValuePair<AttributeValue, T> item);

        public IEnumerator<KeyValuePair<AttributeValue, T>> GetEnumerator()
        {
            // The order is the Dictionary's, and changing the table during enumeration makes the
            // next MoveNext throw InvalidOperationException.
            return entries_.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
