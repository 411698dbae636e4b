/*
 * Accepts a PointDistribution value only if it is one of the six listed members, Noise or one of
 * the Uniform variants, and declares an empty attribute-variable type for that enum.
 */
using System.Runtime.InteropServices;
using Daldatec.Engine;

namespace Daldatec 
{
	namespace Internal 
	{
		namespace Engine 
		{
			public sealed class PointDistributionVerifier 
			{
				private PointDistributionVerifier() 
				{
				}

				[return: MarshalAs(UnmanagedType.U1)]
				public static bool Verify(PointDistribution value) 
				{
					switch (value) 
					{
						case PointDistribution.Noise:
						case PointDistribution.Uniform0:
						case PointDistribution.Uniform5:
						case PointDistribution.Uniform10:
						case PointDistribution.Uniform20:
						case PointDistribution.Uniform50:
						{
							return true;
						}
					}
					// Values outside the listed cases, such as undefined casts, fall through to
					// false.
					return false;
				}
			}

			internal sealed class PointDistributionAttributeVariableImpl : Daldatec.Internal.Engine.AttributeVariableImpl<PointDistribution> 
			{
				public PointDistributionAttributeVariableImpl() 
				{
				}
			}
		}
	}
}
