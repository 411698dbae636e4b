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

			/// <summary>
			/// A zero pointer gives null; otherwise a new wrapper is made for each call, even for
			/// the same native object.
			/// </summary>
			internal static unsafe EngineObject create(System.IntPtr ptr) 
			{
				if (ptr == System.IntPtr.Zero) 
				{
					return null;
				}

				void* rep = ptr.ToPointer();
				TerrainVehicleType coll;
				coll = new TerrainVehicleType(EngineObject.EngineObjectConstructor.UniqueInstance);
				System.IntPtr ptr1 = new System.IntPtr(rep);
				coll.init(ptr1);

				return coll;
			}

			protected TerrainVehicleType(EngineObject.EngineObjectConstructor unique) : base(unique) 
			{
			}

			/// <summary>
			/// The base receives its pointer first, then this class keeps its own copy.
			/// </summary>
			protected unsafe void init(System.IntPtr rep) 
			{
				System.IntPtr val = new System.IntPtr(rep.ToPointer());
				base.init(val);
				rep_ = rep;
			}
		}
	}
}
