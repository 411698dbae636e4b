/*
 * Runs the verifier of each of seventeen enums over every declared member, expecting each to be
 * accepted. It then runs it over the value 99, expecting that value to be rejected.
 */
using System;
using Daldatec.Internal.Engine;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class VerifierTests
    {
        /// <summary>
        /// Each assertion message holds the type name and the value, so a failure names the enum
        /// and the member that broke.
        /// </summary>
        private static void Check<T>(Func<T, bool> verify) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues<T>())
            {
                Assert.True(verify(value), typeof(T).Name + "." + value);
            }
            // Enum.ToObject makes a value of 99 even without a member name for it. The loop above
            // accepts every declared member, so this passes only if 99 is not one of them.
            Assert.False(verify((T)Enum.ToObject(typeof(T), 99)), typeof(T).Name + " 99");
        }

        [Fact]
        public void EachVerifierAcceptsItsNamedMembersOnly()
        {
            Check<AttributeUnit>(AttributeUnitVerifier.Verify);
            Check<CarrierType>(CarrierTypeVerifier.Verify);
            Check<DistanceType>(DistanceTypeVerifier.Verify);
            Check<DistanceVariation>(DistanceVariationVerifier.Verify);
            Check<HeightType>(HeightTypeVerifier.Verify);
            Check<LevelAttributeFormat>(LevelAttributeFormatVerifier.Verify);
            Check<MaxErrorLengthUnit>(MaxErrorLengthUnitVerifier.Verify);
            Check<PointDistribution>(PointDistributionVerifier.Verify);
            Check<RasterMergeOperation>(RasterMergeOperationVerifier.Verify);
            Check<RasterResampleResolution>(RasterResampleResolutionVerifier.Verify);
            Check<ResampleMethod>(ResampleMethodVerifier.Verify);
            Check<SectorDefinition>(SectorDefinitionVerifier.Verify);
            Check<SightLine>(SightLineVerifier.Verify);
            Check<TravelDirection>(TravelDirectionVerifier.Verify);
            Check<UtmGridStyle>(UtmGridStyleVerifier.Verify);
            Check<UtmNameCarrier>(UtmNameCarrierVerifier.Verify);
            Check<ValueAttributeFormat>(ValueAttributeFormatVerifier.Verify);
        }
    }
}
