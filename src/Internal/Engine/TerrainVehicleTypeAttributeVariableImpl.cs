namespace Daldatec.Internal.Engine
{
	/// <summary>
	/// Typed attribute variable for terrain vehicle type, adding nothing to the base.
	/// </summary>
	internal sealed class TerrainVehicleTypeAttributeVariableImpl : AttributeVariableImpl<Daldatec.Engine.TerrainVehicleType>
	{
		public TerrainVehicleTypeAttributeVariableImpl()
		{
		}
	}
}
