/*
 * Starts one position before the first item and reads Count on every call, so changing the list
 * during a walk moves where the walk ends.
 */
using System.Collections;
using System.Collections.Generic;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Walks an IList by index, through its Count and its indexer.
    /// </summary>
    internal sealed class ListEnumerator<T> : IEnumerator<T>
    {
        private readonly IList<T> list_;
        private int index_ = -1;

        public ListEnumerator(IList<T> list)
        {
            list_ = list;
        }

        public T Current
        {
            get { return list_[index_]; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            // The index stops at Count, so MoveNext stays false once past the end: with two items
            // the index goes to 0, then 1, then 2, and the last step returns false.
            if (index_ < list_.Count)
            {
                index_++;
            }
            return index_ < list_.Count;
        }

        public void Reset()
        {
            index_ = -1;
        }

        public void Dispose()
        {
        }
    }
}
