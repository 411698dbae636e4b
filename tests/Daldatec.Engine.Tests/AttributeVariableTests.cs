/*
 * Checks that the registry gives each enum value type a factory. The factory's implementation
 * knows the default, checks members and round-trips a value through a stream, and its keyed
 * variable wraps a native object.
 */
using System;
using System.IO;
using Daldatec.Internal.Engine;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class AttributeVariableTests
    {
        [Fact]
        public void RegisteredFactoriesGiveEachValueTypesVariables()
        {
            Assert.NotNull(TerrainVehicleType.create(Native.New()));

            AttributeVariableFactories distance = AttributeVariableRegistry.Find(typeof(DistanceType));
            var impl = (AttributeVariableImpl<DistanceType>)distance.Impl();
            Assert.Equal(DistanceType.Horizontal, impl.DefaultValue);
            Assert.True(impl.Verify(DistanceType.ThreeDimensional));
            // 7 is not a named DistanceType member, so Verify rejects it.
            Assert.False(impl.Verify((DistanceType)7));
            var stream = new MemoryStream();
            impl.Write(new ValueWriter<DistanceType>(stream), DistanceType.ThreeDimensional);
            // One written value takes four bytes, and reading from position 0 gives the same
            // member back.
            Assert.Equal(4, stream.Length);
            stream.Position = 0;
            Assert.Equal(DistanceType.ThreeDimensional, impl.Read(new ValueReader<DistanceType>(stream)));

            Assert.IsType<KeyedAttributeVariable<DistanceType>>(distance.Keyed(Native.New()));
            // A zero handle gives no keyed variable instead of one that wraps nothing.
            Assert.Null(distance.Keyed(IntPtr.Zero));

            var carrier = (AttributeVariableImpl<CarrierType>)AttributeVariableRegistry.Find(typeof(CarrierType)).Impl();
            Assert.Equal(CarrierType.GroundBased, carrier.DefaultValue);
            // CarrierType has a default value, but writing it throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => carrier.Write(new ValueWriter<CarrierType>(stream), CarrierType.Airborne));
        }
    }
}
