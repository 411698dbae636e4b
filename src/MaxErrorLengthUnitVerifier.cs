/*
 * Checks whether a MaxErrorLengthUnit value is NominalMeters or Pixels, and declares an empty
 * attribute-variable type specialised for that enum.
 */
using System.Runtime.InteropServices;
using Daldatec.Engine;

namespace Daldatec 
{
	namespace Internal 
	{
		namespace Engine 
		{
			public sealed class MaxErrorLengthUnitVerifier 
			{
				private MaxErrorLengthUnitVerifier() 
				{
				}

				[return: MarshalAs(UnmanagedType.U1)]
				public static bool Verify(MaxErrorLengthUnit value) 
				{
					bool retValue;
					// Any other value, including an integer cast to the enum, gives false.
					retValue = ((value == MaxErrorLengthUnit.NominalMeters) || (value == MaxErrorLengthUnit.Pixels));
					return retValue;
				}
			}

			internal sealed class MaxErrorLengthUnitAttributeVariableImpl : Daldatec.Internal.Engine.AttributeVariableImpl<MaxErrorLengthUnit> 
			{
				public MaxErrorLengthUnitAttributeVariableImpl() 
				{
				}
			}
		}
	}
}
