using System.Runtime.InteropServices;
using Daldatec.Internal.Engine;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Default implementation of DistanceVariationVerifier.
    /// </summary>
    public sealed class DistanceVariationVerifier
    {
        /// <summary>
        /// Private constructor: the class serves only as a holder for the static Verify.
        /// </summary>
        private DistanceVariationVerifier()
        {
        }

        /// <summary>
        /// Accepts only Constant and PhasedArray; any other value, including an undefined cast
        /// number, gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Verify(Daldatec.Engine.DistanceVariation value)
        {
            return value == Daldatec.Engine.DistanceVariation.Constant ||
                value == Daldatec.Engine.DistanceVariation.PhasedArray;
        }
    };

	/// <summary>
	/// Typed attribute variable for distance variation, with no behaviour of its own beyond the
	/// base.
	/// </summary>
	internal sealed class DistanceVariationAttributeVariableImpl : AttributeVariableImpl<Daldatec.Engine.DistanceVariation>
    {
        public DistanceVariationAttributeVariableImpl()
		{
		}
	};
}
