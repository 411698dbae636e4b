/*
 * Gathers static factories that build attribute-variable objects for eight engine enums:
 * TerrainVehicleType, PointDistribution, UtmNameCarrier, MaxErrorLengthUnit, DistanceVariation,
 * CarrierType, HeightType and DistanceType. Each enum gets one factory that makes a new matching
 * AttributeVariableImpl object. It also gets three factories that wrap a native pointer as a
 * Direct, Indirect or Keyed attribute variable closed over that enum. The class cannot be
 * instantiated, every factory is private and static, and the static constructor calls init_Class
 * before first use.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Internal.Engine
{

    [Engine]
    internal sealed partial class RegisterAttributeVariables
    {
        /// <summary>
        /// Private so that the sealed class cannot be created and serves only as a holder for its
        /// static factories.
        /// </summary>
        private RegisterAttributeVariables() { }

        /// <summary>
        /// Calls init_Class once, before any static member of this class is first used.
        /// </summary>
        static RegisterAttributeVariables()
        {
            init_Class();
        }

        /// <summary>
        /// Each Impl factory builds its object with the parameterless constructor and returns it as
        /// a plain object, so the caller need not know the concrete type. The eight factories
        /// follow the same enum order as the pointer factories below.
        /// </summary>
        private static object CreateTerrainVehicleTypeAttributeVariableImpl()
        {
            return new TerrainVehicleTypeAttributeVariableImpl();
        }

        private static object CreatePointDistributionAttributeVariableImpl()
        {
            return new PointDistributionAttributeVariableImpl();
        }

        private static object CreateUtmNameCarrierAttributeVariableImpl()
        {
            return new UtmNameCarrierAttributeVariableImpl();
        }

        private static object CreateMaxErrorLengthUnitAttributeVariableImpl()
        {
            return new MaxErrorLengthUnitAttributeVariableImpl();
        }

        private static object CreateDistanceVariationAttributeVariableImpl()
        {
            return new DistanceVariationAttributeVariableImpl();
        }

        private static object CreateCarrierTypeAttributeVariableImpl()
        {
            return new CarrierTypeAttributeVariableImpl();
        }

        private static object CreateHeightTypeAttributeVariableImpl()
        {
            return new HeightTypeAttributeVariableImpl();
        }

        private static object CreateDistanceTypeAttributeVariableImpl()
        {
            return new DistanceTypeAttributeVariableImpl();
        }


        /// <summary>
        /// The Direct, Indirect and Keyed factories for one enum differ only in which generic class
        /// receives rep in CreateInstance. rep passes through unchanged and the EngineObject result
        /// goes straight back, giving twenty-four such factories in all.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectTerrainVehicleTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.TerrainVehicleType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectTerrainVehicleTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.TerrainVehicleType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedTerrainVehicleTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.TerrainVehicleType>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the PointDistribution triple, whose enum runs from Noise as 0 to Uniform50 as 5.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectPointDistributionValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.PointDistribution>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectPointDistributionValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.PointDistribution>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedPointDistributionValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.PointDistribution>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the UtmNameCarrier triple, for an enum with two members, PointOrLine 0 and
        /// Polygon 1.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectUtmNameCarrierValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.UtmNameCarrier>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectUtmNameCarrierValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.UtmNameCarrier>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedUtmNameCarrierValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.UtmNameCarrier>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the MaxErrorLengthUnit triple, for an enum of Pixels 0 and NominalMeters 1.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectMaxErrorLengthUnitValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.MaxErrorLengthUnit>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectMaxErrorLengthUnitValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.MaxErrorLengthUnit>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedMaxErrorLengthUnitValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.MaxErrorLengthUnit>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the DistanceVariation triple, for an enum of Constant 0 and PhasedArray 1.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectDistanceVariationValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.DistanceVariation>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectDistanceVariationValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.DistanceVariation>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedDistanceVariationValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.DistanceVariation>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the CarrierType triple, for GroundBased 0 and Airborne 1.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectCarrierTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.CarrierType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectCarrierTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.CarrierType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedCarrierTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.CarrierType>.CreateInstance(rep);
        }
        /// <summary>
        /// Starts the HeightType triple, whose enum has three members, from AboveSeaLevel 0 to
        /// AboveTreetops 2.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectHeightTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.HeightType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectHeightTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.HeightType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedHeightTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.HeightType>.CreateInstance(rep);
        }
        /// <summary>
        /// Ends the list with the DistanceType triple, for Horizontal 0 and ThreeDimensional 1.
        /// </summary>
        private static Daldatec.Engine.EngineObject CreateDirectDistanceTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.DirectAttributeVariable<Daldatec.Engine.DistanceType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateIndirectDistanceTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.IndirectAttributeVariable<Daldatec.Engine.DistanceType>.CreateInstance(rep);
        }

        private static Daldatec.Engine.EngineObject CreateKeyedDistanceTypeValueInstance(System.IntPtr rep)
        {
            return Daldatec.Engine.KeyedAttributeVariable<Daldatec.Engine.DistanceType>.CreateInstance(rep);
        }
    }
}
