using System.Runtime.InteropServices;
using Daldatec.Internal.Engine;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Default implementation of CarrierTypeVerifier.
    /// </summary>
    public sealed class CarrierTypeVerifier
    {
        /// <summary>
        /// The class is never instantiated; it exposes only the static check.
        /// </summary>
        private CarrierTypeVerifier()
        {
        }

        /// <summary>
        /// Accepts only GroundBased and Airborne; any other numeric value of the enum is rejected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Verify(Daldatec.Engine.CarrierType value)
        {
            return value == Daldatec.Engine.CarrierType.GroundBased ||
                value == Daldatec.Engine.CarrierType.Airborne;
        }
    };

	/// <summary>
	/// Typed attribute variable for carrier type, adding nothing to the base.
	/// </summary>
	internal sealed class CarrierTypeAttributeVariableImpl : AttributeVariableImpl<Daldatec.Engine.CarrierType>
    {
        public CarrierTypeAttributeVariableImpl()
		{
		}
	};
}
