/*
 * Fills the attribute variable registry with one entry per value type, eight in all, each holding
 * that type's implementation factory and its direct, indirect and keyed wrapper factories. The
 * factories are passed as method groups, so nothing is built here; the registry calls them later,
 * as the example does with Find(typeof(DistanceType)).Impl(). A value type missing from this list
 * gets no factories from this code.
 */
namespace Daldatec.Internal.Engine
{
    internal sealed partial class RegisterAttributeVariables
    {
        /// <summary>
        /// Hands each value type's four factories (implementation, direct, indirect and keyed) to
        /// the engine.
        /// </summary>
        private static void init_Class()
        {
            // TerrainVehicleTypeAttributeVariableImpl keeps the base class defaults: its default
            // value is default(T), every value is accepted and there is no stored form, so Write
            // and Read on it throw NotSupportedException.
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.TerrainVehicleType), new AttributeVariableFactories(
                CreateTerrainVehicleTypeAttributeVariableImpl, CreateDirectTerrainVehicleTypeValueInstance,
                CreateIndirectTerrainVehicleTypeValueInstance, CreateKeyedTerrainVehicleTypeValueInstance));
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.PointDistribution), new AttributeVariableFactories(
                CreatePointDistributionAttributeVariableImpl, CreateDirectPointDistributionValueInstance,
                CreateIndirectPointDistributionValueInstance, CreateKeyedPointDistributionValueInstance));
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.UtmNameCarrier), new AttributeVariableFactories(
                CreateUtmNameCarrierAttributeVariableImpl, CreateDirectUtmNameCarrierValueInstance,
                CreateIndirectUtmNameCarrierValueInstance, CreateKeyedUtmNameCarrierValueInstance));
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.MaxErrorLengthUnit), new AttributeVariableFactories(
                CreateMaxErrorLengthUnitAttributeVariableImpl, CreateDirectMaxErrorLengthUnitValueInstance,
                CreateIndirectMaxErrorLengthUnitValueInstance, CreateKeyedMaxErrorLengthUnitValueInstance));
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.DistanceVariation), new AttributeVariableFactories(
                CreateDistanceVariationAttributeVariableImpl, CreateDirectDistanceVariationValueInstance,
                CreateIndirectDistanceVariationValueInstance, CreateKeyedDistanceVariationValueInstance));
            // CarrierType is the value type held by the example's carrier table.
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.CarrierType), new AttributeVariableFactories(
                CreateCarrierTypeAttributeVariableImpl, CreateDirectCarrierTypeValueInstance,
                CreateIndirectCarrierTypeValueInstance, CreateKeyedCarrierTypeValueInstance));
            // HeightType is the type the example checks with HeightTypeVerifier.
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.HeightType), new AttributeVariableFactories(
                CreateHeightTypeAttributeVariableImpl, CreateDirectHeightTypeValueInstance,
                CreateIndirectHeightTypeValueInstance, CreateKeyedHeightTypeValueInstance));
            // DistanceType is the entry the example looks up and uses to write a value and read it
            // back.
            AttributeVariableRegistry.Register(typeof(Daldatec.Engine.DistanceType), new AttributeVariableFactories(
                CreateDistanceTypeAttributeVariableImpl, CreateDirectDistanceTypeValueInstance,
                CreateIndirectDistanceTypeValueInstance, CreateKeyedDistanceTypeValueInstance));
        }
    }
}
