using System.Collections.Generic;

namespace Daldatec.Engine
{
    /// <summary>
    /// The items the collection holds; a bad index throws ArgumentOutOfRangeException.
    /// </summary>
    public sealed partial class TerrainSpeedCollection
    {
        private readonly List<TerrainSpeed> items_ = new List<TerrainSpeed>();

        public TerrainSpeed this[int index]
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

        public void Add(TerrainSpeed item)
        {
            items_.Add(item);
        }

        public void Clear()
        {
            items_.Clear();
        }

        public bool Contains(TerrainSpeed item)
        {
            // Contains, IndexOf and Remove use TerrainSpeed's default equality.
            return items_.Contains(item);
        }

        public int IndexOf(TerrainSpeed item)
        {
            return items_.IndexOf(item);
        }

        public void Insert(int index, TerrainSpeed item)
        {
            // index may equal Count, which appends; the indexer setter throws at Count instead.
            items_.Insert(index, item);
        }

        public bool Remove(TerrainSpeed item)
        {
            // Only the first equal item is removed; the method returns false when nothing matches.
            return items_.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items_.RemoveAt(index);
        }
    }
}
