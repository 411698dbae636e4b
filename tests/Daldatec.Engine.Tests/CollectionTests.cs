/*
 * Tests the collection wrappers over native lists. Added items come back as the same wrapper
 * instances, both by index and in enumeration order, and CopyTo starts at the offset it is given.
 * A shared helper checks the argument and disposal errors for three collection types.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class CollectionTests
    {
        [Fact]
        public void ACollectionHoldsWrappedEngineObjects()
        {
            var list = (ConnectConditionCollection)ConnectConditionCollection.create(Native.New());
            var first = (ConnectCondition)ConnectCondition.create(Native.New());
            var second = (ConnectCondition)ConnectCondition.create(Native.New());
            list.Add(first);
            list.Add(second);

            // Indexing returns the object that was added, not a new wrapper over the same native
            // pointer.
            Assert.Same(second, list[1]);
            var seen = new List<ConnectCondition>();
            foreach (ConnectCondition condition in list)
                seen.Add(condition);
            Assert.Equal(new[] { first, second }, seen);
            var array = new ConnectCondition[3];
            // Copying at offset 1 leaves slot 0 null and puts the two items in slots 1 and 2.
            list.CopyTo(array, 1);
            Assert.Equal(new[] { null, first, second }, array);
            // The list holds only two items, so index 2 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
        }

        /// <summary>
        /// Adds one item so CopyTo has something to place. Then a null array, a negative index, and
        /// a one-slot array starting at index 1 (with no room left) must each throw its own
        /// exception type.
        /// </summary>
        private static void CheckErrors<T>(IList<T> list, T item)
        {
            list.Add(item);
            Assert.Throws<ArgumentNullException>(() => list.CopyTo(null, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => list.CopyTo(new T[2], -1));
            Assert.Throws<ArgumentException>(() => list.CopyTo(new T[1], 1));

            ((IDisposable)list).Dispose();
            // After Dispose, CopyTo and GetEnumerator both throw ObjectDisposedException, even
            // when their arguments are valid.
            Assert.Throws<ObjectDisposedException>(() => list.CopyTo(new T[1], 0));
            Assert.Throws<ObjectDisposedException>(() => list.GetEnumerator());
        }

        [Fact]
        public void CopyToAndGetEnumeratorRejectBadArgumentsAndADisposedCollection()
        {
            CheckErrors((ConnectConditionCollection)ConnectConditionCollection.create(Native.New()),
                (ConnectCondition)ConnectCondition.create(Native.New()));
            CheckErrors((AttributeAssignmentCollection)AttributeAssignmentCollection.create(Native.New()),
                (AttributeAssignment)AttributeAssignment.create(Native.New()));
            CheckErrors((TerrainSpeedCollection)TerrainSpeedCollection.create(Native.New()),
                TerrainSpeed.create(Native.New()));
        }
    }
}
