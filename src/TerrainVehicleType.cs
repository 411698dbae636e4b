/*
 * Wraps a native object as a ResourceObject: create binds a native pointer through init, which
 * passes it to the base class and keeps its own copy in rep_.
 */
using System;
using System.Diagnostics;
using Daldatec.Internal.Engine;

namespace Daldatec 
{
	namespace Engine 
	{
		[EngineAttribute]
		public partial class TerrainVehicleType : ResourceObject 
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.IntPtr rep_;

			static TerrainVehicleType() 
			{
				init_Class();
			}

			internal static EngineObject create(System.IntPtr ptr) 
			{
				// A zero pointer gives null instead of a wrapper.
				if (ptr == System.IntPtr.Zero) 
				{
					return null;
				}

				TerrainVehicleType vehicleType;
				vehicleType = new TerrainVehicleType(EngineObject.EngineObjectConstructor.UniqueInstance);
				vehicleType.init(ptr);

				return vehicleType;
			}

			protected TerrainVehicleType(EngineObject.EngineObjectConstructor unique) : base(unique) 
			{
			}

			protected void init(System.IntPtr rep) 
			{
				base.init(rep);
				rep_ = rep;
			}
		}
	}
}
