namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   /// <summary>
   /// Each level of the hierarchy keeps its own rep_, all set from the same handle through the
   /// chain of init calls.
   /// </summary>
   [EngineAttribute]
   public class TerrainMobilityOperator : TerrainDeployabilityOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static TerrainMobilityOperator()
      {
         init_Class();
      }

      protected TerrainMobilityOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static unsafe EngineObject create(IntPtr ptr)
      {
         // A zero native pointer gives null rather than an empty wrapper.
         if (ptr == IntPtr.Zero)
            return null;

         TerrainMobilityOperator engineObject = new TerrainMobilityOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         IntPtr rep = new IntPtr(ptr.ToPointer());
         engineObject.init(rep);

         return engineObject;
      }

      protected unsafe void init(IntPtr rep)
      {
         IntPtr baseRep = new IntPtr(rep.ToPointer());
         base.init(baseRep);

         rep_ = rep;
      }
   }
}
