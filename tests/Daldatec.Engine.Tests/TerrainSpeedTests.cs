/*
 * Checks that TerrainSpeed wrappers built from one native pointer compare equal, and that == and
 * != handle null on either side. It also checks that collection lookups find an equal wrapper, and
 * that only the first Dispose releases the native value.
 */
using System;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class TerrainSpeedTests
    {
        [Fact]
        public unsafe void ATerrainSpeedComparesByNativeValueAndFreesItOnce()
        {
            IntPtr value = Native.New();
            TerrainSpeed speed = TerrainSpeed.create(value);
            TerrainSpeed same = TerrainSpeed.create(value);
            TerrainSpeed other = TerrainSpeed.create(Native.New());
            TerrainSpeed none = null;

            Assert.True(speed == same);
            Assert.False(speed != same);
            Assert.True(speed != other);
            Assert.False(speed == none);
            Assert.False(none == speed);
            Assert.True(none == null);
            Assert.Null(TerrainSpeed.create(IntPtr.Zero));

            var speeds = (TerrainSpeedCollection)TerrainSpeedCollection.create(Native.New());
            speeds.Add(speed);
            // same was created separately from the same pointer, and the collection still finds it
            // at index 0.
            Assert.True(speeds.Contains(same));
            Assert.Equal(0, speeds.IndexOf(same));

            speed.Dispose();
            // Deleting value now throws, which shows the first Dispose already released it. The
            // second Dispose must then finish without releasing it again.
            Assert.Throws<InvalidOperationException>(() => Module1.delete(value.ToPointer()));
            speed.Dispose();
        }
    }
}
