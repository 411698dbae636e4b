/*
 * Tests the typed tables that map AttributeValue keys to engine enum values or wrapped objects.
 * One test covers add, lookup, enumeration and offset copy on a CarrierType table. A generic
 * helper applies the same range, pair and copy rules to eight table types, and a last test checks
 * membership for object values.
 */
using System;
using System.Collections.Generic;
using Daldatec.Internal.Engine;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class KeyValueTableTests
    {
        /// <summary>
        /// Shared keys. Lookups compare keys by value, as the first test shows by finding entries
        /// with new AttributeValue instances.
        /// </summary>
        private static readonly AttributeValue One = new AttributeValue(1);
        private static readonly AttributeValue Two = new AttributeValue(2);
        private static readonly AttributeValue Three = new AttributeValue(3);

        [Fact]
        public void ATableMapsAttributeValuesToEngineValues()
        {
            var table = (CarrierTypeKeyValueTable)CarrierTypeKeyValueTable.create(Native.New());
            table.Add(new AttributeValue(1), CarrierType.GroundBased);
            table.Add(new KeyValuePair<AttributeValue, CarrierType>(new AttributeValue(2), CarrierType.Airborne));

            Assert.True(table.TryGetValue(new AttributeValue(2), out CarrierType found));
            Assert.Equal(CarrierType.Airborne, found);
            Assert.False(table.TryGetValue(new AttributeValue(3), out _));
            Assert.Equal(2, new List<KeyValuePair<AttributeValue, CarrierType>>(table).Count);
            var array = new KeyValuePair<AttributeValue, CarrierType>[3];
            // With a three-slot array and offset 1, the pairs go into slots 1 and 2 in the order
            // they were added.
            table.CopyTo(array, 1);
            Assert.Equal(new AttributeValue(1), array[1].Key);
            Assert.Equal(CarrierType.Airborne, array[2].Value);
        }

        private static KeyValuePair<AttributeValue, T> Pair<T>(AttributeValue key, T value)
        {
            return new KeyValuePair<AttributeValue, T>(key, value);
        }

        /// <summary>
        /// The rules each table writes, for two distinct values a and b.
        /// </summary>
        private static void CheckRules<T>(Func<IntPtr, EngineObject> create, T a, T b)
        {
            var table = (KeyValueTable<T>)create(Native.New());
            // The repeated key One is the third pair, so AddRange throws after the first two pairs
            // are already in, and those two stay.
            Assert.Throws<ArgumentException>(() => table.AddRange(new[] { Pair(One, a), Pair(Two, b), Pair(One, b) }));
            Assert.Equal(2, table.Count);

            var other = (KeyValueTable<T>)create(Native.New());
            other.Add(Three, a);
            other.Add(One, a);
            // other holds Three and then One. Three goes in before One collides, so the count
            // rises to 3 and Three keeps value a.
            Assert.Throws<ArgumentException>(() => table.AddRange(other));
            Assert.Equal(3, table.Count);
            Assert.True(table.TryGetValue(Three, out T kept));
            Assert.Equal(a, kept);

            // Finding or removing a pair needs both key and value to match. A pair with the right
            // key and the wrong value is neither found nor removed.
            Assert.True(table.Contains(Pair(Two, b)));
            Assert.False(table.Contains(Pair(Two, a)));
            Assert.False(table.Remove(Pair(Two, a)));
            Assert.Equal(3, table.Count);
            Assert.True(table.Remove(Pair(Two, b)));
            Assert.False(table.TryGetValue(Two, out _));

            // After Two is removed the table holds two entries. A three-slot array starting at
            // index 2 has room for only one, so CopyTo rejects it.
            Assert.Throws<ArgumentNullException>(() => table.CopyTo(null, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => table.CopyTo(new KeyValuePair<AttributeValue, T>[4], -1));
            Assert.Throws<ArgumentException>(() => table.CopyTo(new KeyValuePair<AttributeValue, T>[3], 2));
        }

        [Fact]
        public void EachTableKeepsItsRulesForRangesPairsAndCopies()
        {
            CheckRules(CarrierTypeKeyValueTable.create, CarrierType.GroundBased, CarrierType.Airborne);
            CheckRules(DistanceTypeKeyValueTable.create, DistanceType.Horizontal, DistanceType.ThreeDimensional);
            CheckRules(DistanceVariationKeyValueTable.create, DistanceVariation.Constant, DistanceVariation.PhasedArray);
            CheckRules(HeightTypeKeyValueTable.create, HeightType.AboveGround, HeightType.AboveTreetops);
            CheckRules(MaxErrorLengthUnitKeyValueTable.create, MaxErrorLengthUnit.Pixels, MaxErrorLengthUnit.NominalMeters);
            CheckRules(PointDistributionKeyValueTable.create, PointDistribution.Noise, PointDistribution.Uniform50);
            CheckRules(UtmNameCarrierKeyValueTable.create, UtmNameCarrier.PointOrLine, UtmNameCarrier.Polygon);
            // For object values, a and b are two different wrappers over separate native objects.
            CheckRules(TerrainVehicleTypeKeyValueTable.create,
                (TerrainVehicleType)TerrainVehicleType.create(Native.New()),
                (TerrainVehicleType)TerrainVehicleType.create(Native.New()));
        }

        [Fact]
        public void ATerrainVehicleTypeTableContainsTheSameWrappedObject()
        {
            var table = (TerrainVehicleTypeKeyValueTable)TerrainVehicleTypeKeyValueTable.create(Native.New());
            var vehicle = (TerrainVehicleType)TerrainVehicleType.create(Native.New());
            table.Add(One, vehicle);
            // Contains matches the pair that holds the same wrapper instance that was added.
            Assert.True(table.Contains(Pair(One, vehicle)));
        }
    }
}
