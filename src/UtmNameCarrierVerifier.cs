using System.Runtime.InteropServices;
using Daldatec.Engine;

namespace Daldatec 
{
	namespace Internal 
	{
		namespace Engine 
		{
			/// <summary>
			/// Static check only; the private constructor stops instances from being made.
			/// </summary>
			public sealed class UtmNameCarrierVerifier 
			{
				private UtmNameCarrierVerifier() 
				{
				}

				/// <summary>
				/// Only PointOrLine and Polygon are accepted; every other value, including an
				/// undefined cast, is rejected.
				/// </summary>
				[return: MarshalAs(UnmanagedType.U1)]
				public static bool Verify(UtmNameCarrier value) 
				{
					bool retValue;
					retValue = ((value == UtmNameCarrier.PointOrLine) || (value == UtmNameCarrier.Polygon));
					return retValue;
				}
			}

			internal sealed class UtmNameCarrierAttributeVariableImpl : Daldatec.Internal.Engine.AttributeVariableImpl<UtmNameCarrier> 
			{
				public UtmNameCarrierAttributeVariableImpl() 
				{
				}
			}
		}
	}
}
