/*
 * Checks whether a HeightType value is one of three accepted members; the class is static-only,
 * and the nested variable type adds no members to its generic base.
 */
using System.Runtime.InteropServices;
using Daldatec.Internal.Engine;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Default implementation of HeightTypeVerifier.
    /// </summary>
    public sealed class HeightTypeVerifier
    {
        private HeightTypeVerifier()
        {
        }

        /// <summary>
        /// Accepts exactly AboveSeaLevel, AboveGround and AboveTreetops; any other value, such as a
        /// number cast to HeightType, gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Verify(Daldatec.Engine.HeightType value)
        {
            return value == Daldatec.Engine.HeightType.AboveSeaLevel ||
                value == Daldatec.Engine.HeightType.AboveGround ||
                value == Daldatec.Engine.HeightType.AboveTreetops;
        }
    };

	internal sealed class HeightTypeAttributeVariableImpl : AttributeVariableImpl<Daldatec.Engine.HeightType>
    {
        public HeightTypeAttributeVariableImpl()
		{
		}
	};
}
